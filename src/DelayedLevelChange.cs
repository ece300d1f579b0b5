/*
 * Waits a set number of seconds after StartWait is called, then asks the level manager to load the
 * level with the given name.
 */
using UnityEngine;
using UnityEngine.Events;
using System.Collections;
using MoreMountains.TopDownEngine;

public class DelayedLevelChange : MonoBehaviour
{
    public LevelManager Manager;
    public float Delay = 8f;

    public void StartWait(string nextLevel)
    {
        StartCoroutine(WaitCoroutine(this, nextLevel));
    }

    private static IEnumerator WaitCoroutine(DelayedLevelChange delayedLevelChange, string nextLevel)
    {
        // WaitForSeconds uses scaled time, so with the default Delay of 8 the level loads after
        // about 8 game seconds, and a time scale of zero holds it off.
        yield return new WaitForSeconds(delayedLevelChange.Delay);
        delayedLevelChange.Manager = FindObjectOfType<LevelManager>();
        Debug.Log(delayedLevelChange.Manager);
        LevelManager.Instance.GotoLevel(nextLevel);
    }

    public void Update()
    {
        
    }
}
