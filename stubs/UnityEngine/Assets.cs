// Stand-in for the engine's assets: Resources reads the game's Resources folder next to the program
// (or the GAME_RESOURCES_DIR setting); AudioSource and Animation record what they were asked to play,
// as there is no audio device or renderer.
using System;
using System.IO;
using System.Linq;
using System.Text;

namespace UnityEngine
{
    public class TextAsset : Object
    {
        public byte[] bytes { get; internal set; }
        public string text { get { return Encoding.UTF8.GetString(bytes); } }
    }

    public class Texture : Object
    {
        public int width { get; protected set; }
        public int height { get; protected set; }
    }

    public class Texture2D : Texture
    {
        public Texture2D(int width, int height)
        {
            this.width = width;
            this.height = height;
        }

        /// <summary>Takes the size from a PNG's header; false for data that is not a PNG.</summary>
        public bool LoadImage(byte[] data)
        {
            // Only the PNG signature is accepted, so JPEG data returns false and keeps the 2x2
            // size, unlike Unity, whose LoadImage also takes JPEG.
            if (data == null || data.Length < 24 || data[1] != 'P' || data[2] != 'N' || data[3] != 'G')
                return false;
            width = data[16] << 24 | data[17] << 16 | data[18] << 8 | data[19];
            height = data[20] << 24 | data[21] << 16 | data[22] << 8 | data[23];
            return true;
        }
    }

    public class Sprite : Object { }

    public class AudioClip : Object { }

    public static class Resources
    {
        static string Root
        {
            get { return Environment.GetEnvironmentVariable("GAME_RESOURCES_DIR") ?? Path.Combine(AppContext.BaseDirectory, "Resources"); }
        }

        public static Object Load(string path) { return Load(path, null); }

        public static T Load<T>(string path) where T : Object { return Load(path, typeof(T)) as T; }

        static Object Load(string path, Type type)
        {
            var full = Path.Combine(Root, path);
            var dir = Path.GetDirectoryName(full);
            var file = Directory.Exists(dir) ? Directory.GetFiles(dir, Path.GetFileName(full) + ".*").FirstOrDefault() : null;
            if (file == null)
                return null;
            var name = Path.GetFileNameWithoutExtension(file);
            switch (Path.GetExtension(file).ToLowerInvariant())
            {
                case ".xml":
                case ".txt":
                case ".json":
                    return new TextAsset { name = name, bytes = File.ReadAllBytes(file) };
                case ".png":
                case ".jpg":
                    if (type == typeof(Texture2D))
                    {
                        var texture = new Texture2D(2, 2) { name = name };
                        texture.LoadImage(File.ReadAllBytes(file));
                        return texture;
                    }
                    return new Sprite { name = name };
                case ".wav":
                case ".mp3":
                case ".ogg":
                    return new AudioClip { name = name };
                default:
                    return null;
            }
        }

        public static void UnloadAsset(Object assetToUnload) { }

        public static AsyncOperation UnloadUnusedAssets() { return new AsyncOperation { isDone = true }; }
    }

    public class AudioSource : Behaviour
    {
        public AudioClip clip { get; set; }
        public float volume { get; set; } = 1f;
        public bool loop { get; set; }
        public bool isPlaying { get; private set; }

        /// <summary>
        /// No sound is made, and isPlaying stays true until Stop, even with no clip, unlike Unity,
        /// where it turns false when the clip ends or when there is no clip.
        /// </summary>
        public void Play() { isPlaying = true; }
        public void Stop() { isPlaying = false; }
    }

    public class Animation : Behaviour
    {
        string playing;

        public bool isPlaying { get { return playing != null; } }

        public bool Play() { return Play("default"); }

        /// <summary>
        /// Always returns true and never clears isPlaying, unlike Unity, which returns false for a
        /// clip the Animation lacks and stops playing when the clip ends.
        /// </summary>
        public bool Play(string animation)
        {
            playing = animation;
            return true;
        }

        public bool IsPlaying(string name) { return playing == name; }
    }
}
