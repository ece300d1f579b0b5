using UnityEngine;
using UnityEngine.Events;

namespace MoreMountains.Tools
{
	/// <summary>
	/// Place this class on any object to invoke Unity Events when receiving an MMGameEvent 
	/// </summary>
	public class MMGameEventToUnityEvent : MonoBehaviour, MMEventListener<MMGameEvent>
	{
		/// the event to trigger when the specified MMGameEvent gets triggered
		public UnityEvent events;
		/// whether or not debug mode is enabled
		public bool DebugLog;

		/// <summary>
		/// On enable, we start listening to MMGameEvents
		/// </summary>
		void OnEnable()
		{
			this.MMEventStartListening<MMGameEvent> ();
		}

		/// <summary>
		/// On disable, we stop listening to MMGameEvents
		/// </summary>
		void OnDisable()
		{
			this.MMEventStopListening<MMGameEvent> ();
		}

		public string MMGameEventName = "";

		/// <summary>
		/// When we get a MMGameEvent, we trigger our events
		/// </summary>
		/// <param name="eventType">MMGameEvent event.</param>
		public void OnMMEvent(MMGameEvent eventType)
		{
			// Static Equals compares by value and also matches when both names are null, without
			// throwing.
			if (System.Object.Equals(eventType.EventName,MMGameEventName))
			{
				// Left unassigned, this field stays null and nothing is invoked, though logging
				// below still runs.
				events?.Invoke();
				if (DebugLog)
				{
					// Time.time is seconds since play started, scaled by Time.timeScale.
					Debug.Log("MMGameEvent '"+eventType.EventName+ "' executed at " + Time.time);
				}
			}
		}
	}
}
