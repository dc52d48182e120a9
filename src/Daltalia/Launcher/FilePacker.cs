/*
 * Unpacks a container file into a folder and builds containers from a list of files, using
 * FileSystemDecoder and FileSystemEncoder over plain file streams. UnPackAsync stores both paths
 * in fields and runs the unpack on a new thread, which reports the result through OnCompleteEvent.
 * UnPackAll and PackFiles are static and synchronous.
 */
using System;
using System.IO;
using System.Threading;
using UnityEngine;
using Daltalia.IO;

namespace Daltalia.Launcher
{
    public class FilePacker : MonoBehaviour
    {
        /// <summary>
        /// UnPackAsync sets these and the worker thread reads them, so an instance should run one
        /// unpack at a time; a second call can replace the paths before the first thread reads
        /// them.
        /// </summary>
        private string srcFile;
        private string destDirectory;

        /// <summary>
        /// Raised on the worker thread, not Unity's main thread. The value is true only when
        /// UnPackAll returned without throwing.
        /// </summary>
        public event System.Action<bool> OnCompleteEvent;
        public event System.Action<float> OnProgressEvent;

        #region public

        /// <summary>
        /// Unpacks from source file to destination folder.
        /// </summary>
        /// <param name="srcFile">Src_file.</param>
        /// <param name="destDirectory">Dest_dir.</param>
        public void UnPackAsync(string srcFile, string destDirectory)
        {
            this.srcFile = srcFile;
            this.destDirectory = destDirectory;

            Thread thread = new Thread(UnPackBackground);
            thread.Start();
        }

        #endregion

        #region private

        private void UnPackBackground()
        {
            if (global::Daltalia.IO.Directory.Exists(destDirectory))
                global::Daltalia.IO.Directory.CreateDirectory(destDirectory);

            bool result = false;

            // Any exception from opening or extracting is logged and becomes a false result, so
            // nothing escapes the thread. A missing source file is one example, since
            // FileMode.Open throws for it.
            try
            {
                UnPackAll(srcFile, destDirectory);
                result = true;
            }
            catch (Exception exc)
            {
                Debug.LogException(exc);
                result = false;
            }

            if (OnCompleteEvent != null)
                OnCompleteEvent(result);
            

        }

        private void OnProgress(float progress)
        {
            if (OnProgressEvent != null)
                OnProgressEvent(progress);
        }

        /// <summary>
        /// Creates destFolder if it is missing, opens srcFile and lets the decoder write every
        /// entry under destFolder, all on the calling thread.
        /// </summary>
        public static void UnPackAll(string srcFile, string destFolder)
        {
            if (global::Daltalia.IO.Directory.Exists(destFolder) == false)
                global::Daltalia.IO.Directory.CreateDirectory(destFolder);

            FileStream fs = new FileStream(srcFile, System.IO.FileMode.Open);
            FileSystemDecoder dec = new FileSystemDecoder(fs);
									dec.ExtractAll(destFolder);
			
            fs.Close();
        }

        /// <summary>
        /// Creates destFile, replacing any existing file, with one entry per source. Each entry is
        /// named by the bare file name, so directory parts of the source paths are dropped. Logs
        /// the elapsed seconds when done.
        /// </summary>
        public static void PackFiles(string[] srcFiles, string destFile)
        {
            DateTime time = DateTime.Now;

            // File stream to the binary container
            FileStream fs = new FileStream(destFile, System.IO.FileMode.Create);

            // Creating the archive with encoding module
            FileSystemEncoder enc = new FileSystemEncoder(fs);

            // Adding file to the binary container.
            // To add file use the FileSystemEncoder::AddFile() method
            foreach (var srcFile in srcFiles)
            {
                FileStream file = System.IO.File.OpenRead(srcFile);
                enc.AddFile(Daltalia.IO.Path.GetFileName(srcFile), file);
                file.Close();
            }
            // Closing binary file stream
            fs.Close();

            Debug.Log(string.Format("Pack OK time={0}", DateTime.Now.Subtract(time).TotalSeconds));
        }

        #endregion

    }
}
