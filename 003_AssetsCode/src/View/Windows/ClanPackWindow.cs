/*
 * Shows a clan's chest panel and relays clan and member actions to listeners through events. Setup
 * passes the clan model to the chest panel. Awake routes the panel's open requests through
 * openChest.
 */
namespace Assets.Code.View.Windows
{
    using Code.Gui;
    using Code.View.Elements.Mainscreen.Clans;
    using global::Dallato;

    using UnityEngine;

    using Code.Model.Clans;


    public class ClanPackWindow : Window, ISetupable<ClanPackWindow.Model>
    {
        public class Model
        {
            public ClanModel clanModel;
            public ClanModel myClanModel;
        }

        [SerializeField] private ClanChestInfoPanel chestInfoPanel;

        public event System.Action leave;
        public event System.Action settings;
        public event System.Action join;
        public event System.Action<ClanMemberModel> promote;
        public event System.Action<ClanMemberModel> demote;
        public event System.Action<ClanMemberModel> discard;

        /// <summary>
        /// A public field rather than an event, so outside code can subscribe to it directly. Awake
        /// hooks its Invoke to the chest panel's open event.
        /// </summary>
        public OrderedDelegate openChest = new OrderedDelegate();

        protected override void Awake()
        {
            base.Awake();
            // Hooked in Awake, after base.Awake, so forwarding is in place before Setup runs or
            // any click arrives.
            chestInfoPanel.open += openChest.Invoke;
        }

        public void Setup(Model model)
        {
            chestInfoPanel.Setup(model.clanModel);
        }

        private void OnLeaveButtonClicked()
        {
            // Each handler checks for null because raising an event with no subscribers would
            // throw a NullReferenceException.
            if (leave != null) leave();
        }

        private void OnSettingsButtonClicked()
        {
            if (settings != null) settings();
        }

        private void OnJoinButtonClicked()
        {
            if(join != null) join();
        }

        private void ShowProfile(ClanMemberModel member)
        {
            // Passes the member's profile id to OpenPlayerProfile; a member without a Profile
            // would throw here.
            OpenPlayerProfile(member.Profile.Id);
        }

        private void Promote(ClanMemberModel member)
        {
            if(promote != null) promote(member);
        }

        private void Demote(ClanMemberModel member)
        {
            if (demote != null) demote(member);
        }

        private void Discard(ClanMemberModel member)
        {
            if (discard != null) discard(member);
        }
    }
}
