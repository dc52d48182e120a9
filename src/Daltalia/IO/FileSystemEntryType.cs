/*
 * Enumerates file system entry kinds. Invalid is zero, so a default value reads as Invalid, and
 * End is the last value.
 */
namespace Daltalia.IO {
    public enum FileSystemEntryType {
        Invalid = 0,
        File = 1,
        Directory = 2,
        End = 3
    }
}
