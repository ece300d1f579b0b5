/*
 * Escape swaps between the help panel and another menu, hiding whichever is showing and showing
 * the other.
 */
using UnityEngine;

namespace MoreMountains.TopDownEngine
{
    public class HelpScreen : MonoBehaviour
    {

        public GameObject HelpUI;

        public GameObject OtherMenu;

        public void Update()
        {
            if (Input.GetKeyDown(KeyCode.Escape))
            {
                // activeInHierarchy counts a help panel under an inactive parent as closed, so
                // Escape then opens it.
                if (HelpUI.activeInHierarchy)
                {
                    HelpUI.SetActive(false);
                    OtherMenu.SetActive(true);
                }
                else
                {
                    HelpUI.SetActive(true);
                    OtherMenu.SetActive(false);
                }
            }
        }
    }
}
