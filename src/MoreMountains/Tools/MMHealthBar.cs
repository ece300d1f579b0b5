using UnityEngine;
using UnityEngine.UI;

namespace MoreMountains.Tools
{
	/// <summary>
	/// Shows a health bar for its object: one made from a prefab, one drawn on a child object, or an
	/// existing one of the scene.
	/// </summary>
	public class MMHealthBar : MonoBehaviour
	{
		/// the possible health bar types
		public enum HealthBarTypes { Prefab, Drawn, Existing }

		/// whether the bar comes from a prefab, is drawn, or is already in the scene
		public HealthBarTypes HealthBarType = HealthBarTypes.Drawn;
		/// the prefab to instantiate for a Prefab bar
		public MMProgressBar HealthBarPrefab;
		/// the offset from this object's position at which the bar stands
		public Vector3 HealthBarOffset;
		/// the bar of the scene that an Existing bar uses
		public MMProgressBar TargetProgressBar;
		/// whether the bar shows at all times
		public bool AlwaysVisible = true;
		/// the colour of a drawn bar's foreground, along the bar's progress
		public Gradient ForegroundColor = new Gradient();

		protected MMProgressBar _progressBar;
		protected bool _finalHideStarted;

		/// <summary>
		/// Sets the bar up when it starts.
		/// </summary>
		protected virtual void Start()
		{
			Initialization();
		}

		/// <summary>
		/// Gets the bar of the chosen type and shows it if it is always visible.
		/// </summary>
		public virtual void Initialization()
		{
			_finalHideStarted = false;
			switch (HealthBarType)
			{
				case HealthBarTypes.Prefab:
					_progressBar = Instantiate(HealthBarPrefab, transform.position + HealthBarOffset, transform.rotation);
					_progressBar.transform.SetParent(transform);
					break;
				case HealthBarTypes.Drawn:
					DrawHealthBar();
					UpdateDrawnColors();
					break;
				case HealthBarTypes.Existing:
					_progressBar = TargetProgressBar;
					break;
			}
			ShowBar(AlwaysVisible);
		}

		/// <summary>
		/// Shows or hides the bar's object.
		/// </summary>
		public virtual void ShowBar(bool state)
		{
			if (_progressBar != null)
			{
				_progressBar.gameObject.SetActive(state);
			}
		}

		/// <summary>
		/// Builds the bar on a child object, with its foreground image on a child of the bar.
		/// </summary>
		protected virtual void DrawHealthBar()
		{
			GameObject bar = new GameObject("HealthBar");
			bar.transform.SetParent(transform);
			bar.transform.position = transform.position + HealthBarOffset;
			_progressBar = bar.AddComponent<MMProgressBar>();

			GameObject foreground = new GameObject("HealthBarForeground");
			foreground.transform.SetParent(bar.transform);
			_progressBar.ForegroundBar = foreground.AddComponent<Image>();
		}

		/// <summary>
		/// Colours a drawn bar's foreground from the gradient, at the bar's progress.
		/// </summary>
		protected virtual void UpdateDrawnColors()
		{
			if (HealthBarType != HealthBarTypes.Drawn || _progressBar == null)
			{
				return;
			}
			_progressBar.ForegroundBar.color = ForegroundColor.Evaluate(_progressBar.BarProgress);
		}
	}
}
