using System;
using System.IO;
using UnityEngine;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace Daltalia.Tests
{
    /// <summary>
    /// Each test starts on an empty engine stand-in with application folders of its own and, as each run
    /// of the program, a new quality preset manager.
    /// </summary>
    public abstract class EngineTest : IDisposable
    {
        protected readonly string Root = Path.Combine(Path.GetTempPath(), "daltalia-tests", Guid.NewGuid().ToString("N"));

        protected EngineTest()
        {
            EngineLoop.Reset();
            QualityTests.NewPresetManager();
            Application.persistentDataPath = Path.Combine(Root, "persistent");
            Application.temporaryCachePath = Path.Combine(Root, "temp");
        }

        public virtual void Dispose()
        {
            EngineLoop.Reset();
            if (Directory.Exists(Root))
            {
                Directory.Delete(Root, true);
            }
        }
    }
}
