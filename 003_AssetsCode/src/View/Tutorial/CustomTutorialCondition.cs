using System;
using Assets.Code.Model.Tutorial;
using UnityEngine;

namespace Assets.Code.View.Tutorial
{
	/// <summary>
	/// Пользовательское условие подсказки.
	/// </summary>
	public abstract class CustomTutorialCondition : MonoBehaviour
	{
		/// <summary>
		/// Любит сообщать, выполняется ли данное <see cref="CustomTutorialCondition"/>.
		/// </summary>
		public event Action update;

		protected virtual void Awake()
		{
		}

		/// <summary>
		/// Выполняется ли данное <see cref="CustomTutorialCondition"/>?
		/// </summary>
		/// <param name="element">Подсказка, которую необходимо проверить.</param>
		/// <param name="model">Состояние подсказки.</param>
		/// <returns>Выполняется ли <see cref="CustomTutorialCondition"/> на данных параметрах?</returns>
		public abstract bool Check(TutorialElement element, TutorialModel model);

		#region Helper methods
		/// <summary>
		/// Subclasses call this when Check may now return a different value, so the owning
		/// TutorialCondition re-evaluates.
		/// </summary>
		protected void NotifyUpdate()
		{
			if (update != null) {
				update();
			}
		}
		#endregion

		#region Accessors
		public Game Game {
			get {
				// Reads the global instance directly, while TutorialElement.Game caches it in a
				// field of its own.
				return Game.Instance;
			}
		}
		#endregion
	}
}
