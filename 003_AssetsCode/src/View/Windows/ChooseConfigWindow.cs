/*
 * Setup destroys the previous rows and then adds production, custom and saved configs in that
 * order. The auth field is refilled with the default id. Taps are raised through configChoosen or
 * saveConfig, with the config bound when its button was made. ForcedAuth is read on demand, so it
 * reflects whatever the user has typed since.
 */
using System;
using System.Collections.Generic;
using Assets.Code.Gui;
using Assets.Code.Managers.Configs;
using Dallato;
using UnityEngine;

namespace Assets.Code.View.Windows
{
	/// <summary>
	/// Developer picker of the server configuration: one button per production, custom and saved
	/// config, a save button beside each custom one, and the auth id to force (prefilled with the
	/// device's; an empty one forces none).
	/// </summary>
	public class ChooseConfigWindow : Window, ISetupable<ChooseConfigWindow.Model>
	{
		public class Model
		{
			public List<ConfigModel> productionConfigs;
			public List<ConfigModel> customConfigs;
			public List<ConfigModel> savedConfigs;
			public string defaultAuthId;
		}

		public event Action<ConfigModel> configChoosen;
		public event Action<ConfigModel> saveConfig;

		[SerializeField]
		private PackLayout configsLayout;
		[SerializeField]
		private Button configButtonPrefab;
		[SerializeField]
		private Button saveButtonPrefab;
		[SerializeField]
		private KeyboardInput authInput;

		/// <summary>
		/// Holds every created button GameObject, save buttons included, so the next Setup can
		/// destroy them all.
		/// </summary>
		private readonly List<GameObject> rows = new List<GameObject>();

		public string ForcedAuth
		{
			// Only an exactly empty text counts as none; any other text, whitespace included, is
			// returned as typed.
			get { return authInput.Text == "" ? null : authInput.Text; }
		}

		public void Setup(Model model)
		{
			rows.ForEach(Destroy);
			rows.Clear();

			model.productionConfigs.ForEach(c => AddConfig(c, false));
			// A custom config gets a save button only if no saved config has the same name; a
			// custom "a" with a saved "a" gets none.
			model.customConfigs.ForEach(c => AddConfig(c, !model.savedConfigs.Exists(s => s.Name == c.Name)));
			model.savedConfigs.ForEach(c => AddConfig(c, false));
			configsLayout.Revalidate();

			authInput.Text = model.defaultAuthId;
		}

		private void AddConfig(ConfigModel config, bool canBeSaved)
		{
			Button configButton = Instantiate(configButtonPrefab, configsLayout.transform);
			configButton.SetupTextPermanent(config.Name);
			// The lambda captures this call's config, so each button reports its own config.
			configButton.clicked += b => Raise(configChoosen, config);
			rows.Add(configButton.gameObject);

			if (canBeSaved)
			{
				Button saveButton = Instantiate(saveButtonPrefab, configsLayout.transform);
				saveButton.clicked += b => Raise(saveConfig, config);
				rows.Add(saveButton.gameObject);
			}
		}

		private static void Raise(Action<ConfigModel> action, ConfigModel config)
		{
			if (action != null)
			{
				action(config);
			}
		}
	}
}
