/*
 * Counts down or up like MMCountdown and also moves an Image's fill while the countdown runs.
 * ResetCountdown restores the time and sets the fill to its start value. Each frame, UpdateTime
 * then moves the fill toward the other end.
 */
using UnityEngine;
using UnityEngine.Serialization;
using UnityEngine.UI;

namespace MoreMountains.Tools
{
    /// <summary>
    /// A countdown class that lets you, surprisingly, count down or up precise times.
    /// </summary>
    [RequireComponent(typeof(Text))]
    [AddComponentMenu("More Mountains/Tools/Time/MMCountdown")]
    public class MMCountdownExFillMount : MMCountdown
    {
        /// <summary>
        /// When false, only the time changes and the image's fill is left as it is.
        /// </summary>
        public bool FillCountDownMode = true;
        public Image cooldownImage;
        /// <summary>
        /// When true, the fill starts at 0 and grows. When false, it starts at 1 and shrinks.
        /// </summary>
        public bool ReverseFillCountDown;

        protected override void Update()
        {
            // Nothing, time included, advances while the countdown is stopped.
            if (!_countdowning) { return; }
            UpdateTime();
            UpdateText();
            CheckForFloors();
            CheckForEnd();
        }
        
        public override void ResetCountdown()
        {
            CurrentTime = CountdownFrom;
            Initialization();
            // The start value must match the direction UpdateTime moves the fill in.
            if(!ReverseFillCountDown)
                cooldownImage.fillAmount = 1;
            if(ReverseFillCountDown)
                cooldownImage.fillAmount = 0;
        }
        protected override void UpdateTime()
        {
            if (Direction == MMCountdownDirections.Descending)
            {
                // The fill step is deltaTime divided by CountdownFrom. With CountdownFrom 5 and a
                // 0.02 s frame, the fill moves by 0.004 per frame, so it crosses the whole range
                // in 5 seconds.
                CurrentTime -= Time.deltaTime * CountdownSpeed;
                if (FillCountDownMode)
                {
                    if(!ReverseFillCountDown)
                        cooldownImage.fillAmount -= 1.0f / CountdownFrom * Time.deltaTime;
                    if(ReverseFillCountDown)
                    {
                        cooldownImage.fillAmount += 1 / CountdownFrom * Time.deltaTime;
                    }
                        
                }
            }
            else
            {
                CurrentTime += Time.deltaTime * CountdownSpeed;
                if (FillCountDownMode)
                {
                    if(!ReverseFillCountDown)
                        cooldownImage.fillAmount -= 1.0f / CountdownFrom * Time.deltaTime;
                    if(ReverseFillCountDown)
                    {
                        cooldownImage.fillAmount += 1 / CountdownFrom * Time.deltaTime;
                    }
                }
            }
        }
    }
}
