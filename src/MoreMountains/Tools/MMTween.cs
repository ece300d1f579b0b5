using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;
using MoreMountains.Tools;

namespace MoreMountains.Tools
{
    /// <summary>
    /// Holds the curves a tween can follow.
    /// </summary>
    public class MMTween : MonoBehaviour
    {
        /// the curves a tween can follow
        public enum MMTweenCurve { LinearTween, EaseOutCubic }
    }
}
