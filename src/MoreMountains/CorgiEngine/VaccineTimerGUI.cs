/*
 * Shows the VaccineTimer temperature in a UI Text every frame and tints it by three temperature
 * bands. The text is hidden while GameManager reports a dialogue interaction.
 */
using MoreMountains.Feedbacks;
using UnityEngine;
using UnityEngine.UI;
using MoreMountains.CorgiEngine;

namespace MoreMountains.CorgiEngine
{
    public class VaccineTimerGUI : MonoBehaviour
    {
        [Header("Vaccine Timer Controller:")]
        public VaccineTimer VacTimerController;

        [Header("Color Settings")]
        public int GoodTimeMin;
        public Color32 GoodTimeColor;
        public int AverageTimeMin;
        public Color32 AverageTimeColor;
        public Color32 BadTimeColor;

        [Header("UI Settings:")]
        public Text                           TimerText;
        // Start is called before the first frame update
        void Start()
        {
            TimerText.enabled = true;
        }

        // Update is called once per frame
        void Update()
        {
            UpdateTemperatureText();
        }

        void UpdateTemperatureText()
        {
            // Hides the readout during dialogue, the same condition under which VaccineTimer stops
            // rising, and re-enables it on the first frame after.
            if(!GameManager.Instance.InDialogueInteraction)
            {
                TimerText.enabled = true;
                TimerText.text = VacTimerController.GetTemperatureAsString();
                UpdateTimerColor();
            }
            else
            {
                TimerText.enabled = false;
            }
        }

        void UpdateTimerColor()
        {
            // Lower is better: with GoodTimeMin 20 and AverageTimeMin 30, a temperature of 20 is
            // good, 25 is average, and 30 or more is bad.
            if (VacTimerController.GetTemperatureAsInt() <= GoodTimeMin)
                TimerText.color = GoodTimeColor;
            else if(VacTimerController.GetTemperatureAsInt() > GoodTimeMin && VacTimerController.GetTemperatureAsInt() < AverageTimeMin)
                TimerText.color = AverageTimeColor;
            else
                TimerText.color = BadTimeColor;
        }
    }
}
