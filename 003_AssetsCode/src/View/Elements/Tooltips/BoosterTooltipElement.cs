/*
 * Shows a booster in a tooltip: per-rarity card rows, the total lure card count, a premium marker
 * and a flip state. It can be filled directly through Setup with a BoosterModel and a premium
 * flag. It can also be filled through the templated model path, which uses the typed model first,
 * falls back to a BoosterModel from GetModel, and reads the premium flag from a bool model. The
 * shown event fires at show start and hidden at hide end, each after the base handling.
 */
using Assets.Code.Controllers.Animations;
using Assets.Code.Gui;
using Assets.Code.Gui.AssetBundleObjects;
using Assets.Code.Gui.StateSwitches;
using Assets.Code.Gui.TemplatedInjectors;
using Assets.Code.Model;
using Assets.Code.Model.Content.Item.Booster;
using Assets.Code.Model.Player;
using Assets.Code.Utils;
using Dallato;
using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Displays booster info in a tooltip.
/// </summary>
namespace Assets.Code.View.Elements.Tooltips
{
	public class BoosterTooltipElement : TemplatedTooltipElement<BoosterParamsContentModel>
	{
		#region Events
		public event Action										shown;
		public event Action										hidden;
		#endregion Events
		#region Fields
		// cards setup
		[SerializeField] private List<BoosterCardInsideElementInjector> rarityCards;
		[SerializeField] private RewardAmountTextContent		allCardsAmountText;
		// additional info
		[SerializeField] private ElementVisibilityStateSwitch	premiumBoosterStateSwitch; 
		[SerializeField] private ToggleStateSwitch				flipStateSwitch;
		// layout
		[SerializeField] private PackLayout						cardsPackLayout;
		private int												taskId;
		#endregion Fields

		#region Public
		public void Setup(BoosterModel booster, bool isPremiumBooster)
		{
			rarityCards.ForEach(r => r.Setup(booster));
			allCardsAmountText.SetAmount(booster.LureCardsAmount);
			premiumBoosterStateSwitch.Visible			= isPremiumBooster;
			// Only the direct Setup path revalidates the card layout; OnModelChanged does not.
			cardsPackLayout.Revalidate();
		}

		public void SetupFlip(bool flip)
		{
			flipStateSwitch.Switch(flip);
		}
		#endregion Public
		#region Inherited
		protected override void OnModelChanged()
		{
			if (this.Model != null)
			{
				rarityCards.ForEach(r => r.Setup(this.Model));
				allCardsAmountText.SetAmount(this.Model.LureCardsAmount);
			}
			else
			{
				// If neither model is present, the cards and total keep their previous values, but
				// the premium marker is still updated below.
				var boosterModel						= GetModel<BoosterModel>();
				if (boosterModel != null)
				{
					rarityCards.ForEach(r => r.Setup(boosterModel));
					allCardsAmountText.SetAmount(boosterModel.LureCardsAmount);
				}
			}

			// Without a bool model the premium marker is hidden.
			premiumBoosterStateSwitch.Visible			= GetModelWithDefaultValue(false);
		}

		protected override void OnShowStarted()
		{
			base.OnShowStarted();
			DelegateHelper.Invoke(shown);
		}

		protected override void OnHideFinished()
		{
			base.OnHideFinished();
			DelegateHelper.Invoke(hidden);
		}

		private void NotifyHidden()
		{
			DelegateHelper.Invoke(hidden);
		}
		#endregion Inherited
	}
}
