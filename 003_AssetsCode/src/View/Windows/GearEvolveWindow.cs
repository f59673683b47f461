/*
 * Lets the player pick rods to spend on evolving one rod. Setup takes a Model and fills three
 * areas: the rod being evolved with its current and next level stats, a virtualized list of
 * candidate rods, and a fixed row of resource slots. The window keeps no selection state of its
 * own. Clicks on candidates, on filled resource slots and on the evolve button are only forwarded
 * through events, so the display changes only when Setup is called again with a new Model.
 */
using Assets.Code.Controllers.Inventory;
using Assets.Code.Gui;
using Assets.Code.Gui.StateSwitches;
using Assets.Code.Gui.TemplatedInjectors;
using Assets.Code.Model.Player;
using Assets.Code.Networking;
using Assets.Code.Utils;
using Assets.Code.View.Elements.Mainscreen;
using Assets.Code.View.Elements.Mainscreen.Gear;
using Assets.Code.View.Popups.GenericPopups;
using Dallato;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using EventHandler = Dallato.EventHandler;

namespace Assets.Code.View.Windows
{
    public class GearEvolveWindow : Window, ISetupable<GearEvolveWindow.Model>
    {
        public class Model
        {
            public RodModel RodToEvolve;
            public List<RodModel> RodsToChoose;
            public List<RodModel> ResourceRods;
            public RodSlotElement RodSlotElementPrefab;

            /// <summary>
            /// The evolve button is enabled only when ResourceRods.Count equals this number
            /// exactly. It also decides how many empty resource slots are shown.
            /// </summary>
            public int RequiredRodsToEvolve;
        }

        public event System.Action evolveButtonClicked;

        public event System.Action<RodModel> rodToChooseClicked;

        public event System.Action<RodModel> resourceRodClicked;

        [SerializeField]
        private LockitButtonInjector evolveButton;

        [SerializeField]
        private VirtualElementGroup rodsVirtualGroup;

        [SerializeField]
        private PackLayout rodEvolveSlotsPackLayout;

        [SerializeField]
        private GearEvolveRodThumbnail[] rodEvolveSlots;

        [SerializeField]
        private TextContent rodToEvolveName;

        [SerializeField]
        private RodPanel currentLevelRodPanel;

        [SerializeField]
        private RodPanel nextLevelRodPanel;

        [SerializeField]
        private ToggleStateSwitch noRodsToUseStateSwitch;

        [SerializeField]
        private TextContent noRodsToUseText;

        [SerializeField]
        private TextContent[] requiredLevelText;

        protected override void Awake()
        {
            base.Awake();
            evolveButton.clicked += OnEvolveButtonClicked;

            foreach (var rod in rodEvolveSlots)
            {
                rod.clicked += OnRodEvolveSlotClicked;
            }
        }

        public void Setup(Model model)
        {
            SetupRodToEvolve(model.RodToEvolve);
            SetupRodsToChoose(model.RodSlotElementPrefab, model.RodsToChoose);
            SetupResourceRods(model.ResourceRods, model.RequiredRodsToEvolve);
            // Shows progress next to the button label, for example " 2/3" for two resource rods
            // out of three required; in that case the next line leaves the button disabled.
            evolveButton.Component.SetExtraText(" " + model.ResourceRods.Count + "/" + model.RequiredRodsToEvolve);

            evolveButton.Component.SetEnabled(model.ResourceRods.Count == model.RequiredRodsToEvolve);

            // The {rod_lvl} placeholder in the localized text becomes the level of the rod being
            // evolved, and the same level is written into every requiredLevelText label.
            noRodsToUseText.Text = Lockit.GetLockit("noRodsToUse")
                .Replace("{rod_lvl}", model.RodToEvolve.Level.ToString());
            requiredLevelText.ForEach(t =>
            {
                t.Text = model.RodToEvolve.Level.ToString();
            });
        }

        private void SetupRodToEvolve(RodModel rod)
        {
            rodToEvolveName.Text = rod.TranslationId;
            currentLevelRodPanel.SetupWithLevel(rod.CurrentLevel);
            nextLevelRodPanel.SetupWithLevel(rod.NextLevel);
            nextLevelRodPanel.HighlightBetterProperties(currentLevelRodPanel);
        }

        private void SetupRodsToChoose(RodSlotElement rodSlotElementPrefab, List<RodModel> rodsToChoose)
        {
            // The group is cleared first so candidates from an earlier Setup are not kept
            // alongside the new list.
            rodsVirtualGroup.Clear();
            rodsVirtualGroup.AddWithSetupable(
                rodSlotElementPrefab,
                rodsToChoose,
                (m, e) =>
                {
                    // Each created slot instance gets the click handler, which passes the slot's
                    // model on through rodToChooseClicked.
                    e.OnCreated.Add((_g, _e, _go) =>
                                    {
                                        _go.GetComponent<RodSlotElement>().clicked += OnRodToChooseClicked;
                                    });
                    // Element size for the virtual group is taken from a created instance through
                    // RodSlotElement.GetSize.
                    e.GetSizeAlgorithm = rodsVirtualGroup.GetSizeFromInstance(
                        go => go.GetComponent<RodSlotElement>().GetSize());
                });
            rodsVirtualGroup.NotifyElementListChanged();
            // An empty candidate list flips the switch to its no-rods state.
            noRodsToUseStateSwitch.Switch(rodsToChoose.Count == 0);
        }

        private void SetupResourceRods(List<RodModel> resourceRods, int requiredRodsToEvolve)
        {
            // Each slot falls into one of three cases: filled with a resource rod, shown empty
            // with a null model while still under the required count, or hidden. Example: with 3
            // slots, 1 resource rod and 2 required, the slots end up filled, empty and hidden.
            for (int i = 0; i < rodEvolveSlots.Length; i++)
            {
                // The slot is activated first so that one hidden by an earlier Setup can be
                // reused.
                rodEvolveSlots[i].gameObject.SetActive(true);

                if (i < resourceRods.Count)
                {
                    rodEvolveSlots[i].Setup(resourceRods[i]);
                }
                else if (i < requiredRodsToEvolve)
                {
                    rodEvolveSlots[i].Setup(null);
                }
                else
                {
                    rodEvolveSlots[i].gameObject.SetActive(false);
                }
            }

            // Revalidated after slots are shown or hidden so that the visible ones are laid out
            // again.
            rodEvolveSlotsPackLayout.Revalidate();
        }

        private void OnEvolveButtonClicked()
        {
            if (evolveButtonClicked != null)
            {
                evolveButtonClicked();
            }
        }

        private void OnRodToChooseClicked(RodSlotElement rod)
        {
            if (rodToChooseClicked != null)
            {
                rodToChooseClicked(rod.Model);
            }
        }

        private void OnRodEvolveSlotClicked(GearEvolveRodThumbnail rod)
        {
            // Empty slots were set up with a null model, so clicking them raises nothing.
            if (rod.Model != null)
            {
                if (resourceRodClicked != null)
                {
                    resourceRodClicked(rod.Model);
                }
            }
        }
    }
}
