/*
 * Runtime state of one tutorial mini-step. Static data comes from its content model, while
 * completion and a set of finished local step names are tracked here. The owning TutorialStepModel
 * sets IsCompleted. Local steps are added singly or as a batch, and each newly added name signals
 * an update.
 */
using System.Collections.Generic;
using System.Linq;
using Assets.Code.Model.Content.Tutorial;

namespace Assets.Code.Model.Tutorial
{
	public class TutorialMiniStepModel : BaseUpdatableModel
	{
		private TutorialStepModel stepModel;

		private TutorialMiniStepContentModel contentModel;

		private bool isCompleted;

		/// <summary>
		/// The set ignores duplicates, so each local step is recorded once, and nothing here
		/// removes one.
		/// </summary>
		private HashSet<string> localStepFinished = new HashSet<string>();

		public string Id => contentModel.Id;

		public string StepId => stepModel.Id;

		public bool IsCompleted
		{
			get
			{
				return isCompleted;
			}
			internal set
			{
				UpdateValue(ref isCompleted, value);
			}
		}

		public int Order => contentModel.Order;

		public ICollection<string> Translations => contentModel.Translations;

		public string TranslationTag => contentModel.TranslationTag;

		public AssetBundleEntryModel Character => contentModel.Character;

		public IEnumerable<string> LocalSteps => localStepFinished;

		public List<string> AvailableLures => contentModel.AvailableLures;

		public string StepType => contentModel.StepType;

		public TutorialMiniStepModel(TutorialStepModel stepModel, TutorialMiniStepContentModel contentModel)
		{
			this.stepModel = stepModel;
			this.contentModel = contentModel;
		}

		public void UpdateLocalStep(string step)
		{
			// Only a name not seen before signals, so repeating a step produces no update.
			if (!localStepFinished.Contains(step))
			{
				localStepFinished.Add(step);
				SignalUpdate();
			}
		}

		public void UpdateLocalStep(IEnumerable<string> localSteps)
		{
			// The per-step signals run between Lock and Unlock, the pairing used elsewhere for
			// batched changes.
			Lock();
			foreach (string localStep in localSteps)
			{
				UpdateLocalStep(localStep);
			}
			Unlock();
		}

		public bool IsLocalStepFinished(string localStep)
		{
			return localStepFinished.Contains(localStep);
		}
	}
}
