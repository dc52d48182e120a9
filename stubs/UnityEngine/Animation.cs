// Stand-in for the Unity engine: UnityEngine.Animation (the legacy one), AnimationState and AnimationClip; a clip plays on
// the engine's clock and moves nothing.
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    /// <summary>
    /// Plays one state of its clips at a time: a playing state's time moves by its speed each frame, and the state stops
    /// where its time leaves the clip (at 0 going back, at its length going forward).
    /// </summary>
    public class Animation : MonoBehaviour
    {
        readonly Dictionary<string, AnimationState> states = new Dictionary<string, AnimationState>();

        public AnimationClip clip { get; set; }

        /// <summary>The state of the clip of that name (the clip the animation holds).</summary>
        public AnimationState this[string name]
        {
            get
            {
                AnimationState state;
                if (!states.TryGetValue(name, out state))
                {
                    states[name] = state = new AnimationState { length = clip != null && clip.name == name ? clip.length : 0f };
                }
                return state;
            }
        }

        public bool isPlaying
        {
            get { return states.Values.Any(s => s.playing); }
        }

        public bool Play()
        {
            return Play(clip.name);
        }

        /// <summary>Plays the state from its time as it is; the others stop.</summary>
        public bool Play(string animation)
        {
            foreach (var state in states.Values)
            {
                state.playing = false;
            }
            this[animation].playing = true;
            return true;
        }

        void Update()
        {
            foreach (var state in states.Values.Where(s => s.playing))
            {
                state.time += state.speed * Time.deltaTime;
                if (state.time < 0f || state.time > state.length)
                {
                    state.time = Mathf.Clamp(state.time, 0f, state.length);
                    state.playing = false;
                }
            }
        }
    }

    public class AnimationState
    {
        internal bool playing;

        public float time { get; set; }

        public float speed { get; set; } = 1f;

        public float length { get; internal set; }

        public float normalizedTime
        {
            get { return length > 0f ? time / length : 0f; }
        }
    }

    public class AnimationClip : Object
    {
        public float length { get; set; }
    }
}
