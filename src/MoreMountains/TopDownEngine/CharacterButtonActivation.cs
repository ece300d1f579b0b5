namespace MoreMountains.TopDownEngine
{
	/// <summary>
	/// The character's button activation ability, which PlayerInputBlocker permits and turns off.
	/// </summary>
	public class CharacterButtonActivation : CharacterAbility
	{
	}
}
