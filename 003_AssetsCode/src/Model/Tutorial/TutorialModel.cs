/*
 * Tracks progress through a tutorial, with one TutorialStepModel per content step and each step's
 * update event forwarded. Update takes the server's tutorial message, marks the steps before the
 * named one completed, and makes the named one current with its mini-step id. When no step
 * matches, currentStep stays -1, which makes CurrentStep and CurrentMiniStep null and IsActive
 * false.
 */
using System;
using System.Linq;
using Assets.Code.Model.Content.Tutorial;
using Assets.Code.Model.Proto;
using Assets.Code.Utils.Logging;

namespace Assets.Code.Model.Tutorial
{
	public class TutorialModel : BaseUpdatableModel
	{
		private new const string TAG = "TutorialModel";

		private TutorialContentModel contentModel;

		private TutorialStepModel[] steps;

		/// <summary>
		/// -1 means no current step, and CurrentStep also returns null for any index outside the
		/// array.
		/// </summary>
		private int currentStep = -1;

		public string Id => contentModel.Id;

		public TutorialStepModel CurrentStep
		{
			get
			{
				if (currentStep < 0 || currentStep >= steps.Length)
				{
					return null;
				}
				return steps[currentStep];
			}
		}

		public TutorialMiniStepModel CurrentMiniStep
		{
			get
			{
				if (CurrentStep == null)
				{
					return null;
				}
				return CurrentStep.CurrentMiniStep;
			}
		}

		/// <summary>
		/// Reads the content model, not the runtime steps. Last throws if there are no steps or the
		/// last step has no mini-steps.
		/// </summary>
		public TutorialMiniStepContentModel LastMinistep => contentModel.Steps.Last().MiniSteps.Last();

		public string SkipStep => contentModel.SkipStep;

		public bool HasChampionship => contentModel.HasChampionship;

		public bool ShowAllHands => contentModel.ShowAllHands;

		private bool IsTutorialStepSpecified(string tutorialStep)
		{
			return !string.IsNullOrEmpty(tutorialStep);
		}

		private bool IsCurrentStepSpecified => CurrentStep != null;

		public bool ChooseFishAfterCastButton => contentModel.ChooseFishAfterCastButton;

		public TutorialModel(TutorialContentModel contentModel)
		{
			this.contentModel = contentModel;
			steps = new TutorialStepModel[contentModel.StepCount];
			for (int i = 0; i < contentModel.StepCount; i++)
			{
				steps[i] = new TutorialStepModel(contentModel.GetStep(i));
				steps[i].update += SignalUpdate;
			}
		}

		public void Update(Assets.Code.Model.Proto.Tutorial tutorial)
		{
			Lock();
			int index = 0;
			// The index is reset before searching, so a message naming no known step leaves the
			// tutorial inactive.
			currentStep = -1;
			foreach (TutorialStepModel tutorialStepModel in steps)
			{
				if (tutorialStepModel.Id == tutorial.stepId)
				{
					currentStep = index;
					// For example, with steps A, B and C and stepId B: A is marked completed, then
					// B becomes current at index 1, uncompleted and given the mini-step id. The
					// break leaves C untouched.
					tutorialStepModel.Update(isCompleted: false, tutorial.miniStepId);
					break;
				}
				index++;
				tutorialStepModel.Update(isCompleted: true, null);
			}
			// A null or empty step id is treated as no step and is not logged. Only a non-empty id
			// that matches no step is reported.
			if (IsTutorialStepSpecified(tutorial.stepId) && !IsCurrentStepSpecified)
			{
				Log.Error(null, TAG, "Tutorial step not found in model: " + tutorial.stepId);
			}
			Unlock();
		}

		public TutorialStepModel GetStep(int index)
		{
			if (index < 0 || index >= steps.Length)
			{
				return null;
			}
			return steps[index];
		}

		public TutorialStepModel GetStep(string stepId)
		{
			return steps.FirstOrDefault((TutorialStepModel step) => step.Id == stepId);
		}

		public int GetStepIndex(string id)
		{
			// Returns -1 when no step has the id.
			return Array.FindIndex(steps, (TutorialStepModel m) => m.Id == id);
		}

		public bool IsActive => CurrentStep != null;
	}
}
