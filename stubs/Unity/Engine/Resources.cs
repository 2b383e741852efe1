// Stand-in for Unity's Resources (UnityEngine): loads Sprites, Texture2Ds, AudioClips and TextAssets from the Resources folder beside the game, fonts by name, and the player's registered prefabs.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace UnityEngine
{
    public static class Resources
    {
        static Dictionary<string, Func<GameObject>> prefabs = new Dictionary<string, Func<GameObject>>();
        static Dictionary<string, Object> cache = new Dictionary<string, Object>();

        static string Root { get { return Path.Combine(AppContext.BaseDirectory, "Resources"); } }

        public static void RegisterPrefab(string path, Func<GameObject> build) { prefabs[path] = build; }

        internal static void Clear() { cache.Clear(); }

        public static T Load<T>(string path) where T : Object { return Load(path, typeof(T)) as T; }
        public static Object Load(string path) { return Load(path, typeof(Object)); }

        static Object Load(string path, Type type)
        {
            path = path.Trim('/');
            string key = type.Name + ":" + path;
            Object o;
            if (cache.TryGetValue(key, out o) && o != null) return o;
            o = null;
            Func<GameObject> build;
            if (prefabs.TryGetValue(path, out build) && type.IsAssignableFrom(typeof(GameObject)))
            {
                GameObject g = null;
                PlayerLoop.Build(() => g = build(), true);
                o = g;
            }
            else if (type == typeof(Font) || (type == typeof(Object) && path.StartsWith("Font/")))
            {
                // A Font is made from the last part of the path alone, and no file is read, unlike
                // Unity, which returns null when no font asset is at that path.
                o = new Font { name = Path.GetFileName(path) };
            }
            else
            {
                string dir = Path.Combine(Root, Path.GetDirectoryName(path) ?? "");
                if (!Directory.Exists(dir)) return null;
                foreach (string f in Directory.GetFiles(dir, Path.GetFileName(path) + ".*").OrderBy(f => f, StringComparer.Ordinal))
                {
                    o = o ?? FromFile(f, type);
                }
            }
            cache[key] = o;
            return o;
        }

        public static T[] LoadAll<T>(string path) where T : Object
        {
            string dir = Path.Combine(Root, path.Trim('/'));
            if (!Directory.Exists(dir)) return new T[0];
            List<T> list = new List<T>();
            foreach (string f in Directory.GetFiles(dir, "*", SearchOption.AllDirectories).OrderBy(f => f, StringComparer.Ordinal))
            {
                string rel = Path.GetRelativePath(Root, f);
                T o = Load<T>(rel.Substring(0, rel.Length - Path.GetExtension(rel).Length).Replace('\\', '/'));
                if (o != null && !list.Contains(o)) list.Add(o);
            }
            return list.ToArray();
        }

        static Object FromFile(string file, Type type)
        {
            string ext = Path.GetExtension(file).ToLowerInvariant(), name = Path.GetFileNameWithoutExtension(file);
            if (ext == ".png")
            {
                Texture2D tex = new Texture2D(0, 0) { name = name };
                tex.LoadImage(File.ReadAllBytes(file));
                if (type.IsAssignableFrom(typeof(Sprite)))
                {
                    Sprite s = Sprite.Create(tex, new Rect(0, 0, tex.width, tex.height), Vector2.one / 2);
                    s.name = name;
                    return s;
                }
                return type.IsAssignableFrom(typeof(Texture2D)) ? tex : null;
            }
            if (ext == ".wav" && type.IsAssignableFrom(typeof(AudioClip))) return AudioClip.FromWav(name, File.ReadAllBytes(file));
            // Only .txt becomes a TextAsset here, while Unity also imports .json, .bytes, .csv,
            // .xml and other text extensions as TextAssets.
            if (ext == ".txt" && type.IsAssignableFrom(typeof(TextAsset)))
            {
                return new TextAsset { name = name, bytes = File.ReadAllBytes(file) };
            }
            return null;
        }
    }
}
