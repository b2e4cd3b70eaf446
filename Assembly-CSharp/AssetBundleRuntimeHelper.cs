/*
 * Builds the AssetBundles folder path inside the streaming assets directory.
 */
using System.IO;
using UnityEngine;

public static class AssetBundleRuntimeHelper
{
    public static string GetDirectoryPath() => Path.Combine(Application.streamingAssetsPath, "AssetBundles");
}
