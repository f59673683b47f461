/*
 * Rebuilds a virtual scroll list of ranking rewards and can preselect one entry.
 */
using System.Collections.Generic;
using Assets.Code.Gui;
using Assets.Code.Model.Content;
using Assets.Code.View.Elements.Mainscreen;
using Dallato;
using Dallato.Scrolls;
using UnityEngine;

namespace Assets.Code.View.Windows
{
	public class RankingRewardWindow : Window, ISetupable<List<RankingRewardContentModel>, RankingRewardContentModel>
	{
		[SerializeField] private VirtualElementScrollSelection scrollSelection;
		[SerializeField] private RankingRewardElement elementPrefab;
		[SerializeField] private List<GameObject> topElements;

		/// <summary>
		/// The group is cleared first, the fixed top objects are added before the reward elements
		/// so they lead the list, and the group is notified once. With a null selection,
		/// SetSelection is not called.
		/// </summary>
		public void Setup(List<RankingRewardContentModel> rewards, RankingRewardContentModel selection)
		{
			scrollSelection.VirtualGroup.Clear();
			scrollSelection.VirtualGroup.AddOriginalObjects(topElements);
			scrollSelection.VirtualGroup.AddWithSetupable<RankingRewardElement, RankingRewardContentModel>(elementPrefab, rewards);
			scrollSelection.VirtualGroup.NotifyElementListChanged();

			if (selection != null)
			{
				scrollSelection.SetSelection(selection, false);
			}
		}
	}
}
