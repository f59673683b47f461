/*
 * Lays out the radio-button row of event target-group tabs. Setup feeds one interval model to each
 * tab slot in order and hides slots with no model. When the row is nearly full, it turns the hint
 * bubbles of the outer tabs sideways, then repacks the layout. A single FullscreenBlendeElement is
 * shared by every tab, and clicking it hides every tab's bubble and then the blende itself.
 */
using Assets.Code.Gui;
using Assets.Code.Gui.StateSwitches;
using Assets.Code.Model.Events.ShortEvents;
using Assets.Code.View.Injectors;
using Dallato;
using System;
using System.Collections.Generic;
using UnityEngine;

namespace Assets.Code.View.Elements.Mainscreen.Event
{
    internal class EventTargetGroupTabs
    {
    }

    public class EventTargetsGroupTabs : TemplatedRadioButtons<EventTargetGroupTab>
    {
        [SerializeField]
        private EventTargetGroupTabInjector[] groupTabs;
        [SerializeField]
        private FullscreenBlendeElement blende;
        [SerializeField]
        private PackLayout packLayout;

        public TemplatedButtonInjector<EventTargetGroupTab>[] GroupTabs { get => groupTabs; }

        protected override TemplatedButtonInjector<EventTargetGroupTab>[] Injectors
        {
            get
            {
                return groupTabs;
            }
        }

        protected override void Awake()
        {
            base.Awake();
            blende.clicked += HideLongTabHints;
        }

        private void HideLongTabHints()
        {
            foreach (var g in groupTabs)
            {
                g.Component.HideBubble();
            }
            blende.Hide();
        }

        internal void Setup(List<ShortEventIntervalModel> targetsGroups)
        {
            for (int i = 0; i < groupTabs.Length; i++)
            {
                if (i < targetsGroups.Count)
                {
                    groupTabs[i].Component.Setup(targetsGroups[i]);
                    groupTabs[i].Component.SetBlende(blende);
                    groupTabs[i].Component.SetHintOrientation(HintBubbleStateSwitch.State.BOTTOM);
                }
                else
                {
                    groupTabs[i].gameObject.SetActive(false);
                }
            }
            // The edge bubbles get side-facing orientations only when there are more than Length-2
            // groups. For example, with 5 tabs and 4 groups, 4 > 3, so tab 0 gets LEFT_BOTTOM and
            // tab 3, the last visible one, gets RIGHT_BOTTOM. With 3 groups, every tab keeps
            // BOTTOM.
            if (targetsGroups.Count > groupTabs.Length-2)
            {
                groupTabs[0].Component.SetHintOrientation(HintBubbleStateSwitch.State.LEFT_BOTTOM);

                int numOfVisibleTabs = Math.Min(targetsGroups.Count, groupTabs.Length);
                groupTabs[numOfVisibleTabs-1].Component.SetHintOrientation(HintBubbleStateSwitch.State.RIGHT_BOTTOM);                
            }
            
            packLayout.Revalidate();
        }
    }

}
