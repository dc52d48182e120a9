using System;
using System.IO;
using System.Text;

namespace Daltalia.IO
{
    /// <summary>
    /// Static wrappers over System.IO.File. Every path goes through Path.ConvertPath before it
    /// reaches the file system.
    /// </summary>
    public static class File
    {
        /// <summary>
        /// UTF-8 without a byte order mark, used by the overloads that take no encoding.
        /// </summary>
        public static readonly Encoding DefaultEncoding = new UTF8Encoding(false);
        
        public static Stream FileStream(string path, FileMode mode, FileAccess access)
        {
            return new FileStream(Path.ConvertPath(path), mode, access);
        }
        
        public static bool Exists(string path)
        {
            return System.IO.File.Exists(Path.ConvertPath(path));
        }
        
        public static void Delete(string path)
        {
            System.IO.File.Delete(Path.ConvertPath(path));
        }
        
        public static void Copy(string sourceFileName, string destFileName, bool overwrite)
        {
            System.IO.File.Copy(Path.ConvertPath(sourceFileName), Path.ConvertPath(destFileName), overwrite);
        }
        
        public static DateTime GetCreationTime(string path)
        {
            return System.IO.File.GetCreationTime(Path.ConvertPath(path));
        }
        
        public static DateTime GetCreationTimeUtc(string path)
        {
            return System.IO.File.GetCreationTimeUtc(Path.ConvertPath(path));
        }
        
        public static DateTime GetLastWriteTime(string path)
        {
            return System.IO.File.GetLastWriteTime(Path.ConvertPath(path));
        }

        public static DateTime GetLastWriteTimeUtc(string path)
        {
            return System.IO.File.GetLastWriteTimeUtc(Path.ConvertPath(path));
        }
        
        public static void Move(string sourceFileName, string destFileName)
        {
            System.IO.File.Move(Path.ConvertPath(sourceFileName), Path.ConvertPath(destFileName));
        }
        
        //
        // Summary:
        //     Creates a new file, write the contents to the file, and then closes the file.
        //     If the target file already exists, it is overwritten.
        //
        // Parameters:
        //   path:
        //     The file to write to.
        //
        //   contents:
        //     The string to write to the file.
        //
        //   encoding:
        //     The encoding to apply to the string.
        public static void WriteAllText(string path, string contents, Encoding encoding)
        {
            // The whole string is encoded in memory before the file is opened, so a failure while
            // encoding leaves the target file untouched.
            WriteAllBytes(path, encoding.GetBytes(contents));
        }
        
        //
        // Summary:
        //     Creates a new file, writes the specified string to the file using UTF8 Encoding(default),
        //     and then closes the file. If the target file already exists, it is overwritten.
        public static void WriteAllText(string path, string contents)
        {
            WriteAllText(path, contents, DefaultEncoding);
        }
        
        public static string ReadAllText(string path)
        {
            return ReadAllText(path, DefaultEncoding);
        }
        
        public static string ReadAllText(string path, System.Text.Encoding encoding)
        {
            // The whole file is decoded in one call. GetString does not skip a byte order mark, so
            // a file that starts with one yields a leading U+FEFF character.
            return encoding.GetString(ReadAllBytes(path));
        }

        public static byte[] ReadAllBytes(string path)
        {
            var fs = File.FileStream(path, FileMode.Open, FileAccess.Read);
            // The buffer is sized from the file length at open time, so an empty file yields an
            // empty array.
            var bytes = new byte[fs.Length];
            fs.Read(bytes, 0, (int)fs.Length);
            fs.Close();
            return bytes;
        }

        public static void WriteAllBytes(string path, byte[] bytes)
        {
            // OpenOrCreate creates a missing file. The parent directory must already exist.
            var fs = File.FileStream(path, FileMode.OpenOrCreate, FileAccess.Write);
            // Truncation is required because OpenOrCreate keeps the old content. Without it, a
            // shorter write would leave stale trailing bytes from the previous file.
            fs.SetLength(0);
            fs.Write(bytes, 0, bytes.Length);
            fs.Close();
        }
    }
}
