/*
 * Plays sound effects in response to the bubble controller's static events. A wobble plays the
 * first clip and a pop plays the second, both through one shared audio source. Handlers are
 * attached while the object is enabled and detached when it is disabled.
 */
using UnityEngine;

public class Renritro_AudioManager : MonoBehaviour
{
    #region Serialized Fields
    [SerializeField][Tooltip("Audio Source for SFX")] AudioSource audSFX = null;
    [SerializeField][Tooltip("Audio Clip SFX")] AudioClip[] sfxClips;
    #endregion
    #region Unity Lifecycle Methods
    #region OnEnable
    private void OnEnable()
    {
        Renritro_BubbleController.OnBubbleWobble += OnBubbleWobbleEventReceived;
        Renritro_BubbleController.OnBubblePop += OnBubblePopEventReceived;
    }
    #endregion
    #region OnDisable
    private void OnDisable()
    {
        Renritro_BubbleController.OnBubbleWobble -= OnBubbleWobbleEventReceived;
        Renritro_BubbleController.OnBubblePop -= OnBubblePopEventReceived;
    }
    #endregion
    #region OnDestroy
    private void OnDestroy()
    {
        Renritro_BubbleController.OnBubbleWobble -= OnBubbleWobbleEventReceived;
    }
    #endregion
    #region Start
    private void Start()
    {
    }
    #endregion
    #region Update
    private void Update()
    {
    }
    #endregion
    #endregion
    #region Functions

    /// <summary>
    /// Plays the clip in the given slot as a one-shot, so overlapping sounds do not cut each other
    /// off; sfxClips needs at least two entries for the handlers below.
    /// </summary>
    private void AudioAcess(int index)
    {
        audSFX.PlayOneShot(sfxClips[index]); 
    }

    /// <summary>
    /// Method for the Bubble Wobble event
    /// </summary>
    void OnBubbleWobbleEventReceived()
    {
        AudioAcess(0);
    }

    /// <summary>
    /// Method for the Bubble Pop event
    /// </summary>
    void OnBubblePopEventReceived()
    {
        AudioAcess(1); 
    }
    #endregion
}
