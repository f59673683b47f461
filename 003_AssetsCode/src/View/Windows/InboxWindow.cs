/*
 * Shows an inbox with tabs for clan invitations and messages, filling each tab's panel from the
 * data passed in. The invitation panel's accept, go-to-clan and ignore actions are exposed through
 * the window's own delegates, and each Open returns to the default tab.
 */
using Assets.Code.Gui;
using Assets.Code.Model.Clans;
using Assets.Code.Model.Content;
using Assets.Code.View.TabbedPanels;
using Dallato;
using System.Collections.Generic;

namespace Assets.Code.View.Windows {
    public class InboxWindow : TabbedWindow {
        public OrderedDelegate<ClanInvitationModel> accept = new OrderedDelegate<ClanInvitationModel>();
        public OrderedDelegate<ClanInvitationModel> goToClan = new OrderedDelegate<ClanInvitationModel>();
        public OrderedDelegate<ClanInvitationModel> ignore = new OrderedDelegate<ClanInvitationModel>();

        [UnityEngine.SerializeField] private InboxInvitationsPanelInjector invitationsPanelInjector;
        [UnityEngine.SerializeField] private InboxMessagesPanelInjector messagesPanelInjector;

        protected override void Awake() {
            base.Awake();
            // Attached once in Awake, so the panel's actions reach subscribers of the window's
            // delegates without callers touching the panel.
            invitationsPanelInjector.Component.ignore += ignore;
            invitationsPanelInjector.Component.goToClan += goToClan;
            invitationsPanelInjector.Component.accept += accept;
        }

        public override void Open() {
            base.Open();
            // Runs after base.Open on every opening, so each opening resets to the default tab
            // instead of keeping the last selection.
            SelectDefaultTab();
        }

        public void AddMessages(IEnumerable<InboxMessageModel> messages) {
            messagesPanelInjector.Setup(messages);
        }

        public void SetupInvitations(IEnumerable<ClanInvitationModel>invitations) {
            invitationsPanelInjector.Setup(invitations);
        }
    }
}
