using System;
using System.Collections.Generic;
using UnityEngine;

namespace MoreMountains.Tools
{
	/// <summary>
	/// A listener of events of one type.
	/// </summary>
	public interface MMEventListener<T>
	{
		void OnMMEvent(T eventType);
	}

	/// <summary>
	/// Hands each event to every listener registered for its type, in the order they registered.
	/// </summary>
	public static class MMEventManager
	{
		static readonly Dictionary<Type, List<object>> _subscribersList = new Dictionary<Type, List<object>>();

		/// <summary>
		/// Sends the event to the listeners of its type; a listener may stop listening while it is called.
		/// </summary>
		public static void TriggerEvent<T>(T newEvent) where T : struct
		{
			List<object> listeners;
			if (!_subscribersList.TryGetValue(typeof(T), out listeners))
			{
				return;
			}
			foreach (object listener in listeners.ToArray())
			{
				((MMEventListener<T>)listener).OnMMEvent(newEvent);
			}
		}

		/// <summary>
		/// Registers the caller for events of type T, once.
		/// </summary>
		public static void MMEventStartListening<T>(this MMEventListener<T> caller) where T : struct
		{
			List<object> listeners;
			if (!_subscribersList.TryGetValue(typeof(T), out listeners))
			{
				listeners = _subscribersList[typeof(T)] = new List<object>();
			}
			if (!listeners.Contains(caller))
			{
				listeners.Add(caller);
			}
		}

		/// <summary>
		/// Unregisters the caller from events of type T.
		/// </summary>
		public static void MMEventStopListening<T>(this MMEventListener<T> caller) where T : struct
		{
			List<object> listeners;
			if (_subscribersList.TryGetValue(typeof(T), out listeners))
			{
				listeners.Remove(caller);
			}
		}
	}
}
