// Stand-in for UnityEngine's asset bundles. A bundle here is a JSON file, not Unity's format:
//   { "assets": [ { "name": "hero", "type": "GameObject",
//                   "components": [ { "type": "SerializedMonoBehaviour", "fields": { "assetPaths": [ "tex.ab" ] } } ] },
//                 { "name": "icon", "type": "Texture2D" },
//                 { "name": "AssetBundleManifest", "type": "AssetBundleManifest",
//                   "bundles": { "hero.ab": [ "tex.ab" ], "tex.ab": [] } } ] }
// "type" is GameObject, Texture2D, Object or AssetBundleManifest; a component's type is the name of
// a MonoBehaviour class, and "fields" sets its public fields. A manifest lists each bundle with its
// direct dependencies.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.Json;

namespace UnityEngine
{
    public class AssetBundle : Object
    {
        private readonly List<Object> assets = new List<Object>();
        private bool unloaded;

        public static AssetBundle CreateFromFile(string path)
        {
            return File.Exists(path) ? FromBytes(File.ReadAllBytes(path)) : null;
        }

        // Null when the bytes are not a bundle.
        internal static AssetBundle FromBytes(byte[] bytes)
        {
            try
            {
                using (JsonDocument doc = JsonDocument.Parse(bytes))
                {
                    AssetBundle bundle = new AssetBundle();
                    foreach (JsonElement asset in doc.RootElement.GetProperty("assets").EnumerateArray())
                    {
                        bundle.assets.Add(ReadAsset(asset));
                    }
                    return bundle;
                }
            }
            catch (Exception e) when (e is JsonException || e is InvalidOperationException || e is KeyNotFoundException)
            {
                return null;
            }
        }

        private static Object ReadAsset(JsonElement asset)
        {
            string name = asset.GetProperty("name").GetString();
            switch (asset.GetProperty("type").GetString())
            {
                case "GameObject":
                    GameObject go = new GameObject(name, false);
                    JsonElement components;
                    if (asset.TryGetProperty("components", out components))
                    {
                        foreach (JsonElement component in components.EnumerateArray())
                        {
                            AddComponent(go, component);
                        }
                    }
                    return go;
                case "Texture2D":
                    return new Texture2D { name = name };
                case "AssetBundleManifest":
                    return new AssetBundleManifest(name, asset.GetProperty("bundles").Deserialize<Dictionary<string, string[]>>());
                default:
                    return new Object { name = name };
            }
        }

        private static void AddComponent(GameObject go, JsonElement component)
        {
            string typeName = component.GetProperty("type").GetString();
            Type type = AppDomain.CurrentDomain.GetAssemblies()
                .Select(a => a.GetType(typeName))
                .FirstOrDefault(t => t != null && typeof(MonoBehaviour).IsAssignableFrom(t));
            if (type == null)
            {
                throw new KeyNotFoundException("no MonoBehaviour named " + typeName);
            }
            MonoBehaviour mono = go.AddComponent(type);
            JsonElement fields;
            if (component.TryGetProperty("fields", out fields))
            {
                foreach (JsonProperty field in fields.EnumerateObject())
                {
                    FieldInfo info = type.GetField(field.Name);
                    info.SetValue(mono, field.Value.Deserialize(info.FieldType));
                }
            }
        }

        public Object LoadAsset(string name)
        {
            return unloaded ? null : assets.FirstOrDefault(a => string.Equals(a.name, name, StringComparison.OrdinalIgnoreCase));
        }

        public T LoadAsset<T>(string name) where T : Object
        {
            return LoadAsset(name) as T;
        }

        public AssetBundleRequest LoadAssetAsync(string name, Type type)
        {
            Object asset = LoadAsset(name);
            return new AssetBundleRequest(type.IsInstanceOfType(asset) ? asset : null);
        }

        public string[] GetAllAssetNames()
        {
            return assets.Select(a => a.name).ToArray();
        }

        // Objects already taken from the bundle stay usable either way; the bundle itself is gone.
        public void Unload(bool unloadAllLoadedObjects)
        {
            unloaded = true;
        }
    }

    // Loading from the JSON bundle is done when the request is made, so it ends at its first step.
    public class AssetBundleRequest : IEnumerator
    {
        public Object asset { get; private set; }

        internal AssetBundleRequest(Object asset)
        {
            this.asset = asset;
        }

        public object Current
        {
            get { return null; }
        }

        public bool MoveNext()
        {
            return false;
        }

        public void Reset()
        {
        }
    }

    public class AssetBundleManifest : Object
    {
        private readonly Dictionary<string, string[]> bundles;

        internal AssetBundleManifest(string name, Dictionary<string, string[]> bundles)
        {
            this.name = name;
            this.bundles = bundles;
        }

        public string[] GetAllAssetBundles()
        {
            return bundles.Keys.ToArray();
        }

        // Direct and indirect dependencies, nearest first; a new array each call.
        public string[] GetAllDependencies(string assetBundleName)
        {
            List<string> result = new List<string>();
            Queue<string> pending = new Queue<string>();
            pending.Enqueue(assetBundleName);
            while (pending.Count > 0)
            {
                string[] direct;
                if (!bundles.TryGetValue(pending.Dequeue(), out direct))
                {
                    continue;
                }
                foreach (string dependency in direct)
                {
                    if (dependency != assetBundleName && !result.Contains(dependency))
                    {
                        result.Add(dependency);
                        pending.Enqueue(dependency);
                    }
                }
            }
            return result.ToArray();
        }

        // The JSON manifest holds no content hash: the stand-in's hash stands for the bundle's entry.
        public Hash128 GetAssetBundleHash(string assetBundleName)
        {
            string[] direct;
            bundles.TryGetValue(assetBundleName, out direct);
            return new Hash128(assetBundleName + ":" + string.Join(",", direct ?? new string[0]));
        }
    }

    public struct Hash128
    {
        private readonly string value;

        public Hash128(string value)
        {
            this.value = value;
        }

        public override string ToString()
        {
            return value;
        }
    }

    public class Texture2D : Object
    {
        // A PNG or JPEG file; null for any other bytes. The stand-in keeps no pixels.
        internal static Texture2D FromImage(byte[] bytes, string name)
        {
            bool png = bytes.Length >= 4 && bytes[0] == 0x89 && bytes[1] == 'P' && bytes[2] == 'N' && bytes[3] == 'G';
            bool jpeg = bytes.Length >= 3 && bytes[0] == 0xFF && bytes[1] == 0xD8 && bytes[2] == 0xFF;
            return png || jpeg ? new Texture2D { name = name } : null;
        }
    }
}
