/*
 * Turns the player into a bubble for a fixed time. TryBubble refuses an idle player; otherwise a
 * coroutine switches input to the "Bubble" map, disables movement, hides the sprite, shows the
 * bubble at the player and spawns a rotation UI above it. After bubbleInternalDuration seconds the
 * player is moved to the bubble, and delayTrigger plays the pop animation, waits popDuration, then
 * restores sprite, movement and the "Player" map. Escape can end a bubble early by skipping
 * straight to delayTrigger.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using MoreMountains.Feedbacks;
using UnityEngine.Events;

namespace MoreMountains.TopDownEngine
{
    public class BubbleSystem : MonoBehaviour
    {

        /// <summary>
        /// Set in Start, so it holds the last instance that started and is null before any has; the
        /// bubble ability reaches the system through it.
        /// </summary>
        public static BubbleSystem s_system;

        public Character PlayerCharacter;

        public Animator BubbleAnimator;

        public MMFeedbacks BubbleStartFeedback;

        public MMFeedbacks BubblePopFeedback;

        public Transform BubbleObject;

        public GameObject RotationUI;

        public float radius;

        public float popDuration;
        public float bubbleCooldown;
        public float bubbleInternalDuration;

        public void Start()
        {
            s_system = this;
        }

        public bool TryBubble()
        {
            // An idle player gets false and no state changes.
            if (PlayerCharacter.MovementState.CurrentState == CharacterStates.MovementStates.Idle)
            {
                return false;
            }
            StartCoroutine(BubbleTransformation());
            return true;

        }

        private IEnumerator<WaitForSeconds> BubbleTransformation()
        {
            InputManager.Instance.CurrentMap = "Bubble";

            BubbleStartFeedback?.PlayFeedbacks();

            Vector3 bubblePosition = PlayerCharacter.transform.position;
            BubbleObject.transform.position = bubblePosition;

            PlayerCharacter.GetComponent<CharacterMovement>().enabled = false;

            BubbleObject.localScale = new Vector3(2, 2, 2);
            BubbleObject.localRotation = Quaternion.Euler(0, 0, 0);

            BubbleAnimator.SetBool("Bubbling", true);
            BubbleObject.gameObject.SetActive(true);
            PlayerCharacter._spriteRenderer.enabled = false;

            float timeStarted = Time.time;


            GameObject rotationUI = Instantiate(RotationUI, this.transform);
            rotationUI.transform.position = bubblePosition + new Vector3(0, 2, 0);

            // Polls Time.time every frame, so the wait follows scaled game time.
            while ((Time.time - timeStarted) < bubbleInternalDuration)
            {
                yield return null;
            }

            // Copies the bubble's position back, so any move of the bubble during the wait carries
            // the player with it.
            PlayerCharacter.transform.position = BubbleObject.transform.position;
            delayTrigger();
        }

        private async void delayTrigger()
        {
            BubbleAnimator.SetTrigger("BubblePop");
            // Task.Delay counts real milliseconds, so popDuration 0.5 gives 500 and the wait
            // ignores Time.timeScale.
            await System.Threading.Tasks.Task.Delay((int)(popDuration * 1000));
            BubbleObject.gameObject.SetActive(false);
            PlayerCharacter._spriteRenderer.enabled = true;
            PlayerCharacter.GetComponent<CharacterMovement>().enabled = true;

            BubblePopFeedback?.PlayFeedbacks();
            InputManager.Instance.CurrentMap = "Player";
            
        }


        // Update is called once per frame
        public void Update()
        {
            // GetKeyDown is true on the frame of the press only, so holding Escape pops a bubble
            // once; with no bubble out there is nothing to pop. delayTrigger plays the pop feedback.
            if (Input.GetKeyDown(KeyCode.Escape) && BubbleObject.gameObject.activeSelf)
            {
                if (PlayerCharacter.MovementState.CurrentState != CharacterStates.MovementStates.Idle)
                {
                    // Stopping the transformation coroutine first keeps it from calling
                    // delayTrigger a second time when its timer runs out.
                    StopAllCoroutines();
        
                    delayTrigger();
                }
        
            }
        }
    }
}
