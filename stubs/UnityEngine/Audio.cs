// Stand-in for the engine's sound (UnityEngine AudioClip, AudioSource, AudioListener): nothing is heard; sources keep
// clip, volume, pitch, loop and play state, and a playing clip runs for its length in frame time.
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
        public float volume = 1f, pitch = 1f;
        public bool loop, mute;
        public float time;
        bool playing, paused;
        /// <summary>Stand-in only: the last clip given to PlayOneShot, and its volume scale.</summary>
        public AudioClip lastOneShot;
        public float lastOneShotVolume;

        public bool isPlaying => playing && !paused;

        public void Play() { if (clip == null) return; if (!paused) time = 0; playing = true; paused = false; }
        public void Play(ulong delay) => Play();
        public void Stop() { playing = false; paused = false; time = 0; }
        public void Pause() { if (playing) paused = true; }
        public void PlayOneShot(AudioClip clip) => PlayOneShot(clip, 1f);
        public void PlayOneShot(AudioClip clip, float volumeScale) { lastOneShot = clip; lastOneShotVolume = volumeScale; }

        // One frame of play for every source (listener pause holds them all).
        internal static void AdvanceAll()
        {
            if (AudioListener.pause) return;
            foreach (AudioSource s in FindObjectsOfType(typeof(AudioSource)).Cast<AudioSource>())
            {
                if (!s || !s.isPlaying || s.clip == null) continue;
                s.time += Time.Step * System.Math.Abs(s.pitch);
                if (s.time < s.clip.length) continue;
                if (s.loop && s.clip.length > 0) s.time %= s.clip.length;
                else s.Stop();
            }
        }
    }

    public class AudioListener : Behaviour
    {
        public static float volume = 1f;
        public static bool pause;
    }
}
