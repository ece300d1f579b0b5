using UnityEngine;
using System.Collections;
using System.Collections.Generic;

namespace MoreMountains.Tools
{	
	/// <summary>
	/// Add to a path GameObject and move it in your scene, it'll take care of interpolating along its path
	/// </summary>
	public partial class MMPath : MonoBehaviour
	{
		/// The list of path elements to use to generate the path
		public List<MMPathMovementElement> PathElements;
		/// Turn this to false if you only want to use this path for sibling paths
		public bool DisplayPath=true;

		/// <summary>
		/// Enumerates the interpolated points on the path
		/// </summary>
		public IEnumerator<Vector3> InterpolatedPoints
		{	
			get
			{
				// Fewer than two elements gives nothing to interpolate between, so the sequence is
				// empty.
				if (PathElements.Count < 2)
				{
					yield break;
				}

				// we initialize our element index to 1 (so that we interpolate from steps 0 to 1, then 1 to 2, etc)
				int elementIndex = 1;

				// Each segment runs from element index-1 to element index, so the last element is
				// only an end point.
				while (elementIndex < PathElements.Count)
				{
					// we add the current point in the list
					yield return transform.TransformPoint(PathElements[elementIndex-1].PathPosition);
				
					// we initialize the timer to 0
					float timer = 0f;
				
					// Travel time and time multiplier both come from the destination element; a
					// zero travel time skips the inner loop and yields only the end points.
					while (timer < PathElements[elementIndex].TravelTime)
					{					
						// we determine our point
						Vector3 interpolatedPoint = Vector3.Lerp(PathElements[elementIndex-1].PathPosition, PathElements[elementIndex].PathPosition, timer / PathElements[elementIndex].TravelTime);
						// Points are stored in local space and converted with this transform on
						// every yield, so moving the path object moves every later point.
						yield return transform.TransformPoint(interpolatedPoint);
					
						// the timer's value increases
						timer += Time.deltaTime*PathElements[elementIndex].TimeMultiplier;				
					}	
					// once the requested time has elapsed, we add the final point
					if ((elementIndex+1 == PathElements.Count) && PathElements[elementIndex].Loop)
					{
						// A looping last element yields the first point in place of its own
						// position, closing the path.
						yield return transform.TransformPoint(PathElements[0].PathPosition);
					}
					else
					{
						yield return transform.TransformPoint(PathElements[elementIndex].PathPosition);	
					}
				
					// we increment our counter
					elementIndex++;
				}
			}
		}
		
		/// <summary>
		/// Returns the next element from the current one passed as a parameter
		/// </summary>
		/// <returns>The next element on the path from a certain one.</returns>
		/// <param name="currentElement">The current element to get the next element from.</param>
		public MMPathMovementElement GetNextElementOnPathFrom(MMPathMovementElement currentElement)
		{
			return GetNextElementOnPathFrom(null,currentElement);
		}
		
		/// <summary>
		/// Returns the next element from the current one passed as a parameter. If the current element is null, returns a random element
		/// </summary>
		public MMPathMovementElement GetNextElementOnPathFrom(MMPath controller, MMPathMovementElement currentElement)
		{ 			
			// Gives -1 when the element is not in the list, which the range check below turns into
			// null.
			int index=PathElements.IndexOf(currentElement);
			int length=PathElements.Count;
				
			// A null current element gives a random one, and the lookup above still ran; an empty
			// list throws here.
			if (currentElement==null)
				return PathElements[Random.Range(0,length)];
			
			// The last element, or one not on the path, has no successor, so null is returned.
			if ((index+1>length-1) || (index<0))
				return null;
			
			return PathElements[index+1];
		}
		
		/// <summary>
		/// Returns a path element at random
		/// </summary>
		/// <returns>The random path element.</returns>
		public MMPathMovementElement GetRandomPathElement()
		{
			// An empty list makes Range return 0 and the indexer throws.
			return (PathElements[Random.Range(0,PathElements.Count)]);
		}	
	}
}
