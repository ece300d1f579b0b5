using System.Collections.Generic;
using UnityEngine;

namespace MoreMountains.Tools
{
    // Lets the player be lost track of: while concealed, a position marker stands in for the
    // player and every AI is pointed at it. Reveal puts the current target back.
    public class AITargetConcealment : MonoBehaviour
    {
        /// <summary>
        /// Keys are position markers and values are the players they stand for. Static, so every AI
        /// can map a marker back to its player without holding the component.
        /// </summary>
        static readonly Dictionary<Transform, Transform> Sources = new Dictionary<Transform, Transform>();

        Transform _lastSeen;

        /// <summary>Bumped whenever any concealment changes target resolution.</summary>
        public static int Revision { get; private set; }

        public bool IsConcealed
        {
            get { return _lastSeen != null; }
        }

        /// <summary>The player (or other live source) a target represents. A position marker
        /// reports its source, anything else reports itself.</summary>
        public static Transform TrackedSource(Transform target)
        {
            if (target != null && Sources.TryGetValue(target, out Transform source)) return source;
            return target;
        }

        public void Conceal()
        {
            if (IsConcealed) return;

            // The marker is a separate object left where the player stood, so it stays put while
            // the player moves on. Repeat calls while concealed return early, so there is only one
            // marker per component.
            _lastSeen = new GameObject("Concealed target - last seen position").transform;
            _lastSeen.position = transform.position;
            Sources[_lastSeen] = transform;
            // AIs can compare against Revision to tell when a resolved target may have changed,
            // without polling every player.
            Revision++;
        }

        public void Reveal()
        {
            if (_lastSeen == null) return;

            // Unregister before destroying, so TrackedSource never maps a destroyed marker.
            Sources.Remove(_lastSeen);
            // Destroy is deferred and only allowed in play mode. Outside play the object must go
            // at once.
            if (Application.isPlaying) Destroy(_lastSeen.gameObject);
            else DestroyImmediate(_lastSeen.gameObject);
            _lastSeen = null;
            Revision++;
        }

        public static bool IsHidden(Transform target)
        {
            if (target == null) return false;

            // Searches up the hierarchy, so a child transform of the player also counts as hidden.
            AITargetConcealment concealment = target.GetComponentInParent<AITargetConcealment>();
            return concealment != null && concealment.IsConcealed;
        }

        /// <summary>What an AI should aim and decide against: the player's position marker
        /// while they are concealed, the player themselves otherwise.</summary>
        public static Transform Resolve(Transform target)
        {
            if (target == null) return null;

            AITargetConcealment concealment = target.GetComponentInParent<AITargetConcealment>();
            // A marker passed in has no concealment in its own parents, so it resolves to itself.
            if (concealment != null && concealment.IsConcealed) return concealment._lastSeen;

            return target;
        }

        void OnDisable()
        {
            // A disabled component would leave the marker behind and AIs chasing it, so disabling
            // always reveals.
            Reveal();
        }
    }
}
