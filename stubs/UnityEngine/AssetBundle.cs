// Stand-in for the Unity engine's asset bundles. A bundle file here is plain text: each non-empty line
// is one asset, a plain Object named by the line.
using System.IO;
using System.Linq;

namespace UnityEngine
{
    public class AssetBundle : Object
    {
        Object[] assets;

        /// <summary>The request's assetBundle is null when no file is at path.</summary>
        public static AssetBundleCreateRequest LoadFromFileAsync(string path)
        {
            AssetBundle bundle = null;
            if (File.Exists(path))
            {
                bundle = new AssetBundle { name = Path.GetFileName(path) };
                bundle.assets = File.ReadAllLines(path).Where(line => line.Trim().Length > 0)
                    .Select(line => new Object { name = line.Trim() }).ToArray();
            }
            return new AssetBundleCreateRequest { assetBundle = bundle, isDone = true };
        }

        public AssetBundleRequest LoadAllAssetsAsync<T>() where T : Object
        {
            return new AssetBundleRequest { allAssets = assets.OfType<T>().ToArray<Object>(), isDone = true };
        }
    }

    public class AssetBundleCreateRequest : AsyncOperation
    {
        public AssetBundle assetBundle { get; internal set; }
    }

    public class AssetBundleRequest : AsyncOperation
    {
        public Object[] allAssets { get; internal set; }
    }
}
