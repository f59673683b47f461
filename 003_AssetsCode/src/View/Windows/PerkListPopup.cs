/*
 * Fills a fixed set of perk slots in list order and closes the popup on a touch release over the
 * blende.
 */
using System;
using System.Collections.Generic;
using Assets.Code.Gui;
using Assets.Code.Gui.TemplatedInjectors;
using Assets.Code.Model;
using Assets.Code.Model.Equipement;
using Assets.Code.Utils;
using Dallato;
using Dallato.Input.Events;
using UnityEngine;

namespace Assets.Code.View.Windows
{
	public class PerkListPopup : Window, ISetupable<List<BasePerkModel>>
	{
		[SerializeField] private ExtendedGearPerkSlotListElementInjector[] slots;
		[SerializeField] private ButtonInjector closeBlende;

		protected override void Start()
		{
			base.Start();
			Util.GetGestureHandlers(closeBlende.Component.gameObject).touchUp.Add(OnTouchUp);
		}

		/// <summary>
		/// Slots beyond the list get null and extra perks beyond the slot count are not shown. With
		/// 5 slots and 3 perks, slots 3 and 4 are set up with null.
		/// </summary>
		public void Setup(List<BasePerkModel> perks)
		{
			for (int i = 0; i < slots.Length; i++)
			{
				if (i < perks.Count)
				{
					slots[i].Component.Setup(perks[i]);
				}
				else
				{
					slots[i].Component.Setup(null);
				}
			}
		}

		/// <summary>
		/// Closing is scheduled 0.01 s later through Timer instead of run inside the gesture
		/// callback. True is returned to the gesture handler.
		/// </summary>
		private bool OnTouchUp(TouchUpInfo ti)
		{
			Timer.AddTask(OnCloseButtonClicked, 0.01f);
			return true;
		}
	}
}
