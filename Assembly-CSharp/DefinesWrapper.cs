using UnityEngine;

public static class DefinesWrapper
{
#if USE_FULL_ASSET_BUNDLES
    public static bool UseFullAssetBundles => true;
#else
    public static bool UseFullAssetBundles => false;
#endif
}
