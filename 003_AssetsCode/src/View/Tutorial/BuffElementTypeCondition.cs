/*
 * Tutorial condition that holds when the chosen buff slot contains a buff of the configured type.
 * It asks listeners to re-check each time the slot raises its update event.
 */
using Assets.Code.Enums;
using Assets.Code.Model.Tutorial;
using UnityEngine;
using Assets.Code.View.Elements.Buffs;

namespace Assets.Code.View.Tutorial
{
	/// <summary>
	/// Выполняется, когда указанный баф установлен на слот.
	/// </summary>
	public class BuffElementTypeCondition : CustomTutorialCondition
	{
		[SerializeField]
		private BuffType buffType;
		[SerializeField]
		private AbstractBuffSlotElement slotElement;

		protected override void Awake()
		{
			base.Awake();
			slotElement.update += NotifyUpdate;
		}

		public override bool Check(TutorialElement element, TutorialModel model)
		{
			// An empty slot, with a null model, fails the check.
			return slotElement.Model != null && slotElement.Model.Type == buffType;
		}
	}
}
