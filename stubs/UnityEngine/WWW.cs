// Stand-in for UnityEngine's WWW and Resources. WWW reads file:// URLs at once and http(s):// URLs
// in the background; yielded in a coroutine it waits until it is done. It keeps no download cache.
using System;
using System.Collections;
using System.IO;
using System.Linq;
using System.Net.Http;

namespace UnityEngine
{
    public class WWW : IEnumerator
    {
        private static readonly HttpClient client = new HttpClient();

        private readonly string url;
        private volatile bool done;
        private byte[] data;
        private string failure;
        private AssetBundle bundle;
        private Texture2D image;

        public WWW(string url)
        {
            this.url = url;
            Uri uri;
            if (!Uri.TryCreate(url, UriKind.Absolute, out uri))
            {
                Finish(null, "invalid url: " + url);
            }
            else if (uri.IsFile)
            {
                try
                {
                    Finish(File.ReadAllBytes(uri.LocalPath), null);
                }
                catch (IOException e)
                {
                    Finish(null, e.Message);
                }
            }
            else if (uri.Scheme == "http" || uri.Scheme == "https")
            {
                client.GetByteArrayAsync(uri).ContinueWith(t => Finish(t.IsFaulted ? null : t.Result, t.IsFaulted ? t.Exception.GetBaseException().Message : null));
            }
            else
            {
                Finish(null, "unsupported url: " + url);
            }
        }

        /// <summary>
        /// Unlike Unity, which keeps the downloaded bundle in its cache keyed by the version hash,
        /// this stub ignores hash and downloads anew on every call.
        /// </summary>
        public static WWW LoadFromCacheOrDownload(string url, Hash128 hash)
        {
            return new WWW(url);
        }

        private void Finish(byte[] bytes, string error)
        {
            data = bytes;
            failure = error;
            done = true;
        }

        public float progress
        {
            // Unity reports fractional progress while a download runs; this stub gives only 0
            // until done, then 1.
            get { return done ? 1f : 0f; }
        }

        public string error
        {
            get { return done ? failure : null; }
        }

        public AssetBundle assetBundle
        {
            get
            {
                if (bundle == null && data != null)
                {
                    bundle = AssetBundle.FromBytes(data);
                }
                return bundle;
            }
        }

        public Texture2D texture
        {
            get
            {
                if (image == null && data != null)
                {
                    image = Texture2D.FromImage(data, Path.GetFileNameWithoutExtension(url));
                }
                return image;
            }
        }

        public object Current
        {
            get { return null; }
        }

        public bool MoveNext()
        {
            return !done;
        }

        public void Reset()
        {
        }
    }

    public static class Resources
    {
        // The file at Application.dataPath/Resources/<path>.<any extension>; null when there is none.
        public static Object Load(string path)
        {
            string folder = Path.Combine(Application.dataPath, "Resources", Path.GetDirectoryName(path));
            string file = Directory.Exists(folder) ? Directory.GetFiles(folder, Path.GetFileName(path) + ".*").FirstOrDefault() : null;
            if (file == null)
            {
                return null;
            }
            string name = Path.GetFileNameWithoutExtension(file);
            return (Object)Texture2D.FromImage(File.ReadAllBytes(file), name) ?? new Object { name = name };
        }

        public static T Load<T>(string path) where T : Object
        {
            return Load(path) as T;
        }
    }
}
