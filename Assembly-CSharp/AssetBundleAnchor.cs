/*
 * Keeps a set of objects referenced from a GameObject that persists across scene loads. Drop
 * creates that GameObject with the objects, and Lift destroys it.
 */
using UnityEngine;
using System;

public class AssetBundleAnchor : MonoBehaviour
{
    [SerializeField] private UnityEngine.Object[] anchoredObjects; 
    
    private void Awake() => DontDestroyOnLoad(gameObject);

    public void SetAnchoredObjects(UnityEngine.Object[] objectsToAnchor) => anchoredObjects = objectsToAnchor;

    public void Lift() => Destroy(gameObject);
    
    public static AssetBundleAnchor Drop(UnityEngine.Object[] objectsToAnchor, string name)
    {
        // The component is added at creation, so its Awake runs here and marks the object
        // persistent before the objects are assigned.
        var gameObject = new GameObject(name, new []{ typeof(AssetBundleAnchor) });
        var anchor = gameObject.GetComponent<AssetBundleAnchor>();
        anchor.SetAnchoredObjects(objectsToAnchor);
        return anchor;
    }
}
