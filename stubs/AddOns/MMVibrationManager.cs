// Stand-in for the phone haptics device plug-in (MoreMountains.NiceVibrations.MMVibrationManager).
namespace MoreMountains.NiceVibrations
{
	public static class MMVibrationManager
	{
		/// <summary>Whether the haptic engine was set up (for the driver).</summary>
		public static bool iOSHapticsInitialized { get; internal set; }

		public static void iOSInitializeHaptics() { iOSHapticsInitialized = true; }
	}
}
