/*
 * Keeps a hidden scene object holding base64 text and a timestamp string. On Awake it unpacks that
 * data into the "($builddata)" directory with FileSystemDecoder. SaveData fills the fields,
 * creating the object first if none exists. A ".timestamp" file written after extraction lets a
 * later Awake skip the work when the stored stamp still matches.
 */
using System;
using UnityEngine;

namespace Daltalia.IO.Tools
{
    public class StoragePersistentData : MonoBehaviour
    {
        public string TimeStamp;
        public TextAsset TextAsset;

        static StoragePersistentData instance;
        public static StoragePersistentData Instance
        {
            get 
            { 
                // The static is filled lazily from a scene search and cleared in OnDestroy, so the
                // next access searches again.
                return instance ?? (instance = (StoragePersistentData) GameObject.FindObjectOfType(typeof(StoragePersistentData)));
            }
        }

        public static string GetData()
        {
            if (Instance == null)
            {
                return string.Empty;
            }

            if (instance.TextAsset != null)
            {
                return instance.TextAsset.text;
            }

            return string.Empty;
        }
        
        public static void CreateStoragePersistentData()
        {
            if (Instance == null)
            {
                var go = new GameObject("_StoragePersistentData"); 
                go.hideFlags = HideFlags.HideInHierarchy | HideFlags.HideInInspector;
                instance = go.AddComponent<StoragePersistentData>();
            }
        }

        public static void SaveData(TextAsset textAsset, string timeStamp)
        {
            CreateStoragePersistentData();

            instance.TextAsset = textAsset;
            instance.TimeStamp = timeStamp;
        }

        void Awake()
        {
            // Extraction runs only for a component that awakes while no instance is cached.
            if (instance != null)
            {
                return;
            }
            var data = GetData();
            const string builddata = "($builddata)";
            var binaryData = Convert.FromBase64String(data);
            if (Daltalia.IO.Directory.Exists(builddata))
            {
                if (Daltalia.IO.File.Exists(builddata + "/.timestamp"))
                {
                    var oldTimeStamp = Daltalia.IO.File.ReadAllText(builddata + "/.timestamp");
                    // A matching stamp means an earlier extraction finished. Any other case,
                    // including a missing stamp file, wipes the directory and extracts again.
                    if (oldTimeStamp == TimeStamp)
                    {
                        return;
                    }
                }
                Daltalia.IO.Directory.Delete(builddata, true);
            }
            Daltalia.IO.Directory.CreateDirectory(builddata);
            var decoder = new FileSystemDecoder(new System.IO.MemoryStream(binaryData));
            decoder.ExtractAll(builddata);
            // The stamp is written last, so a failed extraction leaves no stamp and gets retried
            // on the next run.
            Daltalia.IO.File.WriteAllText(builddata + "/.timestamp", TimeStamp);
        }

        void OnDestroy()
        {
            instance = null;
        }
    }
}
