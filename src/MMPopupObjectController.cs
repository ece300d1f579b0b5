using UnityEngine;
using MoreMountains.MMInterface;

public class MMPopupObjectController : MonoBehaviour
{
    [Tooltip("要监控的MMPopup组件")]
    public MMPopup targetPopup;

    [Tooltip("当Popup打开时激活，关闭时禁用的对象")]
    public GameObject targetObject;

    [Tooltip("当Popup打开时禁用，关闭时激活的对象")]
    public GameObject inverseTargetObject;

    /// <summary>
    /// Starts false and is not set in Start, so a popup already open at start triggers one more
    /// sync on the first frame.
    /// </summary>
    private bool _lastOpenState;

    private void Start()
    {
        if (targetPopup == null)
        {
            // Falls back to an MMPopup on this same GameObject when none is assigned.
            targetPopup = GetComponent<MMPopup>();
        }

        if (targetPopup == null)
        {
            Debug.LogError("MMPopupObjectController: 没有找到MMPopup组件!");
            // Leaves both objects as they are; Update then does nothing either, since targetPopup
            // stays null.
            return;
        }

        UpdateObjectState();
    }

    private void Update()
    {
        // Polls every frame but only re-syncs when the open state has changed since the last sync.
        if (targetPopup != null && _lastOpenState != targetPopup.CurrentlyOpen)
        {
            UpdateObjectState();
            _lastOpenState = targetPopup.CurrentlyOpen;
        }
    }

    private void UpdateObjectState()
    {
        if (targetPopup != null)
        {
            if (targetObject != null)
            {
                targetObject.SetActive(targetPopup.CurrentlyOpen);
            }

            // Either object may be unassigned and is simply skipped.
            if (inverseTargetObject != null)
            {
                inverseTargetObject.SetActive(!targetPopup.CurrentlyOpen);
            }
        }
    }
}
