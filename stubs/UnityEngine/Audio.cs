// Stand-in for the engine's sound (UnityEngine AudioClip, AudioSource, AudioListener): nothing is heard; sources keep
// clip, volume, loop and play state, and a playing clip runs for its length in frame time.
using System.Linq;

namespace UnityEngine
{
    public class AudioClip : Object
    {
        public float length = 1f;
    }

    public class AudioSource : Behaviour
    {
        public AudioClip clip;
        public float volume = 1f;
        public bool loop;
        /// <summary>Seconds into the clip.</summary>
        public float time;
        public bool isPlaying { get; private set; }
        /// <summary>Stand-in only: the last clip given to PlayOneShot.</summary>
        public AudioClip lastOneShot;

        public void Play() { if (clip == null) return; time = 0; isPlaying = true; }
        public void Stop() { isPlaying = false; time = 0; }
        public void PlayOneShot(AudioClip clip) => PlayOneShot(clip, 1f);
        public void PlayOneShot(AudioClip clip, float volumeScale) { lastOneShot = clip; }

        // One frame of play for every source of an active object.
        internal static void AdvanceAll()
        {
            foreach (AudioSource s in FindObjectsOfType(typeof(AudioSource)).Cast<AudioSource>())
            {
                if (!s.isPlaying || s.clip == null) continue;
                s.time += Time.Step;
                if (s.time < s.clip.length) continue;
                if (s.loop && s.clip.length > 0) s.time %= s.clip.length;
                else s.Stop();
            }
        }
    }

    public class AudioListener : Behaviour
    {
    }
}
