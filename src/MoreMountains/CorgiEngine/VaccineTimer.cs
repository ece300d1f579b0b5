/*
 * Keeps an integer temperature that a self-restarting coroutine raises by one every
 * TimeToIncreaseTemperature seconds, and kills the first player through LevelManager when it
 * reaches OverHeatTemperature. The rise is skipped while GameManager reports a dialogue
 * interaction. Other code can lower it with DecreaseTemperature or set it from LevelManager
 * values, and the GUI reads it through the two getters.
 */
using System.Collections;
using MoreMountains.Feedbacks;
using MoreMountains.Tools;
using UnityEngine;

namespace MoreMountains.CorgiEngine
{
    public class VaccineTimer : MonoBehaviour {
        [Header("Time Settings:")]
        public int                    StartTemperature;
        public int                    MinTemperature;
        public int                    OverHeatTemperature;
        public float                  TimeToIncreaseTemperature;
        
        private int CurrentTemperature;

        private bool CanRunSecondPassedCoroutine;
        void Start()
        {
            CurrentTemperature = StartTemperature;
            StartCoroutine("TemperatureRised");
        }

        void FixedUpdate()
        {
        }

        void UpdateTime()
        {

        }

        public string GetTemperatureAsString()
        {
            return CurrentTemperature.ToString() + "°C";
        }

        public int GetTemperatureAsInt()
        {
            return CurrentTemperature;
        }

        /// <summary>
        /// Each pass starts a fresh copy of itself before the overheat check, so the next wait is
        /// already running when the kill happens; the check is equality, so with
        /// OverHeatTemperature 40 the kill fires on the pass that moves 39 to 40.
        /// </summary>
        IEnumerator TemperatureRised()
        {
            yield return new WaitForSeconds(TimeToIncreaseTemperature);
            if(!GameManager.Instance.InDialogueInteraction)
                CurrentTemperature += 1;
            StartCoroutine("TemperatureRised");
            if(CurrentTemperature == OverHeatTemperature)
            {
                LevelManager.Instance.KillPlayer(LevelManager.Instance.Players[0]);
            }
        }

        public void DecreaseTemperature(int Degrees)
        {
            // Clamps at the floor: at 10 with MinTemperature 5, removing 8 leaves 5, not 2.
            if (CurrentTemperature - Degrees < MinTemperature)
                CurrentTemperature = MinTemperature;
            else
                CurrentTemperature -= Degrees;
        }

        public void ResetTimerOnDeath()
        {
            CurrentTemperature = LevelManager.Instance.OnTimerDrain();
        }

        public void ResetTimerOnOtherDeath()
        {
            CurrentTemperature = LevelManager.Instance.CurrentTime;
        }
    }
}
