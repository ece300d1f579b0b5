using UnityEngine;
using UnityEngine.Events;

namespace MoreMountains.Tools
{
    /// <summary>
    /// Add this component to a GameObject and have it listen to global MMGameEvents. Usage will vary depending on what you need.
    /// </summary>
    public class MMGameEventListener : MonoBehaviour, MMEventListener<MMGameEvent>
    {
        /// the name of the event this instance of MMGameEventListener is going to listen to
        public string eventName="";

        /// the event to trigger when an event named [eventName] is emitted
        public UnityEvent eventsWhenMMGameEventFires = new UnityEvent();

        /// <summary>
        /// A method called whenever an MMGameEvent is triggered
        /// </summary>
        public void OnMMEvent(MMGameEvent eventType)
        {
            // The comparison is exact and case-sensitive, so an event name that differs only in
            // letter case never runs the reactions.
            if (eventType.EventName == eventName)
            {
                // The null check covers a field cleared by script; an empty event list invokes
                // nothing.
                eventsWhenMMGameEventFires?.Invoke();
            }
        }

        /// <summary>
        /// Starts to listen to MMGameEvents
        /// </summary>
        void OnEnable()
        {
            // Registration follows the component's enabled state, so a disabled or inactive object
            // receives no events.
            this.MMEventStartListening<MMGameEvent>();
        }

        /// <summary>
        /// Stops listening to MMGameEvents
        /// </summary>
        void OnDisable()
        {
            // Unregistering here pairs with the registration in OnEnable, so a disabled or
            // destroyed listener is never called again.
            this.MMEventStopListening<MMGameEvent>();
        }
    }
}
