/*
 * Builds the rod-evolve screen from one Model. The rod being evolved is shown at its current and
 * next level, candidate rods fill a virtualized list, and chosen resource rods fill a fixed row of
 * slots. The window holds no selection state of its own. Clicks on the evolve button, a candidate
 * rod or a filled slot are only raised as events, so any change to the selection reaches the
 * screen only through another Setup call.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Assets.Code.Gui;
using Assets.Code.Gui.StateSwitches;
using Assets.Code.Gui.TemplatedInjectors;
using Assets.Code.Model.Player;
using Assets.Code.Utils;
using Assets.Code.View.Elements.Gear;
using Assets.Code.View.Elements.Mainscreen;
using Dallato;
using JetBrains.Annotations;
using UnityEngine;
using UnityEngine.Serialization;
using Assets.Code.View.Elements.Mainscreen.Gear;

namespace Assets.Code.View.Windows.Gear
{
    public class GearEvolveWindow : Window, ISetupable<GearEvolveWindow.Model>
    {
        /// <summary>
        /// Input for Setup. ResourceRods.Count is compared with RequiredRodsToEvolve to decide
        /// whether evolving is allowed.
        /// </summary>
        public class Model
        {
            public RodModel RodToEvolve;
            public List<RodModel> RodsToChoose;
            public List<RodModel> ResourceRods;
            public int RequiredRodsToEvolve;
        }

        [SerializeField]
        private LockitButton evolveButton;

        [SerializeField]
        private RodSlotElement rodSlotElementPrefab;

        [SerializeField]
        private VirtualElementGroup rodsVirtualGroup;

        [SerializeField]
        private PackLayout rodEvolveSlotsPackLayout;

        [SerializeField]
        private GearEvolveRodThumbnail[] rodEvolveSlots;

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

        public event Action evolveButtonClicked;
        public event Action<RodModel> rodToChooseClicked;
        public event Action<RodModel> resourceRodClicked; 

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
            SetupRodsToChoose(model.RodsToChoose);
            SetupResourceRods(model.ResourceRods, model.RequiredRodsToEvolve);
            // Shows progress as a count; for example, 2 chosen of 3 required gives " 2/3".
            evolveButton.SetExtraText($" {model.ResourceRods.Count}/{model.RequiredRodsToEvolve}");
            // Enabled only on an exact match: with 3 required, 2 or 4 chosen rods both leave the
            // button disabled.
            evolveButton.SetEnabled(model.ResourceRods.Count == model.RequiredRodsToEvolve);
            // The localized text's {rod_lvl} placeholder is filled with the current level of the
            // rod to evolve.
            noRodsToUseText.Text = Lockit.GetLockit("noRodsToUse").Replace("{rod_lvl}", model.RodToEvolve.Level.ToString());
            // Every required-level label shows the current level of the rod to evolve, the same
            // number used in the text above.
            requiredLevelText.ForEach(t => t.Text = model.RodToEvolve.Level.ToString());
        }

        private void SetupRodToEvolve(RodModel rod)
        {
            currentLevelRodPanel.Setup(rod);
            nextLevelRodPanel.SetupAdditionalLevel(rod);
        }

        private void SetupRodsToChoose(List<RodModel> rodsToChoose)
        {
            // Clearing first keeps repeated Setup calls from stacking the previous candidate list
            // under the new one.
            rodsVirtualGroup.Clear();
            rodsVirtualGroup.AddWithSetupable(rodSlotElementPrefab, rodsToChoose, (m, e) =>
            {
                // The click handler is attached in the creation callback, so each instance the
                // group creates gets it. The handler reads the clicked element's Model, so it is
                // not tied to one list entry.
                e.OnCreated.Add((_g, _e, _go) =>
                {
                    var component = _go.GetComponent<RodSlotElement>();
                    component.clicked += OnRodToChooseClicked;
                });
                // Element size is measured from the created instance's own GetSize rather than a
                // fixed value.
                e.GetSizeAlgorithm = rodsVirtualGroup.GetSizeFromInstance((go) => go.GetComponent<RodSlotElement>().GetSize());
            });
            rodsVirtualGroup.NotifyElementListChanged();
            // The empty-state switch is turned on exactly when there are no candidate rods.
            noRodsToUseStateSwitch.Switch(rodsToChoose.Count == 0);
        }

        private void SetupResourceRods(List<RodModel> resourceRods, int requiredRodsToEvolve)
        {
            // Each slot is filled with a resource rod, shown empty for a still-missing required
            // rod, or hidden. For example, with 5 slots, 2 resource rods and 3 required, slots 0-1
            // are filled, slot 2 is empty and slots 3-4 are hidden.
            for (var i = 0; i < rodEvolveSlots.Length; i++)
            {
                // Reactivated first so that slots hidden by an earlier Setup can be shown again.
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

            // Revalidated after slots are shown or hidden so the layout packs only the active
            // ones.
            rodEvolveSlotsPackLayout.Revalidate();
        }

        private void OnEvolveButtonClicked(Button b)
        {
            if( evolveButtonClicked != null )
                evolveButtonClicked();
        }

        private void OnRodToChooseClicked(RodSlotElement rod)
        {
            if( rodToChooseClicked != null )
                rodToChooseClicked(rod.Model);
        }

        private void OnRodEvolveSlotClicked(GearEvolveRodThumbnail rod)
        {
            // Empty slots were set up with a null model, so clicks on them raise nothing.
            if (rod.Model != null && resourceRodClicked != null)
                resourceRodClicked(rod.Model);
        }
    }
}
