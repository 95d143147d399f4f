// Stand-in for the engine's textures (UnityEngine Texture, Texture2D, RenderTexture, MovieTexture): blank placeholders with a name and a size.
namespace UnityEngine
{
    public class Texture : Object
    {
        public virtual int width { get; set; } = 64;
        public virtual int height { get; set; } = 64;
    }

    public class Texture2D : Texture
    {
        public Texture2D() { }
        public Texture2D(int width, int height) { this.width = width; this.height = height; }
    }

    public class RenderTexture : Texture
    {
        public int depth;
        public RenderTexture(int width, int height, int depth) { this.width = width; this.height = height; this.depth = depth; }
    }

    /// <summary>A movie that is not decoded: only whether it plays.</summary>
    public class MovieTexture : Texture
    {
        public bool loop;
        public AudioClip audioClip;
        bool playing;
        public bool isPlaying => playing;
        public void Play() { playing = true; }
        public void Pause() { playing = false; }
        public void Stop() { playing = false; }
    }
}
