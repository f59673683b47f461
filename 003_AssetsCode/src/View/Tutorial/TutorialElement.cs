/*
 * Base for tutorial view components that switch an effect on or off from the tutorial model. On
 * each model update, or when any condition reports a change, it evaluates the condition groups.
 * Every condition in a group must pass, and any one passing group is enough. It then applies the
 * subclass context check, the single-run tag and a check that its window is on top. Process runs
 * and enableChanged fires only when the result differs from the stored state. Subclasses call
 * NotifyFinished when their work ends so the ministep's local steps are recorded.
 */
using System;
using System.Collections.Generic;
using Assets.Code.Gui;
using Assets.Code.Model.Tutorial;
using Assets.Code.View.Elements;
using UnityEngine;
using Assets.Code.View.Elements.Mainscreen;

namespace Assets.Code.View.Tutorial
{
	/// <summary>
	/// Компонент 'инструкторской' подсказки. Работает по следующему алгоритму:
	/// пока выполнены все условия <see cref="TutorialElement"/>, данный элемент активен. Если же
	/// хотя бы одно условия изменилось, компонент станет неактивным.
	/// </summary>
	public abstract class TutorialElement : UpdatableElement<TutorialModel>
	{
		/// <summary>
		/// Любит сообщать, выполняется ли или нет данная 'инструкторская' подсказка.
		/// </summary>
		public event Action enableChanged;

		[SerializeField]
		private bool enableDebug;
		[SerializeField]
		private List<TutorialConditionGroup> conditions;
		[SerializeField]
		private string[] localSteps;
		[SerializeField]
		private string singleRunTag;

		/// <summary>
		/// Static, so it is shared by every element. A tag is added on the first state change, and
		/// later evaluations are then forced to false. An element with a tag can therefore be
		/// enabled only once, and nothing here removes entries.
		/// </summary>
		private static HashSet<string> singleRunTags = new HashSet<string>();
		private bool isEnabled;
		private Game game;
		private TutorialMiniStepModel processedMinistep;
		private bool isInit;

		protected virtual void Awake()
		{
			// Each condition is wired to trigger a full re-evaluation of this element. OnDestroy
			// undoes this subscription.
			foreach (TutorialConditionGroup group in conditions) {
				foreach (TutorialCondition condition in group.conditions) {
					condition.Awake();
					condition.update += OnModelUpdated;
					condition.SetDebug(enableDebug);
				}
			}
		}

		protected override void OnDestroy()
		{
			// The conditions may watch elements and switches that outlive this one.
			foreach (TutorialConditionGroup group in conditions) {
				foreach (TutorialCondition condition in group.conditions) {
					condition.update -= OnModelUpdated;
				}
			}
			base.OnDestroy();
		}

		/// <summary>
		/// Sets the state and calls Process directly, skipping conditions, tags, the window check
		/// and enableChanged. The next OnModelUpdated can switch it back.
		/// </summary>
		public void ForceEnabled(bool enabled)
		{
			if (isEnabled != enabled) {
				isEnabled = enabled;
				Process(model, enabled);
			}
		}

		protected override void OnModelUpdated()
		{
			bool enabled = false;
			isInit = true;

			// A null or inactive model always disables the element. Otherwise, the MonoBehaviour's
			// own enabled flag must also be set.
			if (model == null || !model.IsActive) {
				enabled = false;
			} else {
				enabled = Check(model) && this.enabled;
			}

			if (!string.IsNullOrEmpty(singleRunTag)) {
				if (singleRunTags.Contains(singleRunTag)) {
					enabled = false;
				}
			}

			// An element outside any Window gets null here, so it can be enabled only while there
			// is no top window.
			Window window = gameObject.GetComponentInParent<Window>();
			if (Game.Instance.WindowManager.TopWindow != window) {
				enabled = false;
			}

			if (enabled != isEnabled) {
				isEnabled = enabled;

				// The ministep current at the moment of switching is stored, so a later
				// NotifyFinished updates that ministep even if the tutorial has moved on.
				processedMinistep = Game.TutorialManager.CurrentTutorialMiniStep;

				if (!string.IsNullOrEmpty(singleRunTag)) {
					singleRunTags.Add(singleRunTag);
				}

				Process(model, enabled);

				if (enableChanged != null) {
					enableChanged();
				}
			}
		}

		protected abstract void Process(TutorialModel model, bool enabled);

		/// <summary>
		/// The default context always passes. Subclasses narrow it after the condition groups
		/// succeed.
		/// </summary>
		protected virtual bool CheckContext(TutorialModel model)
		{
			return true;
		}

		protected virtual void OnFinished()
		{
		}

		protected void NotifyFinished()
		{
			// Does nothing until the element has changed state at least once, because no ministep
			// is recorded before then.
			if (processedMinistep != null) {
				processedMinistep.UpdateLocalStep(localSteps);
				OnFinished();
			}
		}

		private bool Check(TutorialConditionGroup group)
		{
			foreach (TutorialCondition condition in group.conditions) {
				if (!condition.Check(this, model)) {
					return false;
				}
			}
			return true;
		}

		private bool Check(TutorialModel model)
		{
			// With no groups, the check passes. Every group is evaluated without stopping early,
			// so debug logging shows each group's result. If group A fails and group B passes, the
			// result is true.
			bool enabled = conditions.Count == 0;
			foreach (TutorialConditionGroup group in conditions) {
				if (enableDebug) {
					Debug.LogError(gameObject.name + ":" + GetType().Name + ", StartConditionGroup");
				}

				bool result = Check(group);
				if (result) {
					enabled = true;
				}

				if (enableDebug) {
					Debug.LogError(gameObject.name + ":" + GetType().Name + ", GroupResult = " + result.ToString());
				}
			}

			if (!enabled) {
				return false;
			}

			if (!CheckContext(model)) {
				return false;
			}

			return true;
		}

		#region Accessors
		/// <summary>
		/// Game.Instance is read on first access and cached in a field.
		/// </summary>
		protected Game Game {
			get {
				if (game == null) {
					game = Game.Instance;
				}
				return game;
			}
		}

		protected TutorialMiniStepModel ProcessedMinistep {
			get {
				return processedMinistep;
			}
		}

		public bool IsEnabled {
			get {
				return isEnabled;
			}
		}

		protected bool IsInit {
			get {
				return isInit;
			}
		}

		protected override bool OnModelChangedEvenIfNonActive() {
			return true;
		}
		#endregion
	}
}
