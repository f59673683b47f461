/*
 * Specializes RankingEntryElement for championship rows. It maps place, player and score from the
 * model and shows either the rod thumbnail or a perk preview. It then sets the highlight states
 * before handing over to the base OnModelChanged. Rod clicks go out through rodClicked together
 * with the row's perks.
 */
using Assets.Code.Gui;
using Assets.Code.Gui.StateSwitches;
using Assets.Code.Model;
using Assets.Code.Model.Championship;
using UnityEngine;
using Assets.Code.Model.Equipement;
using System.Collections.Generic;
using Assets.Code.Gui.TemplatedInjectors;
using Assets.Code.Model.Player;
using Assets.Code.View.Elements.Mainscreen.Gear;
using Dallato;

namespace Assets.Code.View.Elements.Mainscreen
{
	public class ChampionshipRankingEntryElement : RankingEntryElement<ChampionshipRankingEntryModel>
	{
		[SerializeField]
		private ActivePlayerSlotStateSwitch greenHighlightStateSwitch;
        [SerializeField]
        private PlayerSlotStateSwitch showPointsStateSwitch;
		[SerializeField]
		private ExtendedGearPerksPreviewElementInjector perkPreview;
		[SerializeField]
		private RodThumbnailInjector rodThumbnail;

		[SerializeField]
		private ToggleStateSwitch showRodStateSwitch;

		override protected int Place
		{
			get { return model.Place;}
		}
		override protected PlayerProfileModel Player
		{
			get { return model.Player;}
		}
		override protected int Score
		{
			get { return model.Score;}
		}

		private bool showGreenHighlightOnMe = false;

		public OrderedDelegate<RodModel, List<BasePerkModel>> rodClicked = new OrderedDelegate<RodModel, List<BasePerkModel>>();

		private void Awake()
		{
			if (rodThumbnail != null)
			{
				// Only wired when a thumbnail is assigned; without one the row shows the perks.
				rodThumbnail.Component.clicked += rod => rodClicked.Invoke(rod.Model, model.Perks);
			}
		}

        /// <summary>
        /// Forces the green highlight regardless of IsMe. If showGreenHighlightOnMe is set, the
        /// next OnModelChanged can replace it with BASIC.
        /// </summary>
        public void SetPlayerSlot()
        {
			greenHighlightStateSwitch.Switch(ActivePlayerSlotStateSwitch.State.GREEN_HIGHLIGHT);
        }

		/// <summary>
		/// Only OnModelChanged reads this flag, so it must be set before a model is assigned to
		/// affect that model.
		/// </summary>
		public void SetShowGreenHighlightOnMe(bool show)
		{
			showGreenHighlightOnMe = show;
		}

		override protected void OnModelChanged()
		{
            showPointsStateSwitch.Switch(PlayerSlotStateSwitch.State.POINTS_VISIBLE);
	        // The rod view needs both a rod and an assigned thumbnail. Otherwise the perk preview
	        // is filled, so perkPreview must be assigned on rows without a thumbnail.
	        if (model.Rod != null && rodThumbnail != null)
	        {
		        rodThumbnail.Component.Setup(model.Rod);
		        if (showRodStateSwitch != null) showRodStateSwitch.Switch(true);
	        }
	        else
	        {
				perkPreview.Component.Setup(model.Perks);
				if (showRodStateSwitch != null) showRodStateSwitch.Switch(false);
	        }

			if (showGreenHighlightOnMe)
			{
				greenHighlightStateSwitch.Switch(model.IsMe ? ActivePlayerSlotStateSwitch.State.GREEN_HIGHLIGHT : ActivePlayerSlotStateSwitch.State.BASIC);
			}
			base.OnModelChanged();
		}
	}
}
