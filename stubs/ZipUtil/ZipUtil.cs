// Stand-in for the zip plugin's ZipUtil, on .NET's own zip archives.
using System.IO.Compression;

public static class ZipUtil
{
    /// <summary>
    /// Extracts every entry of the zip archive into the folder, over files of the same names.
    /// </summary>
    public static void Unzip(string zipFile, string destDir)
    {
        ZipFile.ExtractToDirectory(zipFile, destDir, true);
    }
}
