/*
 * Rod slot used when evolving gear. A non-null rod is shown in the injected thumbnail with its
 * stars hidden and the applied toggle on; a null rod just turns the toggle off. Clicks on the
 * thumbnail are raised again as clicked, with this element as the sender.
 */
using System;
using Assets.Code.Gui.StateSwitches;
using Assets.Code.Gui.TemplatedInjectors;
using Assets.Code.Model.Player;
using Assets.Code.View.Elements.Mainscreen.Gear;
using Dallato;
using UnityEngine;

namespace Assets.Code.View.Elements.Mainscreen
{
    public class GearEvolveRodThumbnail : SetupableElement<RodModel>
    {
        [SerializeField]
        private ToggleStateSwitch rodAppliedStateSwitch;
        [SerializeField]
        private RodThumbnailInjector rodSlot;

        public event Action<GearEvolveRodThumbnail> clicked;

        private void Awake()
        {
            rodSlot.Component.clicked += OnClicked;
        }

        protected override void OnModelChanged()
        {
            base.OnModelChanged();
            if (model != null)
            {
                rodSlot.Component.Setup(model);
                rodSlot.Component.SetStarVisibility(false);
                rodAppliedStateSwitch.Switch(true);
            }
            else
            {
                rodAppliedStateSwitch.Switch(false);
            }
        }

        private void OnClicked(RodThumbnail g)
        {
            if (clicked != null)
            {
                // Sends this wrapper rather than the inner RodThumbnail, so listeners can tell
                // which slot was clicked.
                clicked(this);
            }
        }
    }
}
