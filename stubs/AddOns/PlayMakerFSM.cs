// Stand-in for the state-machine add-on's component (PlayMakerFSM).
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// A state machine that receives events; it keeps them in order for the driver.
/// </summary>
public class PlayMakerFSM : MonoBehaviour
{
	/// <summary>Every event received, in order.</summary>
	public readonly List<string> Events = new List<string>();

	public void SendEvent(string eventName) { Events.Add(eventName); }
}
