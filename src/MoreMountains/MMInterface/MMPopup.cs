using UnityEngine;
using MoreMountains.Tools;

namespace MoreMountains.MMInterface
{
	/// <summary>
	/// A popup that opens and closes
	/// </summary>
	public class MMPopup : MonoBehaviour
	{
		/// whether the popup is open right now
		[MMReadOnly]
		public bool CurrentlyOpen = false;

		/// <summary>
		/// Opens the popup
		/// </summary>
		public virtual void Open()
		{
			CurrentlyOpen = true;
		}

		/// <summary>
		/// Closes the popup
		/// </summary>
		public virtual void Close()
		{
			CurrentlyOpen = false;
		}
	}
}
