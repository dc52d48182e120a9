/*
 * Wraps System.IO directory calls so that every path goes through Path.ConvertPath before reaching
 * the file system. Listings are mapped back with Path.RevertConvertPath, so callers keep working
 * in the library's own path form. CopyRecursive is built only from these wrappers and File.Copy.
 */
using System.IO;

namespace Daltalia.IO
{   
    public static class Directory
    {
        public static bool Exists(string path)
        {
            return System.IO.Directory.Exists(Path.ConvertPath(path));
        }
        
        public static void CreateDirectory(string path)
        {
            System.IO.Directory.CreateDirectory(Path.ConvertPath(path));
        }
        
        public static string[] GetDirectories(string path)
        {
            return Path.RevertConvertPath(System.IO.Directory.GetDirectories(Path.ConvertPath(path)));
        }
        
        public static string[] GetFiles(string path)
        {
            return Path.RevertConvertPath(System.IO.Directory.GetFiles(Path.ConvertPath(path)));
        }

        public static void Delete(string path, bool recursive)
        {
            System.IO.Directory.Delete(Path.ConvertPath(path), recursive);
        }

        /// <summary>
        /// Does nothing when the source is missing. Otherwise it creates the destination, recurses
        /// into each subdirectory under the same leaf name, then copies the files. For example,
        /// "src/b/x.txt" ends up at "dest/b/x.txt". Paths returned by the listings are already
        /// reverted, so each recursive call converts them again.
        /// </summary>
        public static void CopyRecursive(string sourceFileName, string destFileName, bool overwrite)
        {
            if (!Exists(sourceFileName)) { return; }
            CreateDirectory(destFileName);
            foreach (var d in GetDirectories(sourceFileName)) 
                CopyRecursive(d, System.IO.Path.Combine(destFileName, System.IO.Path.GetFileName(d)), overwrite);
            foreach (var f in GetFiles(sourceFileName))
                File.Copy(f, System.IO.Path.Combine(destFileName, System.IO.Path.GetFileName(f)), overwrite);
        }
    }
}
