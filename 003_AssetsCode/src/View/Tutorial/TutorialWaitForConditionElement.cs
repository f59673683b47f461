/*
 * Queues callbacks and runs them when the element becomes active. With runOutsideTutorial set, it
 * also runs them when there is no model.
 */
using System;
using System.Collections.Generic;
using Assets.Code.Model.Tutorial;
using Dallato;
using UnityEngine;

namespace Assets.Code.View.Tutorial
{
	public class TutorialWaitForConditionElement : TutorialElement
	{
		[SerializeField]
		private bool runOutsideTutorial;
		List<Action> actions = new List<Action>();

		protected override void Process(TutorialModel model, bool enabled)
		{
			// The base class always computes disabled for a null model, so the second clause is
			// what lets queued actions run outside a tutorial.
			if (enabled || (runOutsideTutorial && model == null)) {
				Invoke();
			}
		}

		public void Register(Action action)
		{
			actions.Add(action);
			// An action registered while already active, or after initialization with no model,
			// runs at once together with anything still queued.
			if (IsEnabled || (IsInit && model == null && runOutsideTutorial)) {
				Invoke();
			}
		}

		private void Invoke()
		{
			// Swapping the list first means each queued action runs only once. Any Register call
			// made by an action adds to the new list, not to the one being iterated.
			List<Action> newActions = actions;
			actions = new List<Action>();
			foreach (Action action in newActions) {
				action();
			}
			NotifyFinished();
		}
	}
}
