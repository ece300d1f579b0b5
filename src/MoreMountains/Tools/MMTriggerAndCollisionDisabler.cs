using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Events;

namespace MoreMountains.Tools
{
    [AddComponentMenu("More Mountains/Tools/Activation/MMTriggerAndCollisionDisabler")]
    public class MMTriggerAndCollisionDisabler : MonoBehaviour
    {
        /// <summary>
        /// The colliders' states from before the disable under way, saved by the call that started
        /// it, and the count of calls, so that only the latest one turns things back on.
        /// </summary>
        protected bool[] _colliders3DStates;
        protected bool[] _colliders2DStates;
        protected int _disableCalls;

        public virtual void TemporarilyDisable(float duration = 5f)
        {
            StartCoroutine(TemporarilyDisableCoroutine(duration));
        }

        protected virtual IEnumerator TemporarilyDisableCoroutine(float duration)
        {
            var triggerComponent = GetComponent<MMTriggerAndCollision>();
            if (triggerComponent == null)
            {
                Debug.LogWarning("MMTriggerAndCollisionDisabler: 未找到MMTriggerAndCollision组件");
                yield break;
            }

            triggerComponent.enabled = false;

            var colliders3D = GetComponents<Collider>();
            var colliders2D = GetComponents<Collider2D>();
            int call = ++_disableCalls;
            
            // Each state array lines up by index with its collider array, so the restore loops can
            // hand each collider its own earlier setting. A call made while a disable is under way
            // keeps the states saved before it, as the colliders are already off.
            bool saves = _colliders3DStates == null;
            if (saves)
            {
                _colliders3DStates = new bool[colliders3D.Length];
                _colliders2DStates = new bool[colliders2D.Length];
            }

            for (int i = 0; i < colliders3D.Length; i++)
            {
                // Each state is saved before the collider is turned off; reading it afterwards
                // would always give false.
                if (saves)
                {
                    _colliders3DStates[i] = colliders3D[i].enabled;
                }
                colliders3D[i].enabled = false;
            }

            for (int i = 0; i < colliders2D.Length; i++)
            {
                if (saves)
                {
                    _colliders2DStates[i] = colliders2D[i].enabled;
                }
                colliders2D[i].enabled = false;
            }

            // WaitForSeconds uses scaled time, so a time scale of zero holds everything off until
            // time runs again.
            yield return new WaitForSeconds(duration);

            // A later call is under way and turns things back on when it ends.
            if (call != _disableCalls)
            {
                yield break;
            }

            // The handler is always turned back on, whatever its state was before.
            triggerComponent.enabled = true;

            for (int i = 0; i < colliders3D.Length; i++)
            {
                colliders3D[i].enabled = _colliders3DStates[i];
            }

            for (int i = 0; i < colliders2D.Length; i++)
            {
                colliders2D[i].enabled = _colliders2DStates[i];
            }
            _colliders3DStates = null;
            _colliders2DStates = null;
        }
    }
}
