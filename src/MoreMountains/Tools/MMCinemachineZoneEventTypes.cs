/*
 * Defines the two kinds of CinemachineZone event: entering and leaving.
 */
namespace MoreMountains.Tools
{
    /// <summary>
    /// Passed to MMCinemachineZoneEvent.Trigger and stored in its Type field.
    /// </summary>
    public enum MMCinemachineZoneEventTypes { Enter, Exit }
}
