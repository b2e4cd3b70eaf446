/*
 * When the full-asset-bundles define is set, loads the common bundle from the streaming assets
 * folder, loads all of its assets and hands them to a persistent anchor, then loads the menu
 * bundle. With the define off, Load returns null, so callers must handle a null coroutine.
 */
using System.Collections;
using System.IO;
using UnityEngine;

public class StartupAssetBundleLoader : MonoBehaviour
{
    private bool IsNeeded => DefinesWrapper.UseFullAssetBundles;

    public Coroutine Load() => IsNeeded ? StartCoroutine(LoadEnumerator()) : null;
    
    private IEnumerator LoadEnumerator() 
    {
        var directoryPath = AssetBundleRuntimeHelper.GetDirectoryPath();
        if (!IsNeeded) yield break;
        
        var bundleOperation = AssetBundle.LoadFromFileAsync(CombinePath(directoryPath, "common_all"));
        yield return bundleOperation;
        // If the common bundle fails to load, the sequence stops and the menu bundle is not loaded
        // either.
        if (bundleOperation.assetBundle == null) yield break;
        
        var operation = bundleOperation.assetBundle.LoadAllAssetsAsync<UnityEngine.Object>();
        yield return operation;

        var assets = operation.allAssets;
        AssetBundleAnchor.Drop(assets, this.name);
        
        // A coroutine waiting on Load resumes only after this bundle finishes loading.
        yield return AssetBundle.LoadFromFileAsync(CombinePath(directoryPath, "menu"));
    }

    private static string CombinePath(string directoryPath, string name) => Path.Combine(directoryPath, name);
}
