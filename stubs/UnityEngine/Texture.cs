// Stand-in for the engine's textures (UnityEngine Texture, Texture2D, RenderTexture, MovieTexture): blank placeholders with a name.
namespace UnityEngine
{
    public class Texture : Object
    {
    }

    public class Texture2D : Texture
    {
    }

    public class RenderTexture : Texture
    {
        public RenderTexture(int width, int height, int depth) { }
    }

    /// <summary>A movie that is not decoded: it only knows whether it plays.</summary>
    public class MovieTexture : Texture
    {
        public bool isPlaying { get; private set; }
        public void Play() { isPlaying = true; }
        public void Pause() { isPlaying = false; }
    }
}
