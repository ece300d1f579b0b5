// Stand-in for the engine's UI (UnityEngine.UI), event system (UnityEngine.EventSystems) and scene events (UnityEngine.Events).
using System.Collections.Generic;
using UnityEngine.EventSystems;
using UnityEngine.Events;

namespace UnityEngine.Events
{
	public delegate void UnityAction();

	/// <summary>
	/// A list of reactions that Invoke runs in order.
	/// </summary>
	public class UnityEvent
	{
		readonly List<UnityAction> m_Listeners = new List<UnityAction>();

		public void AddListener(UnityAction call) { m_Listeners.Add(call); }

		public void Invoke()
		{
			foreach (UnityAction call in m_Listeners.ToArray()) { call(); }
		}
	}
}

namespace UnityEngine.EventSystems
{
	public class BaseEventData
	{
		public BaseEventData(EventSystem eventSystem) { }
	}

	/// <summary>
	/// Holds the selected object; the newly selected object's selectables get OnSelect.
	/// </summary>
	public class EventSystem : MonoBehaviour
	{
		public static EventSystem current { get; set; }

		public GameObject currentSelectedGameObject { get; private set; }

		protected void OnEnable() { current = this; }

		protected void OnDisable() { if (current == this) { current = null; } }

		public void SetSelectedGameObject(GameObject selected)
		{
			if (currentSelectedGameObject == selected) { return; }
			// The old selection gets no OnDeselect here, and only Selectable components get
			// OnSelect. Unity sends OnDeselect to the old object and OnSelect to every
			// ISelectHandler on the new one.
			currentSelectedGameObject = selected;
			if (selected == null) { return; }
			foreach (UI.Selectable selectable in selected.GetComponents<UI.Selectable>()) { selectable.OnSelect(new BaseEventData(this)); }
		}
	}
}

namespace UnityEngine.UI
{
	public struct Navigation
	{
		public enum Mode { None = 0, Horizontal = 1, Vertical = 2, Automatic = 3, Explicit = 4 }

		public Mode mode { get; set; }
		public Selectable selectOnUp { get; set; }
		public Selectable selectOnDown { get; set; }
		public Selectable selectOnLeft { get; set; }
		public Selectable selectOnRight { get; set; }
	}

	public class Selectable : MonoBehaviour
	{
		public Navigation navigation { get; set; }

		public virtual void OnSelect(BaseEventData eventData) { }
	}

	public class Button : Selectable
	{
		public UnityEvent onClick { get; set; } = new UnityEvent();
	}

	public class Text : MonoBehaviour
	{
		public string text { get; set; } = "";
		public Color color { get; set; } = Color.white;
	}

	public class Image : MonoBehaviour
	{
		float m_FillAmount = 1f;

		public Color color { get; set; } = Color.white;

		/// <summary>Kept within 0 to 1.</summary>
		public float fillAmount { get { return m_FillAmount; } set { m_FillAmount = Mathf.Clamp01(value); } }
	}
}
