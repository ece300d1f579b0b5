using UnityEngine;
using UnityEngine.Events;

namespace MoreMountains.Feedbacks
{
	/// <summary>
	/// A feedback to play on demand: playing it runs what it holds, its OnPlay reactions.
	/// </summary>
	public class MMFeedbacks : MonoBehaviour
	{
		/// what playing this feedback does
		public UnityEvent OnPlay = new UnityEvent();

		/// <summary>
		/// Plays the feedback at its own position.
		/// </summary>
		public virtual void PlayFeedbacks()
		{
			PlayFeedbacks(transform.position);
		}

		/// <summary>
		/// Plays the feedback at the given position.
		/// </summary>
		public virtual void PlayFeedbacks(Vector3 position)
		{
			OnPlay.Invoke();
		}
	}
}
