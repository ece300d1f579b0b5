using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Events;

namespace MoreMountains.Tools
{
    [AddComponentMenu("More Mountains/Tools/Activation/MMTriggerAndCollisionDisabler")]
    public class MMTriggerAndCollisionDisabler : MonoBehaviour
    {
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
            
            // Each state array lines up by index with its collider array, so the restore loops can
            // hand each collider its own earlier setting.
            var colliders3DStates = new bool[colliders3D.Length];
            var colliders2DStates = new bool[colliders2D.Length];

            for (int i = 0; i < colliders3D.Length; i++)
            {
                // Each state is saved before the collider is turned off; reading it afterwards
                // would always give false.
                colliders3DStates[i] = colliders3D[i].enabled;
                colliders3D[i].enabled = false;
            }

            for (int i = 0; i < colliders2D.Length; i++)
            {
                colliders2DStates[i] = colliders2D[i].enabled;
                colliders2D[i].enabled = false;
            }

            // WaitForSeconds uses scaled time, so a time scale of zero holds everything off until
            // time runs again.
            yield return new WaitForSeconds(duration);

            // The handler is always turned back on, whatever its state was before.
            triggerComponent.enabled = true;

            for (int i = 0; i < colliders3D.Length; i++)
            {
                colliders3D[i].enabled = colliders3DStates[i];
            }

            for (int i = 0; i < colliders2D.Length; i++)
            {
                colliders2D[i].enabled = colliders2DStates[i];
            }
        }
    }
}
