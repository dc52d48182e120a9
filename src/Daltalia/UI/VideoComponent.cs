using UnityEngine;

namespace Daltalia.UI
{
    /// <summary>
    /// Stands in for the video player of the PAK client's screens: there is no video decoding here, so
    /// it keeps the loaded movie and whether it plays, as the video nodes set them.
    /// </summary>
    public class VideoComponent : MonoBehaviour
    {
        public string movieName;
        public bool isPlaying;

        public void LoadMovie(string fileName)
        {
            movieName = fileName;
            isPlaying = false;
        }

        public void Play()
        {
            isPlaying = true;
        }

        public void Pause()
        {
            isPlaying = false;
        }

        public void Stop()
        {
            isPlaying = false;
        }
    }
}
