/*
 * Window that lists fish selection elements in a virtual group and raises lureSelected with the
 * lure model of whichever element is clicked.
 */
using Assets.Code.Gui;
using Assets.Code.View;
using Assets.Code.View.Elements.Gear;
using Assets.Code.Model.Player;
using Assets.Code.Model.Translations;
using Assets.Code.Utils;
using Dallato;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI.Extensions;
using Assets.Code.View.Elements.Gear.NewGear;

namespace Assets.Code.View.Windows.Gear.NewGear
{
	public class GearSelectFishWindow : Window, ISetupable<GearSelectFishWindow.Model>
	{
		public OrderedDelegate <LureModel> lureSelected = new OrderedDelegate<LureModel>();
		
		[SerializeField] private VirtualElementGroup virtualGroup;
		[SerializeField] private GearFishSelectionElement elementPrefab;

		public class Model
		{
			public List<GearFishSelectionElementModel> SelectionModels;
		}

		public void Setup (Model model)
		{
			// Cleared first so that repeated setups do not stack old entries.
			virtualGroup.Clear ();
			virtualGroup.AddWithSetupable (elementPrefab, model.SelectionModels, 
				(m,e) => e.OnCreated.Add ((_g, _e, go) => {
					GearFishSelectionElement element = go.GetComponent<GearFishSelectionElement> ();
					element.clicked += OnElementClicked;
				})
			);
			virtualGroup.NotifyElementListChanged();
		}

		private void OnElementClicked(GearFishSelectionElement element)
		{
			lureSelected.Invoke(element.Model.lureModel);
		}
	}
}
