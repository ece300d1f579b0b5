using UnityEngine;
using UnityEngine.UI;

namespace MoreMountains.Tools
{
	/// <summary>
	/// A bar that shows a value between a minimum and a maximum, with a foreground image.
	/// </summary>
	public class MMProgressBar : MonoBehaviour
	{
		/// the image that shows the filled part of the bar
		public Image ForegroundBar;
		/// the value the bar shows, from 0 (empty) to 1 (full)
		public float BarProgress;

		/// <summary>
		/// Stores the current value, normalized between min and max.
		/// </summary>
		public virtual void SetBar(float currentValue, float minValue, float maxValue)
		{
			BarProgress = (currentValue - minValue) / (maxValue - minValue);
		}
	}
}
