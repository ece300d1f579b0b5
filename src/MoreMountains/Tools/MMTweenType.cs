namespace MoreMountains.Tools
{
	/// <summary>
	/// The curve a tween follows.
	/// </summary>
	public class MMTweenType
	{
		public MMTween.MMTweenCurve MMTweenCurve;

		public MMTweenType(MMTween.MMTweenCurve newCurve)
		{
			MMTweenCurve = newCurve;
		}
	}
}
