/*
 * Lists league details in a virtual scroll and scrolls to the league given as the starting one.
 */
using System.Collections.Generic;
using Assets.Code.Gui;
using Assets.Code.Model;
using Assets.Code.Model.Content.Duels;
using Assets.Code.Utils;
using Assets.Code.View.Elements.Mainscreen;
using Dallato;
using Dallato.Scrolls;
using UnityEngine;
using UnityEngine.UI;

namespace Assets.Code.View.Windows
{
	public class RankInfoWindow : Window, ISetupable<RankInfoWindow.Model>
	{
		[SerializeField] private VirtualElementGroup virtualGroup;
		[SerializeField] private LeagueDetailsElement elementPrefab;
		[SerializeField] private AdvancedScroll scroll;
		[SerializeField] private VirtualElementAnchorConstraint constraint;

		public void Setup(Model model)
		{
			// Adds one element per league, then notifies the group so it rebuilds its element
			// list.
			virtualGroup.AddWithSetupable<LeagueDetailsElement, RankInfoEntryModel>(
				elementPrefab, model.Leagues);

			virtualGroup.NotifyElementListChanged();

			// Element positions are only available once the anchor constraint has initialized. The
			// scroll then jumps to the element whose data league equals InitLeague.
			constraint.AfterInitialize(() =>
				{
					scroll.MoveToPosition(constraint.GetPositionForElement(virtualGroup.FindVirtualElement(e => (e.Data as RankInfoEntryModel).League == model.InitLeague)), true, true);
				});
		}

		/// <summary>
		/// Input for Setup: the leagues to list and the one to scroll to first.
		/// </summary>
		public class Model
		{
			public List<RankInfoEntryModel> Leagues;
			public LeagueContentModel InitLeague;
		}
	}
}
