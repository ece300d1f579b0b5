using UnityEngine;
using UnityEngine.SceneManagement;
using MoreMountains.Tools;

namespace MoreMountains.Tools
{	
    /// <summary>
    /// What behavior to apply after finishing the transition, will unload all scenes, the active one, or none
    /// </summary>
    public enum MMAdditiveSceneLoadingUnloadBehavior { None, ActiveScene, AllScenes }
}
