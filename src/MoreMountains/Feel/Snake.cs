using System.Collections.Generic;
using UnityEngine;
using MoreMountains.Tools;

namespace MoreMountains.Feel
{
	/// <summary>
	/// The head of a snake (tagged "Snake", with an MMPositionRecorder): it grows body parts that follow it, each one trailing the one before
	/// </summary>
	public class Snake : MonoBehaviour
	{
		/// the body part to copy for each new part
		public SnakeBodyPart BodyPartPrefab;
		/// the body parts, from the head to the tail
		public List<SnakeBodyPart> BodyParts = new List<SnakeBodyPart>();

		/// <summary>
		/// Adds a body part that follows the last one (or the head if there is none yet)
		/// </summary>
		public virtual void AddNewBodyPart()
		{
			MMPositionRecorder target = (BodyParts.Count > 0) ? BodyParts[BodyParts.Count - 1].GetComponent<MMPositionRecorder>() : GetComponent<MMPositionRecorder>();
			SnakeBodyPart newPart = Instantiate(BodyPartPrefab);
			newPart.TargetRecorder = target;
			newPart.gameObject.SetActive(true);
			BodyParts.Add(newPart);
		}
	}
}
