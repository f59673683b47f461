/*
 * Shows a fishery's gear screen: a tab strip over the rods and perks panels, the fishery name,
 * previous and next fishery buttons and an info tooltip. Awake routes each button and tab click
 * into a public ordered delegate, so listeners react to clicks without touching the widgets. Setup
 * must run with a Model before the window is used. It fills in the name, rebuilds the tabs and
 * selects the model's panel, and sets the notification badges on the rods and perks tabs.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Assets.Code.Gui;
using Assets.Code.Model.Player;
using Assets.Code.Utils;
using Assets.Code.View.Elements.Gear;
using Assets.Code.View.Elements.Mainscreen;
using Assets.Code.View.Elements.Mainscreen.Gear;
using Dallato;
using UnityEngine;
using Assets.Code.View.Elements.Gear.NewGear;

namespace Assets.Code.View.Windows.Gear
{
	public class GearWindow : Window, ISetupable<GearWindow.Model>
	{
		public class Model
		{
			public FisheryModel Fishery;
			public GearPanelType CurrentPanel;
			public IEnumerable<RodModel> NotificationRods;
			public IEnumerable<ExtendedGearPerkSlotModel> NotificationPerkSlots;
		}

		[SerializeField] private DynamicRadioButtons panelTabs;
		[SerializeField] private GearTabButtonDefinition[] tabsDefinitions;

		public event Action extendedGearUpgradeButtonClicked;

		private Model model;
		[SerializeField] private Elements.Gear.GearRodsPanel rodsPanel;
		public Elements.Gear.GearRodsPanel RodsPanel { get { return this.rodsPanel; } }
		[SerializeField] private GearPerksPanel perksPanel;
		public GearPerksPanel PerksPanel { get { return this.perksPanel; } }
		[SerializeField] private ButtonInjector infoButton;
		[SerializeField] private TooltipElement infoTooltip;

		[SerializeField] private TextContent fisheryName;
		[SerializeField] private Button previousFisheryButton;
		[SerializeField] private Button nextFisheryButton;

		public OrderedDelegate<GearPanelType> panelButtonClicked = new OrderedDelegate<GearPanelType>();
		public OrderedDelegate previousFisheryButtonClicked = new OrderedDelegate();
		public OrderedDelegate nextFisheryButtonClicked = new OrderedDelegate();

		public OrderedDelegate<RodModel> showInfo = new OrderedDelegate<RodModel>();

		protected override void Awake()
		{
			base.Awake();

			// The handler reads the field at click time, so it invokes listeners added to the
			// delegate after Awake.
			this.previousFisheryButton.clicked += delegate { previousFisheryButtonClicked.Invoke(); };
			this.nextFisheryButton.clicked += delegate { nextFisheryButtonClicked.Invoke(); };
			this.infoButton.clicked += OnInfoButtonClicked;
			// When the user changes tab, the selected GearPanelType is passed on through
			// panelButtonClicked.
			this.panelTabs.OnSelectionChanged.Add<DynamicRadioButtons, GearPanelType>(this.OnPanelButtonClicked);
		}

		protected override void OnDestroy()
		{
			base.OnDestroy();
			this.DetachWindowUpdate();
		}

		public void Setup(Model model)
		{
			// On the first call the model is still null, so there is nothing to detach yet.
			if (this.model != null)
			{
				this.DetachWindowUpdate();
			}
			this.model = model;
			this.AttachWindowUpdate();

			// The translation id is assigned directly as the shown text.
			this.fisheryName.Text = model.Fishery.TranslationId;
			this.SetupTabs(model.CurrentPanel);

			// The tab definitions must create GearTabButton instances for RODS and PERKS;
			// otherwise the cast yields null here. ToArray takes a snapshot of the notifications,
			// so later changes show only after another Setup.
			this.GetTabButton(GearPanelType.RODS).SetNotifications(this.model.NotificationRods.ToArray());
			this.GetTabButton(GearPanelType.PERKS).SetNotifications(this.model.NotificationPerkSlots.ToArray());
		}

		private GearTabButton GetTabButton(GearPanelType type)
		{
			return this.panelTabs.GetButton(type) as GearTabButton;
		}

		private void SetupTabs(GearPanelType panelType)
		{
			// The tabs are rebuilt from the definitions on every Setup.
			this.panelTabs.SetupAutomatic<GearPanelType>(this.tabsDefinitions, false);
			this.panelTabs.SilentSelect(panelType);
		}

		private void OnPanelButtonClicked(DynamicRadioButtons drb, GearPanelType type)
		{
			this.panelButtonClicked.Invoke(type);
		}

		private void AttachWindowUpdate()
		{
		}

		private void DetachWindowUpdate()
		{
		}

		private void UpdateWindow()
		{
			this.Setup(this.model);
		}

		private void OnInfoButtonClicked()
		{
			this.infoTooltip.Show();
		}
	}
}
