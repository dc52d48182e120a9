// Stand-in for the Unity engine: UnityEngine.SystemInfo, read from this machine; there is no graphics device.
using System;
using System.Runtime.InteropServices;

namespace UnityEngine
{
    public static class SystemInfo
    {
        /// <summary>The machine's memory, in MB.</summary>
        public static int systemMemorySize
        {
            get { return (int)(GC.GetGCMemoryInfo().TotalAvailableMemoryBytes / (1024 * 1024)); }
        }

        /// <summary>The stand-in has no graphics device, so no graphics memory.</summary>
        public static int graphicsMemorySize
        {
            get { return 0; }
        }

        public static string graphicsDeviceName
        {
            get { return "none"; }
        }

        public static string operatingSystem
        {
            get { return RuntimeInformation.OSDescription; }
        }

        public static string processorType
        {
            get { return RuntimeInformation.ProcessArchitecture + ", " + Environment.ProcessorCount + " cores"; }
        }

        public static string deviceModel
        {
            get { return Environment.MachineName; }
        }
    }
}
