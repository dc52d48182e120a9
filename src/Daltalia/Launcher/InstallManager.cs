/*
 * Installs a downloaded archive as one queue of steps per URL: download, unpack, record the ETag,
 * delete the archive. InstallTaskQueue starts each step only after the previous one reported true
 * through BaseTask's OnCompleteEvent; a false result stops the queue and reports failure, and
 * running out of steps reports success. InstallManager holds running queues in a locked dictionary
 * and removes a queue by its url when it completes. WWWLoader wraps a WebClient with a timeout,
 * checks size and optional MD5, and raises Complete or Error. DistributiveDesc stores the recorded
 * info as XML.
 */
using System;
using System.Collections.Generic;
using Daltalia.DependencyInjection;
using System.ComponentModel;
using System.Net;
using System.Threading;
using UnityEngine;
using Daltalia.IO;
using System.Text;
using System.Security.Cryptography;
using System.Xml.Serialization;

using Path = Daltalia.IO.Path;
using File = Daltalia.IO.File;
using Container = Daltalia.DependencyInjection.Container;

public class DistributiveDesc
{
    /// <summary>
    /// UTF-8 without a byte order mark, used by Save.
    /// </summary>
    public static readonly System.Text.Encoding Encoding = new UTF8Encoding(false);
    
    /// <summary>
    /// A single serializer, built once and shared by Load and Save.
    /// </summary>
    private static readonly XmlSerializer XmlSerializer = new XmlSerializer(typeof(DistributiveDesc));
	
    public class FileDesc
    {
        public string name = string.Empty;
        public string md5 = string.Empty;
    }

    public List<FileDesc> Data = new List<FileDesc>();

    /// <summary>
    /// Returns null when no file exists at path. Any deserialization error propagates to the
    /// caller.
    /// </summary>
    public static DistributiveDesc Load(string path)
    {

        if (File.Exists(path) == false)
            return null;

        var inputStream = File.FileStream(path, System.IO.FileMode.Open, System.IO.FileAccess.Read);
        object obj = XmlSerializer.Deserialize(inputStream);
        inputStream.Close();
        return obj as DistributiveDesc;
    }

    /// <summary>
    /// Creates the parent directory if needed, then overwrites path with indented XML.
    /// </summary>
    public void Save(string path)
    {
        if (Directory.Exists(Path.GetDirectoryName(path)) == false)
            Directory.CreateDirectory(Path.GetDirectoryName(path));

        var stream = File.FileStream(path, System.IO.FileMode.Create, System.IO.FileAccess.Write);
        var xmlWriter = new System.Xml.XmlTextWriter(stream, Encoding);
        xmlWriter.Formatting = System.Xml.Formatting.Indented;
        XmlSerializer.Serialize(xmlWriter, this);
        stream.Close();
    }


}

namespace Daltalia.Launcher
{
    public class InstallManager
    {
        /// <summary>
        /// Maps a tag to its running queue. Every access happens under lockObject, because queues
        /// complete on other threads.
        /// </summary>
        private Dictionary<string, InstallTaskQueue> installCache = new Dictionary<string, InstallTaskQueue>();
        private object lockObject = new object();

        public event Action<float> OnProgressEvent;
        public event Action<bool> OnCompleteEvent;

        public bool IsInstalling(string url)
        {
            lock (lockObject)
            {
                return installCache.ContainsKey(url);
            }
        }

        /// <summary>
        /// If the tag is already present, the first queue is kept. The new one is neither stored
        /// nor subscribed, so its completion never touches the cache.
        /// </summary>
        public void AddInstallTask(string tag, InstallTaskQueue task)
        {
            lock (lockObject)
            {
                if (installCache.ContainsKey(tag) == false)
                {
                    installCache.Add(tag, task);
                    // Oncomplete removes the entry by task.Tag, which is the queue's url. So only
                    // entries added with the url as their tag are removed when their queue
                    // finishes.
                    task.OnCompleteEvent += Oncomplete;
                }
            }
        }

		public InstallTaskQueue GetInstallTask(string tag)
		{
			lock (lockObject)
			{
				if (installCache.ContainsKey (tag))
					return installCache[tag];
			}

			return null;
		}

        /// <summary>
        /// Runs after both success and failure, so the same url can be added again afterwards.
        /// </summary>
        private void Oncomplete(InstallTaskQueue task, bool obj)
        {
            lock (lockObject)
            {
                installCache.Remove(task.Tag);
            }
        }
    }

    /// <summary>
    /// Registers InstallManager in the container with LifetimeSingleton.
    /// </summary>
    public class InstallManagerModule : Module
    {
        public override void RegisterTypes(Container container)
        {
            container.RegisterType<InstallManager>(new LifetimeSingleton());
        }
    }

    /// <summary>
    /// Runs the install for one url. It downloads to filePath, unpacks into directoryPath, writes
    /// eTag under infoName to infoFilePath, and then deletes filePath.
    /// </summary>
    public class InstallTaskQueue
    {
        private Queue<BaseTask> taskQueue = new Queue<BaseTask>();
        private BaseTask currentTask;

        public string url = string.Empty;
        public string filePath = string.Empty;
        public string directoryPath = string.Empty;
        public string infoFilePath = string.Empty;
        public string infoName = string.Empty;
        public string eTag = string.Empty;

        /// <summary>
        /// Guards taskQueue between InitTasks and UpdateQueue. UpdateQueue can run on another
        /// thread when a step completes there.
        /// </summary>
        private object lockObject = new object();

        public string Tag { get { return url; } }

        public event Action<InstallTaskQueue, float> OnProgressEvent;
        public event Action<InstallTaskQueue, bool> OnCompleteEvent;

        public InstallTaskQueue(string url, string filePath, string directoryPath, string infoFilePath, string infoName, string eTag)
        {
            this.url = url;
            this.filePath = filePath;
            this.directoryPath = directoryPath;
            this.infoFilePath = infoFilePath;
            this.infoName = infoName;
            this.eTag = eTag;
        }

        /// <summary>
        /// Call once. A second call would enqueue another four steps behind the ones that remain.
        /// </summary>
        public void Start()
        {
            InitTasks();
            UpdateQueue();
        }

        /// <summary>
        /// The order is required: UnPackTask reads the file that DowloadTask writes, and
        /// DeleteZipFileTask removes it only after unpacking and saving the info.
        /// </summary>
        private void InitTasks()
        {

            lock (lockObject)
            {
                taskQueue.Enqueue(new DowloadTask(url, filePath));
                taskQueue.Enqueue(new UnPackTask(filePath, directoryPath));
                taskQueue.Enqueue(new SaveETagInfoTask(infoFilePath, infoName, eTag));
                taskQueue.Enqueue(new DeleteZipFileTask(filePath));
            }
        }

        /// <summary>
        /// On false, the remaining tasks stay queued and are never started, and listeners get a
        /// single failure report.
        /// </summary>
        private void TaskComplete(bool val)
        {
            if (val == true) UpdateQueue();
            else
            {
                if (OnCompleteEvent != null)
                    OnCompleteEvent(this, false);
            }
        }

        private void TaskProgress(float val)
        {
            if (OnProgressEvent != null) OnProgressEvent(this, val);
        }

        /// <summary>
        /// Called from the completing task's handler, so the next task starts on whatever thread
        /// reported. UnPackTask, for example, reports from FilePacker's worker thread.
        /// </summary>
        private void UpdateQueue()
        {
            if (currentTask != null)
            {
                currentTask.OnProgressEvent -= TaskProgress;
                currentTask.OnCompleteEvent -= TaskComplete;
            }

            if (taskQueue.Count > 0)
            {
                lock (lockObject)
                {
                    currentTask = taskQueue.Dequeue();
                }
            }
            else
            {
                currentTask = null;
            }

            if (currentTask != null)
            {
                // Handlers are attached before Start because some tasks, such as SaveETagInfoTask
                // and DeleteZipFileTask, complete synchronously inside Start.
                currentTask.OnProgressEvent += TaskProgress;
                currentTask.OnCompleteEvent += TaskComplete;
                currentTask.Start();
            }
            else
            {
                if (OnCompleteEvent != null)
                    OnCompleteEvent(this, true);
            }
        }
    }

    /// <summary>
    /// Base for install steps. A subclass overrides Start and reports through OnProgress and
    /// OnComplete. The base Start does nothing.
    /// </summary>
    public class BaseTask
    {
        public event System.Action<float> OnProgressEvent;
        public event System.Action<bool> OnCompleteEvent;

        public virtual void Start()
        {

        }

        /// <summary>
        /// Raises the event directly, so each task needs subscribers before it reports.
        /// InstallTaskQueue attaches them before calling Start; a progress reported after the queue
        /// has detached them (a download's last progress may come after its end) goes nowhere.
        /// </summary>
        protected virtual void OnProgress(float val)
        {
            OnProgressEvent?.Invoke(val);
        }

        /// <summary>
        /// Invokes OnCompleteEvent without a null check, so a handler must already be attached, as
        /// UpdateQueue does.
        /// </summary>
        protected virtual void OnComplete(bool val)
        {
            OnCompleteEvent(val);
        }
    }

    /// <summary>
    /// Downloads url through WWWLoadManager into a temp file, then moves that file to filePath.
    /// </summary>
    public class DowloadTask : BaseTask
    {
        public string url = string.Empty;
        public string filePath = string.Empty;
        private string tempFile = string.Empty;

        public DowloadTask(string url, string filePath)
        {
			this.url = url;
            this.filePath = filePath;
        }

        public override void Start()
        {
			// Reuses a loader already registered for this URL, and then its file. Only a newly
			// created loader gets a temp file of its own.
			WWWLoader loader = WWWLoadManager.Instance.GetLoader(url);
			if(loader == null)
			{
				loader = WWWLoadManager.Instance.CreateLoader(url);
				loader.url = url;
				tempFile = GetTempFile(filePath);
				loader.file = tempFile;
			}
			tempFile = loader.file;
			// Complete goes to the WWWLoader overload below, which moves the file. Error reports
			// false directly.
			loader.Complete += OnComplete;
			loader.Error += (obj) => {
				OnComplete(false);
			};
			loader.Progress += OnProgress;

			WWWLoadManager.Instance.Download (loader);
        }

        /// <summary>
        /// Creates filePath's directory if it is missing and deletes any existing filePath, so the
        /// move has no existing target.
        /// </summary>
        private void RenameFile()
        {
            if (global::Daltalia.IO.Directory.Exists(Path.GetDirectoryName(filePath)) == false)
                global::Daltalia.IO.Directory.CreateDirectory(Path.GetDirectoryName(filePath));

            if (File.Exists(filePath))
                File.Delete(filePath);

            File.Move(tempFile, filePath);
			 
        }

        /// <summary>
        /// A failure in creating the directory, deleting or moving the file becomes a false result.
        /// </summary>
        private void OnComplete(WWWLoader loader)
        {
            bool result = false;
            try
            {
                RenameFile();
                result = true;
            }
            catch (Exception)
            {
                result = false;
            }

            base.OnComplete(result);
        }


        /// <summary>
        /// Keeps the file name and its parent folder's name under a fixed subfolder of
        /// TempPathFolder. Example: for .../packs/data.bin it joins TempPathFolder, that subfolder,
        /// packs and data.bin, and ConvertPath then normalizes the result.
        /// </summary>
        private static string GetTempFile(string file)
        {
            string fileName = global::System.IO.Path.GetFileName(file);

            string tDirName = global::System.IO.Path.GetFileName(global::System.IO.Path.GetDirectoryName(file));

            string tempFile = Path.TempPathFolder
                + Path.DirectorySeparatorChar + "rallaza_temp"
                + Path.DirectorySeparatorChar + tDirName
                + Path.DirectorySeparatorChar + fileName;
            tempFile = Path.ConvertPath(tempFile);
            return tempFile;
        }
    }

    /// <summary>
    /// Unpacks on FilePacker's worker thread, so its completion, and the queue's next step, run on
    /// that thread.
    /// </summary>
    public class UnPackTask : BaseTask
    {
        public string filePath = string.Empty;
        public string directoryPath = string.Empty;

        public UnPackTask(string filePath, string directoryPath)
        {
            this.filePath = filePath;
            this.directoryPath = directoryPath;
        }

        public override void Start()
        {
            FilePacker packer = new FilePacker();
            packer.OnCompleteEvent += OnComplete;
            packer.UnPackAsync(this.filePath,this.directoryPath);
        }

        protected override void OnComplete(bool val)
        {
            base.OnComplete(val);
        }
    }

    public class UnZipTask : BaseTask
    {
        public string filePath = string.Empty;
        public string directoryPath = string.Empty;

        public UnZipTask(string filePath, string directoryPath)
        {
            this.filePath = filePath;
            this.directoryPath = directoryPath;
        }

        public override void Start()
        {
            FilePacker packer = new FilePacker();
            packer.OnCompleteEvent += OnComplete;
            packer.UnPackAsync(this.filePath, this.directoryPath);
        }

        protected override void OnComplete(bool val)
        {
            base.OnComplete(val);
        }
    }

    /// <summary>
    /// Writes a new DistributiveDesc with one entry, holding name and the eTag in its md5 field,
    /// and replaces the file at filePath. Completes synchronously inside Start.
    /// </summary>
    public class SaveETagInfoTask : BaseTask
    {
        public string filePath = string.Empty;
        public string name = string.Empty;
        public string eTag = string.Empty;

        public SaveETagInfoTask(string filePath, string name, string eTag)
        {
            this.filePath = filePath;
            this.name = name;
            this.eTag = eTag;
        }

        public override void Start()
        {
            bool isSave = false;

            try
            {
                DistributiveDesc.FileDesc desc = new DistributiveDesc.FileDesc();
                desc.name = name;
                desc.md5 = eTag;

                DistributiveDesc distribDesc = new DistributiveDesc();
                distribDesc.Data.Add(desc);
                distribDesc.Save(filePath);

                isSave = true;
            }
            catch (Exception exc)
            {
                Debug.LogError(exc.Message);
                isSave = false;
            }

            OnComplete(isSave);
        }
    }


    /// <summary>
    /// Deletes the downloaded archive. A missing file also counts as success.
    /// </summary>
    public class DeleteZipFileTask : BaseTask
    {
        public string filePath = string.Empty;

        public DeleteZipFileTask(string filePath)
        {
            this.filePath = filePath;
        }

        public override void Start()
        {
            bool result = false;

            try
            {
                if (File.Exists(filePath))
                    File.Delete(filePath);

                result = true;
            }
            catch (Exception exc)
            {
                Debug.LogError(exc.Message);
                result = false;
            }

            OnComplete(result);
        }
    }


    /// <summary>
    /// Applies Timeout, in milliseconds, as both the request timeout and the read/write timeout.
    /// The cast to HttpWebRequest requires an http or https URI.
    /// </summary>
    internal class WebClientExt : WebClient
    {
        public int Timeout { get; set; }
        protected override WebRequest GetWebRequest(Uri uri)
        {
            WebRequest lWebRequest = base.GetWebRequest(uri);
            lWebRequest.Timeout = Timeout;
            ((HttpWebRequest)lWebRequest).ReadWriteTimeout = Timeout;
            return lWebRequest;
        }
    }

    /// <summary>
    /// One download of url into file. On completion it checks, in order, the transfer error, the
    /// size against Content-Length, and the MD5 when md5 is set. The first failed check sets
    /// isError and raises Error; otherwise isDone is set and Complete is raised.
    /// </summary>
    public class WWWLoader
    {
        WebClientExt client = new WebClientExt();
        public string file = string.Empty;
        public string url = string.Empty;
        public string md5 = string.Empty;
        public float progress = 0;
        public bool isDone = false;
        public bool isError = false;
        public bool isRestart = false;

        public event System.Action<float> Progress;
        public event System.Action<WWWLoader> Complete;
        public event System.Action<WWWLoader> Error;

        public bool getDateFromServer = false;

        /// <summary>
        /// Counts the timeouts that may be flagged for restart. Because the check is restartMax
        /// &gt;= 0, the values 3, 2, 1 and 0 each allow one, so the fifth timeout becomes an error.
        /// </summary>
        private int restartMax = 3;

        /// <summary>
        /// Constructor
        /// </summary>
        public WWWLoader()
        {
            // 135000 ms is 135 seconds.
            client.Timeout = 135000;
            client.DownloadFileCompleted += OnDownloadComplete;
            client.DownloadProgressChanged += OnUpdateDownloadProgress;
        }

        /// <summary>
        /// Starts the same download again with the current url and file, without deleting a partial
        /// file first.
        /// </summary>
        public void RestartOperation()
        {
            Uri uri = new Uri(url);
            client.DownloadFileAsync(uri, file);
        }
        public void DownloadFileAsync()
        {
            DownloadFileAsync(url, file, getDateFromServer);
        }

        /// <summary>
        /// DownloadFileAsync()
        /// </summary>
        public void DownloadFileAsync(string uri, string _file, bool _getDateFromServer)
        {
            file = _file;
            url = uri;
            getDateFromServer = _getDateFromServer;

            Uri urii = new Uri(uri);

            if (global::Daltalia.IO.Directory.Exists(global::Daltalia.IO.Path.GetDirectoryName(file)) == false)
                global::Daltalia.IO.Directory.CreateDirectory(global::Daltalia.IO.Path.GetDirectoryName(file));

            if (global::Daltalia.IO.File.Exists(file))
                global::Daltalia.IO.File.Delete(file);

            client.DownloadFileAsync(urii, file);
        }

        /// <summary>
        /// CancelAsync()
        /// </summary>
        public void CancelAsync()
        {
            client.CancelAsync();
        }

        private void OnDownloadComplete(object sender, AsyncCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                Debug.Log(e.Error.ToString());
                System.Net.WebException exception = e.Error as System.Net.WebException;
                // While retries remain, a timeout only sets isRestart and returns, raising neither
                // Error nor Complete.
                if (exception != null && exception.Status == WebExceptionStatus.Timeout)
                {
                    if (restartMax >= 0)
                    {
                        Debug.Log(string.Format("Restarted {0} {1}", restartMax, this.url));
                        isRestart = true;
                        restartMax--;
                        return;
                    }
                }
                isError = true;
                if(Error != null)
                    Error(this);
                return;
            }

            if (CheckFileSize() == false)
            {
                isError = true;
                if (Error != null)
                    Error(this);
                return;
            }

            if (string.IsNullOrEmpty(md5) == false && CheckMD5Sum() == false)
            {
                isError = true;
                if (Error != null)
                    Error(this);
                return;
            }

            isDone = true;
            if (Complete != null)
                Complete(this);
        }

        /// <summary>
        /// Example: a Content-Length of 1048576 passes only if the file on disk is exactly 1048576
        /// bytes. A header that is not a number makes Convert.ToInt64 throw.
        /// </summary>
        private bool CheckFileSize()
        {
            // Without a Content-Length header there is no size to check against.
            string contentLenght = client.ResponseHeaders.Get("Content-Length");
            if (contentLenght == null)
                return true;

            long cl = Convert.ToInt64(contentLenght);

            System.IO.FileInfo fileInfo = new System.IO.FileInfo(file);
            long fileByte = fileInfo.Length;

            return fileByte == cl;
        }

        /// <summary>
        /// MD5Hash returns lower-case hex and the comparison is exact, so md5 must also be
        /// lower-case hex to pass.
        /// </summary>
        private bool CheckMD5Sum()
        {
            if (string.IsNullOrEmpty(md5))
                return false;

            string hash = MD5Hash.GetMD5Hash(file);

            if (string.IsNullOrEmpty(md5))
                return false;
            if (md5 == hash)
            {
                return true;
            }

            return false;
        }

        private void OnUpdateDownloadProgress(object sender, DownloadProgressChangedEventArgs e)
        {
            // For example, 45 percent gives 0.45.
            this.progress = e.ProgressPercentage / 100f; //progress in 0..1
            if (Progress != null)
                Progress(progress);
        }

    }
}
