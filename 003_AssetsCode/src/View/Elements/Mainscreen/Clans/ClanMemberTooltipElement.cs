/*
 * Tooltip for a clan member row that shows only the actions the viewer's role allows and relays
 * button clicks as events. Awake wires each button to a handler. OnModelChanged reads the "me",
 * "role" and "mySlot" model values to decide which buttons are visible, then lays the buttons out
 * again. Every handler hides the tooltip before raising its event, so listeners run after it is
 * closed.
 */
using Assets.Code.Model;
using System;
using Assets.Code.Gui;
using Assets.Code.Model.Clans;
using Dallato;
using UnityEngine;

namespace Assets.Code.View.Elements.Mainscreen.Clans
{
    public class ClanMemberTooltipElement : TooltipElement
    {
        [SerializeField] private ButtonInjector profileButton;
        [SerializeField] private ButtonInjector promoteButton;
        [SerializeField] private ButtonInjector demoteButton;
        [SerializeField] private ButtonInjector discardButton;
        [SerializeField] private ButtonInjector leaveButton;
        [SerializeField] private PackLayout packLayout;

        protected override void Awake()
        {
            base.Awake();

            profileButton.clicked += OnProfileButtonClicked;
            promoteButton.clicked += OnPromoteButtonClicked;
            demoteButton.clicked += OnDemoteButtonClicked;
            discardButton.clicked += OnDiscardButtonClicked;
            leaveButton.clicked += OnLeaveButtonClicked;
        }

        protected override void OnModelChanged()
        {
            base.OnModelChanged();

            var myRole = GetModel<ClanRole>("me");
            var targetRole = GetModel<ClanRole>("role");
            // A missing "mySlot" entry counts as false, so the row is treated as another member's.
            var mySlot = GetModelWithDefaultValue("mySlot", false);

            // On the viewer's own row only Leave is offered. On any other row, promote, demote and
            // discard each depend on ClanModelHelper comparing the two roles.
            promoteButton.gameObject.SetActive(!mySlot && ClanModelHelper.CanPromote(myRole, targetRole));
            demoteButton.gameObject.SetActive(!mySlot && ClanModelHelper.CanDemote(myRole, targetRole));
            discardButton.gameObject.SetActive(!mySlot && ClanModelHelper.CanDiscard(myRole, targetRole));
            leaveButton.gameObject.SetActive(mySlot);

            // Runs after the visibility toggles so the layout reflects which buttons are now
            // active.
            packLayout.Revalidate();
        }

        private void OnBlendeClicked()
        {
            Hide();
        }

        public event Action showProfile;
        private void OnProfileButtonClicked()
        {
            // Hide runs before the event, so a listener that opens another view does so with this
            // tooltip already hidden.
            Hide();
            if (showProfile != null)
            {
                showProfile();
            }
        }

        public event Action promote;
        private void OnPromoteButtonClicked()
        {
            Hide();
            if (promote != null)
            {
                promote();
            }
        }

        public event Action demote;
        private void OnDemoteButtonClicked()
        {
            Hide();
            if (demote != null)
            {
                demote();
            }
        }

        public event Action discard;
        private void OnDiscardButtonClicked()
        {
            Hide();
            if (discard != null)
            {
                discard();
            }
        }

        public event Action leave;
        private void OnLeaveButtonClicked()
        {
            Hide();
            if (leave != null)
            {
                leave();
            }
        }
    }
}
