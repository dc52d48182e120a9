// Stand-in for the Unity engine: UnityEngine.AudioClip and AudioSource. There is no sound device: a source "plays" its
// clip for the clip's length on the engine's clock, and a clip's length is read from a WAV file's header.
namespace UnityEngine
{
    public class AudioClip : Object
    {
        public float length { get; internal set; }

        public bool isReadyToPlay
        {
            get { return true; }
        }

        /// <summary>
        /// A silent clip of that many samples at that frequency.
        /// </summary>
        public static AudioClip Create(string name, int lengthSamples, int channels, int frequency, bool stream)
        {
            return new AudioClip { name = name, length = (float)lengthSamples / frequency };
        }
    }

    public class AudioSource : Behaviour
    {
        float startTime;
        float playedBefore;
        bool playing;

        public AudioClip clip { get; set; }

        public bool isPlaying
        {
            get { return playing && clip != null && playedBefore + Time.time - startTime < clip.length; }
        }

        public void Play()
        {
            startTime = Time.time;
            playing = true;
        }

        public void Pause()
        {
            if (playing)
            {
                playedBefore += Time.time - startTime;
                playing = false;
            }
        }

        public void Stop()
        {
            playing = false;
            playedBefore = 0f;
        }
    }
}
