using System;
using System.Collections.Generic;
using System.Linq;
using Assets.Code.Gui;
using Assets.Code.Model.Championship;
using Assets.Code.Model.Player;
using Assets.Code.View.Elements;
using Dallato;
using UnityEngine;

namespace Assets.Code.View.Windows
{
	/// <summary>
	/// The tutorial's first championship: its fish, each with the lure that catches it. Tapping
	/// the lure of a caught fish asks to equip it.
	/// </summary>
	public class FTUE_ChampionshipWindow : Window, ISetupable<ChampionshipModel>
	{
		public event Action<LureModel> lureEquip;

		[SerializeField]
		private FTUE_ChampionshipFishElement[] fishElements;

		protected override void Awake()
		{
			base.Awake();
			foreach (FTUE_ChampionshipFishElement element in fishElements)
			{
				element.equip += OnEquip;
			}
		}

		/// <summary>
		/// Null while the championship is still being downloaded; the fish then stay hidden.
		/// </summary>
		public void Setup(ChampionshipModel championship)
		{
			List<ChampionshipFishModel> fish = championship != null ? championship.MyFish.ToList() : new List<ChampionshipFishModel>();
			for (int i = 0; i < fishElements.Length; i++)
			{
				bool shown = i < fish.Count;
				fishElements[i].gameObject.SetActive(shown);
				if (shown)
				{
					fishElements[i].Setup(fish[i]);
				}
			}
		}

		private void OnEquip(LureModel lure)
		{
			if (lureEquip != null)
			{
				lureEquip(lure);
			}
		}
	}
}
