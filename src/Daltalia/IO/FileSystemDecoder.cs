using System.IO;

namespace Daltalia.IO
{
    /// <summary>
    /// Reads the container that FileSystemEncoder writes and makes its folders and files under a
    /// folder (a path with placeholders or a plain one). The end of the stream ends it as End does.
    /// </summary>
    public class FileSystemDecoder
    {
        private readonly BinaryReader reader;

        public FileSystemDecoder(Stream stream)
        {
            reader = new BinaryReader(stream);
        }

        public void ExtractAll(string directory)
        {
            int type;
            while ((type = reader.BaseStream.ReadByte()) != -1 && type != (int)FileSystemEntryType.End)
            {
                var path = directory + "/" + reader.ReadString();
                switch ((FileSystemEntryType)type)
                {
                    case FileSystemEntryType.Directory:
                        Directory.CreateDirectory(path);
                        break;
                    case FileSystemEntryType.File:
                        File.WriteAllBytes(path, reader.ReadBytes((int)reader.ReadInt64()));
                        break;
                    default:
                        throw new InvalidDataException("Invalid entry in the file system container");
                }
            }
        }
    }
}
