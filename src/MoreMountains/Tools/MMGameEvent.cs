namespace MoreMountains.Tools
{
	/// <summary>
	/// A game-wide event known by its name.
	/// </summary>
	public struct MMGameEvent
	{
		public string EventName;

		public MMGameEvent(string newName)
		{
			EventName = newName;
		}

		/// <summary>
		/// Sends an event of that name to every MMGameEvent listener.
		/// </summary>
		public static void Trigger(string newName)
		{
			MMEventManager.TriggerEvent(new MMGameEvent(newName));
		}
	}
}
