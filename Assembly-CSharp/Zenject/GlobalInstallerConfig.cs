using UnityEngine;

namespace Zenject
{
    /// <summary>
    /// The installers' shared settings, an asset that ZenjectConfigProvider serves.
    /// </summary>
    public class GlobalInstallerConfig : ScriptableObject
    {
    }
}
