using UnityEngine;
using UnityEngine.UI;

namespace MoreMountains.Tools
{
	/// <summary>
	/// Counts from one time to another, up or down, at a given speed, shows the time in its Text and
	/// stops at its end value.
	/// </summary>
	[RequireComponent(typeof(Text))]
	public class MMCountdown : MonoBehaviour
	{
		/// the possible directions of the count
		public enum MMCountdownDirections { Ascending, Descending }

		/// the time the countdown starts from
		public float CountdownFrom = 60f;
		/// the time the countdown ends at
		public float CountdownTo = 0f;
		/// whether the time goes up or down
		public MMCountdownDirections Direction = MMCountdownDirections.Descending;
		/// how many seconds of the count pass each second
		public float CountdownSpeed = 1f;
		/// the current time of the count
		public float CurrentTime;

		protected Text _text;
		protected bool _countdowning;

		/// <summary>
		/// Starts the count from CountdownFrom.
		/// </summary>
		protected virtual void Start()
		{
			ResetCountdown();
		}

		/// <summary>
		/// While counting, moves the time on, shows it, keeps it from passing its end and stops there.
		/// </summary>
		protected virtual void Update()
		{
			if (!_countdowning)
			{
				return;
			}
			UpdateTime();
			UpdateText();
			CheckForFloors();
			CheckForEnd();
		}

		/// <summary>
		/// Gets the Text, shows the current time and starts counting.
		/// </summary>
		protected virtual void Initialization()
		{
			_text = GetComponent<Text>();
			UpdateText();
			_countdowning = true;
		}

		/// <summary>
		/// Puts the time back to CountdownFrom and counts again.
		/// </summary>
		public virtual void ResetCountdown()
		{
			CurrentTime = CountdownFrom;
			Initialization();
		}

		/// <summary>
		/// Moves the time on by this frame's time, at the countdown's speed and in its direction.
		/// </summary>
		protected virtual void UpdateTime()
		{
			if (Direction == MMCountdownDirections.Descending)
			{
				CurrentTime -= Time.deltaTime * CountdownSpeed;
			}
			else
			{
				CurrentTime += Time.deltaTime * CountdownSpeed;
			}
		}

		/// <summary>
		/// Writes the current time into the Text.
		/// </summary>
		protected virtual void UpdateText()
		{
			_text.text = CurrentTime.ToString("0.00");
		}

		/// <summary>
		/// Keeps the time from passing the end value: its floor when descending, its ceiling when ascending.
		/// </summary>
		protected virtual void CheckForFloors()
		{
			bool passed = (Direction == MMCountdownDirections.Descending) ? CurrentTime < CountdownTo : CurrentTime > CountdownTo;
			if (passed)
			{
				CurrentTime = CountdownTo;
			}
		}

		/// <summary>
		/// Stops counting once the time is at its end value, and shows that value.
		/// </summary>
		protected virtual void CheckForEnd()
		{
			if (CurrentTime == CountdownTo)
			{
				_countdowning = false;
				UpdateText();
			}
		}
	}
}
