/*
 * A singleton placed in the scene that hands out a serialized global installer config through a
 * static accessor. The first instance to wake becomes the singleton, and later instances only log
 * an error.
 */
using UnityEngine;
using Zenject;

public class ZenjectConfigProvider : MonoBehaviour
{
    [SerializeField] private GlobalInstallerConfig config;
    private static ZenjectConfigProvider instance;
    private void Awake()
    {
        if (instance == null) instance = this;
        else Debug.LogError($"Tried to instantiate {nameof(ZenjectConfigProvider)} twice");
    }

    public static GlobalInstallerConfig GetConfig()
    {
        // A call made before any instance wakes, or with none present, logs an error and gets
        // null.
        if (instance == null)
        {
            Debug.LogError($"No {nameof(ZenjectConfigProvider)} instance");
            return null;
        }
        
        return instance.config;
    }
    
}
