using UnityEngine;

namespace MoreMountains.CorgiEngine
{
	/// <summary>
	/// An action that the AIBrain on the same object performs every frame.
	/// </summary>
	public abstract class AIAction : MonoBehaviour
	{
		/// the brain that runs this action
		protected AIBrain _brain;

		/// <summary>
		/// On awake, grabs the brain and initializes the action.
		/// </summary>
		protected virtual void Awake()
		{
			_brain = this.gameObject.GetComponent<AIBrain>();
			Initialization();
		}

		/// <summary>
		/// Grabs what the action needs.
		/// </summary>
		protected virtual void Initialization()
		{
		}

		/// <summary>
		/// Does the action, once per frame.
		/// </summary>
		public abstract void PerformAction();

		/// <summary>
		/// Called when the brain enters the state that holds this action.
		/// </summary>
		public virtual void OnEnterState()
		{
		}
	}
}
