/*
 * Shows one tutorial lure element per offered lure and passes a tapped lure on through
 * lureSelected. Once the equip is known, NotifyEquiped marks that lure and disables the other
 * shown ones. Setup must run first, since NotifyEquiped reads the list it stores.
 */
using System;
using System.Collections.Generic;
using Assets.Code.Gui;
using Assets.Code.Gui.StateSwitches;
using Assets.Code.Model.Player;
using Assets.Code.View.Elements;
using Dallato;
using UnityEngine;

namespace Assets.Code.View.Windows
{
	/// <summary>
	/// Tutorial choice of the fish to hunt: one lure per offered fish. After a pick every lure is
	/// locked and only the equipped one stays marked.
	/// </summary>
	public class FTUE_ChooseFishWindow : Window, ISetupable<List<LureModel>>
	{
		public event Action<LureModel> lureSelected;

		[SerializeField]
		private FTUE_LureElement[] lureElements;
		[SerializeField]
		private ToggleStateSwitch[] equippedMarks;

		private List<LureModel> lures;

		protected override void Awake()
		{
			base.Awake();
			foreach (FTUE_LureElement element in lureElements)
			{
				element.clicked += OnLureClicked;
			}
		}

		public void Setup(List<LureModel> lures)
		{
			this.lures = lures;
			for (int i = 0; i < lureElements.Length; i++)
			{
				bool shown = i < lures.Count;
				lureElements[i].gameObject.SetActive(shown);
				if (shown)
				{
					lureElements[i].Setup(lures[i]);
					// Clears any mark left from an earlier setup; equippedMarks needs an entry for
					// each shown element.
					equippedMarks[i].Switch(false);
				}
			}
		}

		public void NotifyEquiped(LureModel lure)
		{
			// Bounded by both counts: 4 lures and 3 elements touch indices 0 to 2 only.
			for (int i = 0; i < lures.Count && i < lureElements.Length; i++)
			{
				bool equipped = lures[i] == lure;
				equippedMarks[i].Switch(equipped);
				if (!equipped)
				{
					lureElements[i].Disable();
				}
			}
		}

		private void OnLureClicked(LureModel lure)
		{
			if (lureSelected != null)
			{
				lureSelected(lure);
			}
		}
	}
}
