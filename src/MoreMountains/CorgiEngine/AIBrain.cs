using UnityEngine;

namespace MoreMountains.CorgiEngine
{
	/// <summary>
	/// Holds the AI's target, enters its state on start and performs the actions on its object every frame.
	/// </summary>
	public class AIBrain : MonoBehaviour
	{
		/// the target of the AI
		public Transform Target;

		/// the actions on this object
		protected AIAction[] _actions;

		/// <summary>
		/// On start, grabs the actions and enters their state.
		/// </summary>
		protected virtual void Start()
		{
			_actions = this.gameObject.GetComponents<AIAction>();
			foreach (AIAction action in _actions)
			{
				action.OnEnterState();
			}
		}

		/// <summary>
		/// On update, performs every action.
		/// </summary>
		protected virtual void Update()
		{
			foreach (AIAction action in _actions)
			{
				action.PerformAction();
			}
		}
	}
}
