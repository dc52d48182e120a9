/*
 * Tests that a built scene's data is unpacked to ($builddata) only when its time stamp changes. It
 * also tests that FilePacker's asynchronous unpack restores a packed folder file for file and byte
 * for byte.
 */
using System.Linq;
using System.Threading;
using Daltalia.IO;
using Daltalia.Launcher;
using UnityEngine;
using Xunit;

namespace Daltalia.Tests
{
    public class BuildDataTests : EngineTest
    {
        [Fact]
        public void BuildDataIsUnpackedOnceForATimeStamp()
        {
            LocalizationTests.LoadBuiltScene("1");
            Assert.Equal("1", File.ReadAllText("($builddata)/.timestamp"));
            Assert.True(File.Exists("($builddata)/Localization/fr/mainDictionary.json"));
            // The unpack does not produce this marker file: it survives a second load with stamp
            // "1" and is gone after stamp "2", so a new stamp clears what was unpacked before.
            File.WriteAllText("($builddata)/marker", "");

            LocalizationTests.LoadBuiltScene("1");
            Assert.True(File.Exists("($builddata)/marker"));

            LocalizationTests.LoadBuiltScene("2");
            Assert.False(File.Exists("($builddata)/marker"));
            Assert.True(File.Exists("($builddata)/Localization/fr/mainDictionary.json"));
        }

        [Fact]
        public void PackedFolderIsUnpackedElsewhereWithTheSameFiles()
        {
            Directory.CreateDirectory("($persistent)/source");
            File.WriteAllText("($persistent)/source/a.txt", "first");
            File.WriteAllBytes("($persistent)/source/b.bin", new byte[] { 0, 3, 255 });
            // PackFiles and the unpack source take converted paths, while the target and the
            // Directory and File calls keep the ($persistent) form, which the listing below
            // expects back.
            FilePacker.PackFiles(Directory.GetFiles("($persistent)/source").Select(Path.ConvertPath).ToArray(), Path.ConvertPath("($persistent)/data.bin"));

            var packer = new GameObject("packer").AddComponent<FilePacker>();
            var done = new ManualResetEventSlim();
            var result = false;
            packer.OnCompleteEvent += ok => { result = ok; done.Set(); };
            packer.UnPackAsync(Path.ConvertPath("($persistent)/data.bin"), "($persistent)/copy");
            // Waits at most five seconds; if the completion event has not come by then, result
            // stays false and the first assert fails.
            done.Wait(5000);

            Assert.True(result);
            Assert.Equal(new[] { "($persistent)/copy/a.txt", "($persistent)/copy/b.bin" }, Directory.GetFiles("($persistent)/copy").OrderBy(f => f));
            Assert.Equal("first", File.ReadAllText("($persistent)/copy/a.txt"));
            Assert.Equal(new byte[] { 0, 3, 255 }, File.ReadAllBytes("($persistent)/copy/b.bin"));
        }
    }
}
