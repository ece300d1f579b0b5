using UnityEngine;
using MoreMountains.Feedbacks;

namespace MoreMountains.Feel
{
	/// <summary>
	/// Something that can be picked, playing its feedback when it is
	/// </summary>
	public class Pickable : MonoBehaviour
	{
		/// the feedback to play when this gets picked
		public MMFeedbacks PickFeedback;

		/// <summary>
		/// Picks this object
		/// </summary>
		public virtual void PickMe()
		{
			PickFeedback?.PlayFeedbacks(transform.position);
		}
	}
}
