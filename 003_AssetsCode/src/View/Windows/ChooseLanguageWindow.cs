/*
 * Shows a scrolling list of languages and reports the one the player clicks. Setup hands the
 * language models to a virtual scroll selection. Each element it creates has its click hooked to
 * the window, which raises languageSelected with that element's model.
 */
using System;
using System.Collections.Generic;
using Assets.Code.Managers;
using Assets.Code.Model.Content;
using Assets.Code.View.Elements.Mainscreen;
using Dallato;
using Dallato.Scrolls;
using UnityEngine;

namespace Assets.Code.View.Windows
{
	public class ChooseLanguageWindow : Gui.Window, ISetupable<ChooseLanguageWindow.Model>
	{
		public Action<LanguageContentModel> languageSelected;
		[SerializeField]
		private LanguageElement languagePrefab;
		[SerializeField]
		private VirtualElementScrollSelection languageSelection;

		public void Setup(Model model) {
			// This is registered before the selection is set up, so elements created during that
			// setup are wired as well.
			languageSelection.VirtualGroup.OnElementCreated.Add(OnElementCreated);
			languageSelection.Setup<LanguageElement, LanguageContentModel>(languagePrefab, model.allLanguages, null, null, true);
		}

		private void OnElementCreated(VirtualElementGroup group, VirtualElement element,
			GameObject gameObject) {
			gameObject.GetComponent<LanguageElement>().clicked += OnLanguageSelected;
		}

		private void OnLanguageSelected(LanguageContentModel model) {
			if (languageSelected != null) {
				languageSelected(model);
			}
		}

		public class Model
		{
			public IEnumerable<LanguageContentModel> allLanguages;
			public LanguageContentModel currentLanguage;
		}
	}
}
