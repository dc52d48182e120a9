using System.Collections.Generic;
using System.Linq;
using System.Threading;

namespace Daltalia.Launcher
{
    /// <summary>
    /// The downloads of the launcher, one loader a URL, so that a node or an install that asks for a
    /// URL already being downloaded follows that download. A loader is dropped when it completes or
    /// fails; one that timed out is restarted.
    /// </summary>
    public class WWWLoadManager
    {
        private static readonly WWWLoadManager instance = new WWWLoadManager();

        private readonly Dictionary<string, WWWLoader> loaders = new Dictionary<string, WWWLoader>();
        private readonly List<WWWLoader> running = new List<WWWLoader>();
        private readonly Timer restartTimer;

        public static WWWLoadManager Instance
        {
            get { return instance; }
        }

        private WWWLoadManager()
        {
            restartTimer = new Timer(RestartTimedOut, null, 1000, 1000);
        }

        public WWWLoader GetLoader(string url)
        {
            lock (loaders)
            {
                WWWLoader loader;
                return loaders.TryGetValue(url, out loader) ? loader : null;
            }
        }

        public WWWLoader CreateLoader(string url)
        {
            var loader = new WWWLoader();
            lock (loaders)
            {
                loaders[url] = loader;
            }
            return loader;
        }

        /// <summary>
        /// Starts the loader's download, unless it is running already.
        /// </summary>
        public void Download(WWWLoader loader)
        {
            lock (loaders)
            {
                if (running.Contains(loader))
                    return;
                running.Add(loader);
            }
            loader.Complete += Remove;
            loader.Error += Remove;
            loader.DownloadFileAsync();
        }

        public void CancelAll()
        {
            WWWLoader[] all;
            lock (loaders)
            {
                all = running.ToArray();
            }
            foreach (var loader in all)
                loader.CancelAsync();
        }

        private void Remove(WWWLoader loader)
        {
            lock (loaders)
            {
                running.Remove(loader);
                foreach (var url in loaders.Where(pair => pair.Value == loader).Select(pair => pair.Key).ToArray())
                    loaders.Remove(url);
            }
        }

        /// <summary>
        /// A loader whose download timed out only says so by isRestart; its download is started again.
        /// </summary>
        private void RestartTimedOut(object state)
        {
            WWWLoader[] all;
            lock (loaders)
            {
                all = running.Where(loader => loader.isRestart).ToArray();
            }
            foreach (var loader in all)
            {
                loader.isRestart = false;
                loader.RestartOperation();
            }
        }
    }
}
