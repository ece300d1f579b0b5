namespace MoreMountains.TopDownEngine
{
	/// <summary>
	/// The character's pause ability, which PlayerInputBlocker permits or forbids.
	/// </summary>
	public class CharacterPause : CharacterAbility
	{
	}
}
