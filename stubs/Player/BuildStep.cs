// Stand-in for the build step that packs StreamingAssets/BuildData into the first scene's StoragePersistentData.
using System;
using System.IO;
using UnityEngine;

public static class BuildStep
{
    /// <summary>
    /// The files under a folder, by their paths in it, in a FileSystemEncoder container, as the base64
    /// text that StoragePersistentData's Awake unpacks into ($builddata).
    /// </summary>
    public static TextAsset Pack(string folder)
    {
        var data = new MemoryStream();
        var encoder = new Daltalia.IO.FileSystemEncoder(data);
        foreach (var file in Directory.GetFiles(folder, "*", SearchOption.AllDirectories))
        {
            using (var stream = File.OpenRead(file))
                encoder.AddFile(Path.GetRelativePath(folder, file).Replace('\\', '/'), stream);
        }
        return new TextAsset(Convert.ToBase64String(data.ToArray()));
    }
}
