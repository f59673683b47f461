/*
 * Runtime state of one tutorial step. It builds a mini-step model per content mini-step, passes
 * itself as owner, and forwards their update events. Update sets the step's completion and its
 * current mini-step, marking the mini-steps before the current one completed and the current one
 * and those after it not completed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Assets.Code.Model.Content.Tutorial;

namespace Assets.Code.Model.Tutorial
{
	public class TutorialStepModel : BaseUpdatableModel, IComparable<TutorialStepModel>
	{
		private TutorialStepContentModel contentModel;

		private TutorialMiniStepModel[] miniSteps;

		private bool isCompleted;

		private int currentMiniStep = -1;

		public string Id => contentModel.Id;

		public ICollection<TutorialMiniStepModel> MiniSteps => miniSteps;

		public TutorialMiniStepModel CurrentMiniStep => GetMiniStep(currentMiniStep);

		/// <summary>
		/// Null when the step has no mini-steps.
		/// </summary>
		public TutorialMiniStepModel LastMiniStep => GetMiniStep(miniSteps.Length - 1);

		public bool IsCompleted
		{
			get
			{
				return isCompleted;
			}
			private set
			{
				UpdateValue(ref isCompleted, value);
			}
		}

		public int Order => contentModel.Order;

		public bool CanSkip => contentModel.CanSkip;

		public TutorialStepModel(TutorialStepContentModel contentModel)
		{
			this.contentModel = contentModel;
			miniSteps = contentModel.MiniSteps.Select((TutorialMiniStepContentModel miniStep) => new TutorialMiniStepModel(this, miniStep)).ToArray();
			foreach (TutorialMiniStepModel tutorialMiniStepModel in miniSteps)
			{
				tutorialMiniStepModel.update += SignalUpdate;
			}
		}

		public void Update(bool isCompleted, string currentMiniStepId)
		{
			Lock();
			IsCompleted = isCompleted;
			SetCurrentMiniStepId(currentMiniStepId);
			Unlock();
		}

		private void SetCurrentMiniStepId(string miniStepId)
		{
			// For example, with mini-steps m1, m2 and m3 and id m2: m1 is marked completed, m2 and
			// m3 are not, and the index becomes 1. With a null or unknown id, every mini-step is
			// marked completed and the index stays -1, so CurrentMiniStep is null.
			int currentIndex = -1;
			for (int i = 0; i < miniSteps.Length; i++)
			{
				if (miniSteps[i].Id == miniStepId)
				{
					currentIndex = i;
				}
				miniSteps[i].IsCompleted = currentIndex == -1;
			}
			UpdateValue(ref currentMiniStep, currentIndex);
		}

		public TutorialMiniStepModel GetMiniStep(int index)
		{
			if (index < 0 || index >= miniSteps.Length)
			{
				return null;
			}
			return miniSteps[index];
		}

		public TutorialMiniStepModel GetMiniStep(string id)
		{
			// First throws when no mini-step has this id, unlike GetMiniStep by index and
			// GetMinistepIndex, which return null and -1.
			return miniSteps.First((TutorialMiniStepModel m) => m.Id == id);
		}

		public int GetMinistepIndex(string id)
		{
			return Array.FindIndex(miniSteps, (TutorialMiniStepModel m) => m.Id == id);
		}

		public int CompareTo(TutorialStepModel other)
		{
			// Ordering is delegated entirely to the content models.
			return contentModel.CompareTo(other.contentModel);
		}
	}
}
