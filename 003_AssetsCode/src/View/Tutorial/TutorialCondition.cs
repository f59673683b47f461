using System;
using System.Text.RegularExpressions;
using Assets.Code.Gui;
using Assets.Code.Gui.StateSwitches;
using Assets.Code.Model.Tutorial;
using UnityEngine;

namespace Assets.Code.View.Tutorial
{
	/// <summary>
	/// Условия для 'инструкторского' элемента.
	/// </summary>
	[Serializable]
	public class TutorialCondition
	{
		/// <summary>
		/// Любит сообщать, что условие стало выолняться / перестало.
		/// </summary>
		public event Action update;

		/// <summary>
		/// Тип условия инструкторского элемента.
		/// </summary>
		public enum ConditionType
		{
			STEP_MATCH,
			MINISTEP_MATCH,
			HAS_LOCAL_STEP,
			BEFORE,
			BEFORE_OR_EQUAL,
			AFTER,
			AFTER_OR_EQUAL,
			STATE_SWITCH,
			CUSTOM,
			WINDOW,
			TUTORIAL_ELEMENT_ENABLED,
			TUTORIAL_ID_MATCH,
			CHOOSE_FISH_AFTER_CAST_BUTTON
		}

		/// <summary>
		/// Returned by CompareToModel when the condition's step does not exist. It has to differ
		/// from every order comparison result.
		/// </summary>
		private const int NO_SUCH_STEP = 2;

		[SerializeField]
		private ConditionType type = default(ConditionType);
		[SerializeField]
		private bool negate = false;
		/// <summary>
		/// A "*" pattern matches any id. An empty pattern matches anything as well.
		/// </summary>
		[SerializeField]
		private string step = "*";
		[SerializeField]
		private string ministep = "*";
		[SerializeField]
		private string localStep = "";
		[SerializeField]
		private string switchName = "";
		[SerializeField]
		private string stateName = "";
		[SerializeField]
		private string windowName = "";
		[SerializeField]
		private CustomTutorialCondition customCondition;
		[SerializeField]
		private TutorialElement tutorialElement;
		[SerializeField]
		private string tutorialId;

		private Regex stepRegex;
		private Regex ministepRegex;
		private Regex windowRegex;
		private Regex tutorialIdRegex;
		private StateSwitch stateSwitch;
		private bool debug;
		private bool customConditionAttached;
		private bool tutorialElementAttached;

		/// <summary>
		/// Custom conditions are subscribed here and, if needed, later in Check. The flag keeps the
		/// handler from being added twice.
		/// </summary>
		public void Awake()
		{
			if (type == ConditionType.CUSTOM && !customConditionAttached && customCondition != null) {
				customCondition.update += NotifyUpdate;
				customConditionAttached = true;
			}
		}

		/// <summary>
		/// Выполняется ли данное условие?
		/// </summary>
		/// <param name="element">Инструкторская подсказка, которую нужно проверить.</param>
		/// <param name="model">Состояние подсказки.</param>
		/// <returns>Выполняется ли условие на данных параметрах?</returns>
		public bool Check(TutorialElement element, TutorialModel model)
		{
			// Прежде всего, подсказка неактивна, если не выбран шаг или мини-шаг.
			if (model.CurrentStep == null || model.CurrentMiniStep == null) {
				// This return happens before negate is applied, so even a negated condition is
				// false without a current step and ministep.
				return false;
			}

			bool result = true;
			switch (type) {
				case ConditionType.STEP_MATCH:
				case ConditionType.MINISTEP_MATCH:
					result = CheckMatch(model);
					break;
				case ConditionType.HAS_LOCAL_STEP:
					result = model.CurrentMiniStep.IsLocalStepFinished(localStep);
					break;
				case ConditionType.STATE_SWITCH:
					// The state switch is looked up under the element's own object.
					result = NotifyUpdate(element.gameObject);
					break;
				case ConditionType.CUSTOM:
					// Attaches here when Awake has not done so. The flag prevents a second
					// subscription.
					if (!customConditionAttached) {
						customCondition.update += NotifyUpdate;
						customConditionAttached = true;
					}
					result = customCondition.Check(element, model);
					break;
				case ConditionType.WINDOW:
					result = CheckWindow(element);
					break;
				case ConditionType.TUTORIAL_ELEMENT_ENABLED:
					result = CheckTutorialElement();
					break;
				case ConditionType.TUTORIAL_ID_MATCH:
					result = CheckTutorialId(model);
					break;
				case ConditionType.CHOOSE_FISH_AFTER_CAST_BUTTON:
					result = model.ChooseFishAfterCastButton;
					break;
				// BEFORE, BEFORE_OR_EQUAL, AFTER and AFTER_OR_EQUAL end up here.
				default:
					// Все традиционные сравнения по шагу, через стандартный алгоритм.
					result = CheckCompare(model);
					break;
			}

			if (negate) {
				result = !result;
			}

			if (debug) {
				Debug.LogError(element.gameObject.name + ":" + element.GetType().Name + ", condition " + type + "=" + result.ToString());
			}
			return result;
		}

		public void SetDebug(bool debug)
		{
			this.debug = debug;
		}

		/// <summary>
		/// Проверяет <see cref="TutorialModel"/> и регулярные выражения 'шага' или 'мини-шага' данного условия.
		/// </summary>
		/// <returns>Значение проверки.</returns>
		private bool CheckMatch(TutorialModel model)
		{
			if (type == ConditionType.STEP_MATCH) {
				return CheckRegex(model.CurrentStep.Id, ref stepRegex, step);
			} else {
				return CheckRegex(model.CurrentMiniStep.Id, ref ministepRegex, ministep);
			}
		}

		/// <summary>
		/// Проверяет, удовлетовряет ли данное условие модели <see cref="TutorialModel"/>.
		/// </summary>
		/// <returns>Значение проверки.</returns>
		private bool CheckCompare(TutorialModel model)
		{
			int value = CompareToModel(model);
			// A missing step makes every comparison false. With negate set, the condition then
			// becomes true.
			if (value == NO_SUCH_STEP) {
				// Если шага не существует, то его слабо сравнить с текущим.
				return false;
			}

			switch (type) {
				case ConditionType.BEFORE:
					// value compares the current order with the condition's order. BEFORE holds
					// while the tutorial has not yet reached the configured position.
					return value < 0;
				case ConditionType.BEFORE_OR_EQUAL:
					return value <= 0;
				case ConditionType.AFTER:
					return value > 0;
				case ConditionType.AFTER_OR_EQUAL:
					return value >= 0;
				default:
					return true;
			}
		}

		private bool CheckWindow(TutorialElement element)
		{
			if (element == null || element.gameObject == null) {
				return false;
			}

			// Проверяем, подсказка находится в данном окне.
			Window window = element.gameObject.GetComponentInParent<Window>();
			if (window == null) {
				return false;
			}
			// An empty windowName matches any window, but the element must still sit under one.
			return CheckRegex(window.name, ref windowRegex, windowName);
		}

		private bool CheckTutorialElement()
		{
			// Subscription happens on the first check, so enable changes of the target element
			// arrive only after this condition has been checked once.
			if (!tutorialElementAttached) {
				tutorialElement.enableChanged += NotifyUpdate;
				tutorialElementAttached = true;
			}
			return tutorialElement.IsEnabled;
		}

		private bool CheckTutorialId(TutorialModel model)
		{
			return CheckRegex(model.Id, ref tutorialIdRegex, tutorialId);
		}

		/// <summary>
		/// Проверяет, удовлетворяет ли значение данному регулярному выражению.
		/// </summary>
		/// <param name="value">Значение для проверки.</param>
		/// <param name="regex">Регулярное выражение, которое будет создано по данному шаблону.</param>
		/// <param name="pattern">Шаблон регулярного выражения.</param>
		/// <returns>Удовлетворяет ли данному шаблону значение.</returns>
		private bool CheckRegex(string value, ref Regex regex, string pattern)
		{
			// A null or empty pattern matches without looking at value.
			if (string.IsNullOrEmpty(pattern)) {
				return true;
			}

			// Built once and cached in the ref field, so a later change to the pattern is ignored.
			// Only * (any run) and ? (one character) are wildcards, and all other characters match
			// literally. Example: "intro_*" becomes ^intro_.*$.
			if (regex == null) {
				regex = new Regex("^" + Regex.Escape(pattern).Replace("\\*", ".*").Replace("\\?", ".") + "$");
			}
			// value must not be null when the pattern is non-empty.
			return regex.IsMatch(value);
		}

		/// <summary>
		/// Сравнить данное условие с состоянием переданной модели.
		/// </summary>
		/// <param name="model">Модель для сравнения.</param>
		/// <returns>Положительное значение, если состояние модели старше, отрицательное значение - если младше.</returns>
		private int CompareToModel(TutorialModel model)
		{
			// Example: current step Order 3 against condition step Order 5 gives a negative
			// result. Equal step orders fall through to the ministep comparison.
			TutorialStepModel condStep = null;
			// Если шаг был передан, также нужно сравнить мини-шаги в данных шагах, если те отличаются.
			if (!string.IsNullOrEmpty(step)) {
				condStep = model.GetStep(step);
				if (condStep == null) {
					return NO_SUCH_STEP;
				}
				int stepResult = model.CurrentStep.Order.CompareTo(condStep.Order);
				if (stepResult != 0) {
					return stepResult;
				}

				// Иначе, шаги одинаковы, нужно сравнивать по мини-шагу.
			}

			// An empty step compares ministeps within the current step.
			if (condStep == null) {
				// Мини-шаг сравнивается в рамках текущего шага подсказки.
				condStep = model.CurrentStep;
			}

			TutorialMiniStepModel condMinistep = null;
			if (!string.IsNullOrEmpty(ministep)) {
				condMinistep = condStep.GetMiniStep(ministep);
			} else {
				// An empty ministep means the first ministep of the step.
				condMinistep = condStep.GetMiniStep(0);
			}

			// Шаг ничем не отличается, сравниваем по мини-шагу.
			return model.CurrentMiniStep.Order.CompareTo(condMinistep.Order);
		}

		private bool NotifyUpdate(GameObject gameObject)
		{
			if (stateSwitch == null) {
				// The switch type is resolved by its short name inside the StateSwitches
				// namespace. It is cached once found and searched again on each check until then.
				Type type = Type.GetType("Assets.Code.Gui.StateSwitches." + switchName);
				stateSwitch = gameObject.GetComponentInChildren(type) as StateSwitch;
				if (stateSwitch != null) {
					// Every state change of the switch re-triggers evaluation.
					stateSwitch.stateChangeStarted += NotifyUpdate;
				}
			}
			// Requires an exact state name match. A missing switch gives false.
			return stateSwitch != null && stateSwitch.GetStateName() == stateName;
		}

		private void NotifyUpdate()
		{
			if (update != null) {
				update();
			}
		}
	}

	/// <summary>
	/// Группа условий для подсказок. В противоположность базовым условиям (<see cref="TutorialCondition"/>,
	/// необходимо, чтобы все условия <see cref="TutorialConditionGroup"/> были верны для срабатывания
	/// подсказки, то подсказка может сработать если верны все условия одной из групп. I.e в базовых условилиях
	/// побитовый 'и', в группах условий - побитовый 'или'
	/// </summary>
	[Serializable]
	public class TutorialConditionGroup
	{
		/// <summary>
		/// Условия, поликоторым будет осуществлена проверка
		/// </summary>
		public TutorialCondition[] conditions;
	}
}
