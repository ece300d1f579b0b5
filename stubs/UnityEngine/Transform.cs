// Stand-in for the engine's Transform: the hierarchy, sibling order and local-to-world space.
using System.Collections.Generic;

namespace UnityEngine
{
	/// <summary>
	/// Position, rotation and scale of an object, relative to its parent.
	/// </summary>
	public class Transform : Component
	{
		internal Transform m_Parent;
		internal readonly List<Transform> m_Children = new List<Transform>();

		public Vector3 localPosition { get; set; }
		public Quaternion localRotation { get; set; } = Quaternion.identity;
		public Vector3 localScale { get; set; } = Vector3.one;

		public Transform parent { get { return m_Parent; } set { SetParent(value); } }

		public Transform root { get { return m_Parent == null ? this : m_Parent.root; } }

		public Vector3 position
		{
			get { return m_Parent == null ? localPosition : m_Parent.TransformPoint(localPosition); }
			set { localPosition = m_Parent == null ? value : m_Parent.InverseTransformPoint(value); }
		}

		public Quaternion rotation
		{
			get { return m_Parent == null ? localRotation : m_Parent.rotation * localRotation; }
			set { localRotation = m_Parent == null ? value : Quaternion.Inverse(m_Parent.rotation) * value; }
		}

		public Vector3 TransformPoint(Vector3 point)
		{
			Vector3 local = localPosition + localRotation * Vector3.Scale(localScale, point);
			return m_Parent == null ? local : m_Parent.TransformPoint(local);
		}

		public Vector3 InverseTransformPoint(Vector3 point)
		{
			Vector3 local = (m_Parent == null ? point : m_Parent.InverseTransformPoint(point)) - localPosition;
			local = Quaternion.Inverse(localRotation) * local;
			return new Vector3(local.x / localScale.x, local.y / localScale.y, local.z / localScale.z);
		}

		/// <summary>Moves in the object's own space.</summary>
		public void Translate(Vector3 translation) { position += rotation * translation; }

		public void SetParent(Transform newParent) { SetParent(newParent, true); }

		/// <summary>Keeps the world position and rotation unless told otherwise; the new child goes last among its siblings.</summary>
		public void SetParent(Transform newParent, bool worldPositionStays)
		{
			Vector3 worldPosition = position;
			Quaternion worldRotation = rotation;
			if (m_Parent != null) { m_Parent.m_Children.Remove(this); } else { Engine.s_Roots.Remove(gameObject); }
			m_Parent = newParent;
			if (m_Parent != null) { m_Parent.m_Children.Add(this); } else { Engine.s_Roots.Add(gameObject); }
			// Only position and rotation are restored here. Unity's SetParent with
			// worldPositionStays also changes localScale so that the world scale stays as it was.
			if (worldPositionStays)
			{
				position = worldPosition;
				rotation = worldRotation;
			}
			Engine.RefreshTree(gameObject);
		}

		public void SetAsLastSibling()
		{
			List<Transform> siblings = m_Parent != null ? m_Parent.m_Children : null;
			if (siblings != null)
			{
				siblings.Remove(this);
				siblings.Add(this);
			}
			else
			{
				Engine.s_Roots.Remove(gameObject);
				Engine.s_Roots.Add(gameObject);
			}
		}
	}
}
