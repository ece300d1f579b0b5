using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;
using MoreMountains.Tools;

namespace MoreMountains.Tools
{
    /// <summary>
    /// A MonoBehaviour with no members, so it adds only its type.
    /// </summary>
    public class MMTween : MonoBehaviour
    {
    }
}
