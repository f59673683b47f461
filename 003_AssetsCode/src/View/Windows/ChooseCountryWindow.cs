/*
 * Fills a virtual scroll selection with the model's countries and marks the current one. Click
 * handlers are hooked in Awake on each element as the group creates it, so elements made by any
 * later Setup report their clicks too.
 */
using System;
using System.Collections.Generic;
using Assets.Code.Gui;
using Assets.Code.Model.Content;
using Assets.Code.View.Elements.Mainscreen;
using Dallato;
using UnityEngine;

namespace Assets.Code.View.Windows
{
	/// <summary>
	/// Lists countries to pick from, the current one preselected. Picking one (a click on its
	/// element) raises countryChoosen; the preselection does not.
	/// </summary>
	public class ChooseCountryWindow : Window, ISetupable<ChooseCountryWindow.Model>
	{
		public class Model
		{
			public List<CountryContentModel> allCountries;
			public CountryContentModel currentCountry;
		}

		public event Action<CountryContentModel> countryChoosen;

		[SerializeField]
		private VirtualElementScrollSelection countrySelection;
		[SerializeField]
		private CountryElement countryPrefab;

		protected override void Awake()
		{
			base.Awake();
			// countryChoosen is read at click time, so subscribers added after Awake are still
			// reached.
			countrySelection.VirtualGroup.OnElementCreated.Add((group, element, go) => go.GetComponent<CountryElement>().clicked.Add(country =>
			{
				if (countryChoosen != null)
				{
					countryChoosen(country);
				}
			}));
		}

		public void Setup(Model model)
		{
			countrySelection.Setup(countryPrefab, model.allCountries, null, null, true);
			if (model.currentCountry != null)
			{
				// The predicate matches only the very object from allCountries, not an equal copy.
				countrySelection.SetSelection<CountryContentModel>(c => c == model.currentCountry);
			}
		}
	}
}
