using System.Collections.Generic;
using System.IO;

namespace Daltalia.IO
{
    /// <summary>
    /// Writes the project's container of files and folders: each entry is a FileSystemEntryType
    /// byte, then its '/'-separated name, then for a file its length and bytes; End follows the
    /// last entry. A file's folders are written before it, once each.
    /// </summary>
    public class FileSystemEncoder
    {
        private readonly BinaryWriter writer;
        private readonly HashSet<string> directories = new HashSet<string>();

        public FileSystemEncoder(Stream stream)
        {
            writer = new BinaryWriter(stream);
        }

        public void AddFile(string name, Stream file)
        {
            if (writer.BaseStream.Position > 0)
                writer.Seek(-1, SeekOrigin.Current);

            for (var end = name.IndexOf('/'); end > 0; end = name.IndexOf('/', end + 1))
            {
                if (!directories.Add(name.Substring(0, end))) continue;
                writer.Write((byte)FileSystemEntryType.Directory);
                writer.Write(name.Substring(0, end));
            }

            writer.Write((byte)FileSystemEntryType.File);
            writer.Write(name);
            writer.Write(file.Length);
            file.CopyTo(writer.BaseStream);
            writer.Write((byte)FileSystemEntryType.End);
        }
    }
}
