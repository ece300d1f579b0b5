/*
 * Turns a mouse swipe into an impulse on this object's rigidbody and pops the object when the
 * swipe is strong enough. Update records press and release positions and times, ApplySwipeForce
 * derives speed and then pushes and clamps velocity, and SwipeCheck compares the force with the
 * pop threshold. Static events report each release and each pop to any listener.
 */
using UnityEngine;

public class Renritro_BubbleController : MonoBehaviour
{
    #region Serialized Fields
    [SerializeField]
    [Tooltip("Minimum distance to register a swipe")]
    private float minSwipeDistance = 50f;

    [SerializeField][Tooltip("Max Force after Swipe")] float forceMultiplier;
    [SerializeField][Tooltip("Force Clamp")] float forceClamp;
    [SerializeField][Tooltip("Max swipe force before the bubble pops")] float maxSwipeForce;
    #endregion
    #region Private Fields
    Vector2 _startPos;
    Vector2 _endPos;
    bool _isSwiping;
    float _startTime;
    float _endTime;
    Rigidbody _bubbleRg;
    #endregion
    #region Event
    public delegate void SendEvent();
    public static event SendEvent OnBubbleWobble;
    public static event SendEvent OnBubblePop;
    #endregion
    #region Unity Lifecycle Methods
    #region OnEnable
    private void OnEnable()
    {
    }
    #endregion
    #region OnDisable
    private void OnDisable()
    {
    }
    #endregion
    #region OnDestroy
    private void OnDestroy()
    {
    }
    #endregion
    #region Start
    private void Start()
    {
        _bubbleRg = GetComponent<Rigidbody>();
    }
    #endregion
    #region Update
    private void Update()
    {
        // Input is read globally, so every object with this script responds to the same swipe; the
        // flag stops a release without a matching press from counting.
        if(Input.GetMouseButtonDown(0))
        {
            _startPos = Input.mousePosition;
            _startTime = Time.time;
            _isSwiping = true;
        }
        else if(Input.GetMouseButtonUp(0) && _isSwiping)
        {
            _endPos = Input.mousePosition;
            _endTime = Time.time;

            ApplySwipeForce();
            // Wobble fires on every completed swipe, even one that ApplySwipeForce ignored, and
            // before any pop event.
            OnBubbleWobble ?.Invoke();
            _isSwiping = false;
        }
    }
    #endregion
    #endregion

    #region Functions

    void ApplySwipeForce()
    {
        Vector2 swipeDirection = _endPos - _startPos;
        float swipeDuration = _endTime - _startTime;
        if (swipeDirection.magnitude < minSwipeDistance || swipeDuration == 0)
        {
            Debug.Log("Swipe too short or too fast, ignored.");
            return;
        }
        // Speed is in screen pixels per second: a 200-pixel swipe over 0.5 s gives 400, and with
        // forceMultiplier 0.01 the impulse is 4.
        float swipeSpeed = (swipeDirection.magnitude / swipeDuration);
        Vector2 swipeForceDirection = swipeDirection.normalized;
        //Providing the force to the bubble using AddForce
        _bubbleRg.AddForce(forceMultiplier * swipeSpeed * swipeForceDirection, ForceMode.Impulse);
        //Ensuring the bubble's velocity never exceeds a realistic movement
        _bubbleRg.velocity = Vector3.ClampMagnitude(_bubbleRg.velocity, forceClamp); 
        // The normalized direction has magnitude 1, so the checked value is forceMultiplier times
        // speed, taken before the velocity clamp.
        SwipeCheck(forceMultiplier * swipeSpeed * swipeForceDirection.magnitude);
    }
   
    void SwipeCheck(float forceCheck)
    {
        //Ensuring if swipes are a little too strong, it pops a bubble.
        if(forceCheck >= maxSwipeForce)
        {
             
            OnBubblePop ?.Invoke();
            Destroy(this.gameObject);
            Debug.Log("Bubble Popped");
        }
    }
    #endregion
}
