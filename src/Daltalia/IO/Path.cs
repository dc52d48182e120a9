/*
 * Swaps placeholders for the application's folders and back, and wraps a few System.IO.Path
 * helpers; the folder table is rebuilt from the Application paths on each call.
 */
using System;
using System.Linq;
using UnityEngine;

namespace Daltalia.IO
{
    /// <summary>
    /// Paths that may name an application folder by a placeholder: ($persistent), ($streamingassets),
    /// ($builddata) (the build data unpacked under the persistent folder) and ($temppath).
    /// </summary>
    public static class Path
    {
        public const string TempPathFolder = "($temppath)";
        public static readonly char DirectorySeparatorChar = System.IO.Path.DirectorySeparatorChar;

        /// <summary>
        /// The placeholders with their folders; ($builddata) comes before ($persistent), which holds it.
        /// </summary>
        static string[][] Folders()
        {
            // Reversal takes the first folder that matches, so this order matters. With a
            // persistent folder of "/p", "/p/builddata/a.json" becomes "($builddata)/a.json", not
            // "($persistent)/builddata/a.json".
            return new[]
            {
                new[] { "($builddata)", Application.persistentDataPath + "/builddata" },
                new[] { "($persistent)", Application.persistentDataPath },
                new[] { "($streamingassets)", Application.streamingAssetsPath },
                new[] { TempPathFolder, Application.temporaryCachePath }
            };
        }

        public static string ConvertPath(string path)
        {
            // Replaces every occurrence anywhere in the string, in table order; a path without
            // placeholders comes back unchanged.
            return Folders().Aggregate(path, (converted, folder) => converted.Replace(folder[0], folder[1]));
        }

        public static string[] RevertConvertPath(string[] paths)
        {
            return paths.Select(RevertConvertPath).ToArray();
        }

        static string RevertConvertPath(string path)
        {
            var normalized = path.Replace('\\', '/');
            foreach (var folder in Folders())
            {
                // Backslashes become forward slashes on both sides so Windows paths compare, and
                // any trailing slash on the folder is dropped before the match.
                var real = folder[1].Replace('\\', '/').TrimEnd('/');
                // The separator check keeps "/p/builddata2/x" from matching "/p/builddata"; that
                // path falls through to "($persistent)/builddata2/x". An exact match turns the
                // folder itself into the bare placeholder.
                if (normalized.StartsWith(real + "/", StringComparison.Ordinal) || normalized == real)
                {
                    return folder[0] + normalized.Substring(real.Length);
                }
            }
            return path;
        }

        public static string GetDirectoryName(string path)
        {
            return System.IO.Path.GetDirectoryName(path);
        }

        public static string GetFileName(string path)
        {
            return System.IO.Path.GetFileName(path);
        }

        public static string GetFileNameWithoutExtension(string path)
        {
            return System.IO.Path.GetFileNameWithoutExtension(path);
        }

        public static string GetExtension(string path)
        {
            return System.IO.Path.GetExtension(path);
        }
    }
}
