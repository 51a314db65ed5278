// Stand-in for the Unity engine (UnityEngine): Resources read from a folder, and the asset types (TextAsset, Sprite, Texture2D, AudioClip...) as plain holders.
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Text;

namespace UnityEngine
{
    public class Resources
    {
        static readonly string[] textExtensions = { ".json", ".txt", ".bytes" };

        public static Object Load(string path) { return Load(path, typeof(Object)); }
        public static T Load<T>(string path) where T : Object { return Load(path, typeof(T)) as T; }
        public static Object[] LoadAll(string path) { return LoadAll(path, typeof(Object)); }
        public static T[] LoadAll<T>(string path) where T : Object { return LoadAll(path, typeof(T)).OfType<T>().ToArray(); }
        /// <summary>
        /// Loads at once and returns a request that is already done, where Unity loads over later
        /// frames.
        /// </summary>
        public static ResourceRequest LoadAsync<T>(string path) where T : Object { return new ResourceRequest { asset = Load<T>(path), isDone = true }; }
        /// <summary>
        /// Unloads nothing here; Unity frees the asset.
        /// </summary>
        public static void UnloadAsset(Object assetToUnload) { }
        public static AsyncOperation UnloadUnusedAssets() { return new AsyncOperation { isDone = true }; }

        internal static Object Load(string path, Type type)
        {
            string full = Path.Combine(EngineLoop.ResourcesPath, path);
            string name = Path.GetFileName(path.TrimEnd('/'));
            if (type.IsAssignableFrom(typeof(TextAsset)))
                foreach (string ext in textExtensions)
                    if (File.Exists(full + ext)) return new TextAsset(File.ReadAllBytes(full + ext)) { name = name };
            if (type == typeof(TextAsset)) return null;
            string dir = Path.GetDirectoryName(full);
            string file = Directory.Exists(dir) ? Directory.EnumerateFiles(dir, name + ".*").FirstOrDefault(f => !f.EndsWith(".meta")) : null;
            if (file == null && !Directory.Exists(full)) return null;
            // Gives a blank placeholder of the asked type whenever a file of that name exists,
            // even a file of another kind, where Unity loads the asset's content or gives null
            // when no asset of that type is there.
            return Placeholder(type == typeof(Object) ? TypeOfFile(file) : type, name);
        }

        // What a typeless load of a file gives, by its extension.
        static Type TypeOfFile(string file)
        {
            switch (Path.GetExtension(file ?? "").ToLowerInvariant())
            {
                case ".wav": case ".mp3": case ".ogg": return typeof(AudioClip);
                case ".prefab": return typeof(GameObject);
                case ".ttf": case ".otf": case ".fontsettings": return typeof(Font);
                case ".mat": return typeof(Material);
                case ".controller": return typeof(RuntimeAnimatorController);
                case ".anim": return typeof(AnimationClip);
                default: return typeof(Texture2D);
            }
        }

        internal static Object[] LoadAll(string path, Type type)
        {
            string full = Path.Combine(EngineLoop.ResourcesPath, path);
            if (!Directory.Exists(full)) { Object one = Load(path, type); return one == null ? new Object[0] : new[] { one }; }
            return Directory.GetFiles(full).Where(f => !f.EndsWith(".meta")).Select(Path.GetFileNameWithoutExtension).Distinct().OrderBy(n => n, StringComparer.Ordinal)
                .Select(n => Load(Path.Combine(path, n), type)).Where(o => o != null).ToArray();
        }

        // A blank asset of the requested type, named after the last path segment.
        internal static Object Placeholder(Type type, string name)
        {
            Object o;
            if (type == typeof(GameObject)) o = new GameObject(name, null);
            else if (typeof(Component).IsAssignableFrom(type)) return new GameObject(name, null).AddComponent(type);
            else if (type == typeof(Sprite)) o = Sprite.Create(new Texture2D(100, 100, TextureFormat.RGB24, false), new Rect(0, 0, 100, 100), new Vector2(0.5f, 0.5f));
            else if (type == typeof(Texture2D) || type == typeof(Texture)) o = new Texture2D(100, 100, TextureFormat.RGB24, false);
            else o = (Object)Activator.CreateInstance(type, true);
            o.name = name;
            return o;
        }
    }

    public sealed class ResourceRequest : AsyncOperation
    {
        public Object asset { get; internal set; }
    }

    public sealed class AssetBundleRequest : AsyncOperation
    {
        public Object asset { get; internal set; }
    }

    public sealed class AssetBundleCreateRequest : AsyncOperation
    {
        public AssetBundle assetBundle { get; internal set; }
    }

    public sealed class AssetBundle : Object
    {
        // A bundle file loads as a blank placeholder bundle; a missing file gives null, as the engine does.
        public static AssetBundleCreateRequest LoadFromFileAsync(string path)
        {
            return new AssetBundleCreateRequest { isDone = true, assetBundle = System.IO.File.Exists(path) ? new AssetBundle { name = path } : null };
        }
        /// <summary>
        /// Any name gives a blank placeholder here; Unity gives null for a name the bundle does not
        /// hold.
        /// </summary>
        public T LoadAsset<T>(string name) where T : Object { return (T)Resources.Placeholder(typeof(T), name); }
    }

    public class TextAsset : Object
    {
        readonly byte[] data;
        public TextAsset() : this("") { }
        public TextAsset(string text) { data = Encoding.UTF8.GetBytes(text ?? ""); }
        internal TextAsset(byte[] bytes) { data = bytes; }
        public byte[] bytes { get { return data; } }
        public string text
        {
            get
            {
                bool bom = data.Length >= 3 && data[0] == 0xEF && data[1] == 0xBB && data[2] == 0xBF;
                return bom ? Encoding.UTF8.GetString(data, 3, data.Length - 3) : Encoding.UTF8.GetString(data);
            }
        }
        public override string ToString() { return text; }
    }

    public enum FilterMode { Point = 0, Bilinear = 1, Trilinear = 2 }
    public enum TextureFormat { ARGB32 = 5, RGB24 = 3, RGBA32 = 4 }

    public class Texture : Object
    {
        public int width { get; set; }
        public int height { get; set; }
        public FilterMode filterMode { get; set; } = FilterMode.Bilinear;
    }

    public sealed class Texture2D : Texture
    {
        Color[] pixels;
        /// <summary>
        /// The format and mipChain arguments are ignored, unlike Unity.
        /// </summary>
        public Texture2D(int width, int height, TextureFormat textureFormat, bool mipChain) { Resize(width, height); }
        void Resize(int w, int h) { width = w; height = h; pixels = new Color[w * h]; }
        public void SetPixel(int x, int y, Color color) { if (x >= 0 && y >= 0 && x < width && y < height) pixels[y * width + x] = color; }
        /// <summary>
        /// Always clamps out-of-range coordinates, where Unity clamps or repeats them by the
        /// texture's wrap mode.
        /// </summary>
        public Color GetPixel(int x, int y) { return pixels[Math.Max(0, Math.Min(y, height - 1)) * width + Math.Max(0, Math.Min(x, width - 1))]; }
        public void Apply() { }
        // There is no frame buffer: the screen reads as black.
        public void ReadPixels(Rect source, int destX, int destY)
        {
            for (int y = 0; y < (int)source.height; y++)
                for (int x = 0; x < (int)source.width; x++) SetPixel(destX + x, destY + y, Color.black);
        }
        // Reads the size from a PNG header; the pixels stay blank.
        public bool LoadImage(byte[] data)
        {
            // Only data that starts like a PNG is taken; Unity also decodes JPG.
            if (data == null || data.Length < 24 || data[0] != 0x89 || data[1] != (byte)'P') return false;
            Resize(BigEndian(data, 16), BigEndian(data, 20));
            return true;
        }
        static int BigEndian(byte[] d, int i) { return d[i] << 24 | d[i + 1] << 16 | d[i + 2] << 8 | d[i + 3]; }

        public byte[] EncodeToPNG()
        {
            var raw = new MemoryStream();
            for (int y = height - 1; y >= 0; y--)
            {
                raw.WriteByte(0);
                for (int x = 0; x < width; x++)
                {
                    Color32 c = pixels[y * width + x];
                    raw.WriteByte(c.r); raw.WriteByte(c.g); raw.WriteByte(c.b); raw.WriteByte(c.a);
                }
            }
            var z = new MemoryStream();
            using (var zs = new ZLibStream(z, CompressionLevel.Optimal, true)) raw.WriteTo(zs);
            var png = new MemoryStream();
            png.Write(new byte[] { 0x89, 0x50, 0x4E, 0x47, 0x0D, 0x0A, 0x1A, 0x0A }, 0, 8);
            var header = new byte[13];
            Put(header, 0, width); Put(header, 4, height); header[8] = 8; header[9] = 6;
            Chunk(png, "IHDR", header); Chunk(png, "IDAT", z.ToArray()); Chunk(png, "IEND", new byte[0]);
            return png.ToArray();
        }
        static void Put(byte[] d, int i, int v) { d[i] = (byte)(v >> 24); d[i + 1] = (byte)(v >> 16); d[i + 2] = (byte)(v >> 8); d[i + 3] = (byte)v; }
        static void Chunk(Stream s, string type, byte[] data)
        {
            var buf = new byte[data.Length + 12];
            Put(buf, 0, data.Length);
            Encoding.ASCII.GetBytes(type, 0, 4, buf, 4);
            data.CopyTo(buf, 8);
            uint crc = 0xFFFFFFFF;
            for (int i = 4; i < data.Length + 8; i++)
            {
                crc ^= buf[i];
                for (int k = 0; k < 8; k++) crc = (crc >> 1) ^ (0xEDB88320 & (uint)-(int)(crc & 1));
            }
            Put(buf, data.Length + 8, (int)~crc);
            s.Write(buf, 0, buf.Length);
        }
    }

    public sealed class Sprite : Object
    {
        public Texture2D texture { get; private set; }
        public Rect rect { get; private set; }
        public Vector2 pivot { get; private set; }
        /// <summary>
        /// Takes 100 pixels per unit and centres the box on zero whatever the pivot, where Unity's
        /// centre moves with the pivot.
        /// </summary>
        public Bounds bounds { get { return new Bounds(Vector3.zero, new Vector3(rect.width / 100f, rect.height / 100f, 0)); } }
        public static Sprite Create(Texture2D texture, Rect rect, Vector2 pivot)
        {
            return new Sprite { texture = texture, rect = rect, pivot = pivot, name = texture?.name ?? "" };
        }
    }

    public sealed class AudioClip : Object { }
    public class Font : Object { }
    public sealed class Shader : Object { }

    public class Material : Object
    {
        public Color color { get; set; } = Color.white;
        public Shader shader { get; set; }
    }

    public sealed class Mesh : Object
    {
        public Vector3[] vertices { get; set; } = new Vector3[0];
        public Vector2[] uv { get; set; } = new Vector2[0];
        public Color[] colors { get; set; } = new Color[0];
        public int[] triangles { get; set; } = new int[0];
        public void Clear() { vertices = new Vector3[0]; uv = new Vector2[0]; colors = new Color[0]; triangles = new int[0]; }
        /// <summary>
        /// Empty here; Unity computes normals from the triangles.
        /// </summary>
        public void RecalculateNormals() { }
    }

    public class Motion : Object { }
    public sealed class AnimationClip : Motion { }

    // An animator controller's state machine: from a state (null: any), once it has played afterSeconds and its
    // parameter (a bool that is true or a trigger, which it uses up) is set, the animator goes to the next state.
    public class RuntimeAnimatorController : Object
    {
        internal struct Transition { internal string from, to, parameter; internal float afterSeconds; }
        internal readonly List<Transition> transitions = new List<Transition>();
        /// <summary>
        /// Always empty here, unlike Unity, which lists the controller's clips.
        /// </summary>
        public AnimationClip[] animationClips { get { return new AnimationClip[0]; } }
        public RuntimeAnimatorController AddTransition(string from, string to, string parameter, float afterSeconds)
        {
            transitions.Add(new Transition { from = from, to = to, parameter = parameter, afterSeconds = afterSeconds });
            return this;
        }
    }
}
