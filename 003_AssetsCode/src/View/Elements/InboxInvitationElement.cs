/*
 * Displays one clan invitation and reports what the player chose to do with it. Each model update
 * fills in the inviting player's avatar, a message and a timer, then enables the accept button
 * only when the clan has room and the model's IsPlayerInClan flag is false. If the clan is full, a
 * localized clan-full text replaces the invitation's own message. The three button clicks, wired
 * once in Awake, re-raise the current model through the accept, goToClan and ignore events, so
 * listeners decide what each choice does.
 */
using System;
using UnityEngine;

using Dallato;

using Assets.Code.Gui;
using Assets.Code.Gui.TemplatedInjectors;
using Assets.Code.Model;
using Assets.Code.Model.Clans;
using Assets.Code.Utils;
using Assets.Code.View.Elements.Mainscreen;

namespace Assets.Code.View.Elements
{
    public class InboxInvitationElement : UpdatableElement<ClanInvitationModel>
    {
        [SerializeField] private ButtonInjector acceptButton;
        [SerializeField] private ButtonInjector goToClanButton;
        [SerializeField] private ButtonInjector ignoreButton;

        [SerializeField] private TextContent messageText;

        [SerializeField] private AvatarElementInjector avatarElementInjector;

        [SerializeField] private TimerTextContent timerTextContent;

        private readonly string CLAN_FULL_MESSAGE = "clanFullMessage";

        /// <summary>
        /// Each event starts with an empty handler, so Invoke never meets a null delegate even when
        /// nothing has subscribed.
        /// </summary>
        public event Action<ClanInvitationModel> accept = (x) => { };
        public event Action<ClanInvitationModel> goToClan = (x) => { };        
        public event Action<ClanInvitationModel> ignore = (x) => { };

        public void Awake()
        {
            acceptButton.clicked += OnAcceptButtonClicked;
            goToClanButton.clicked += OnGoToClanButtonClicked;
            ignoreButton.clicked += OnIgnoreButtonClicked;
        }

        protected override void OnModelUpdated()
        {
            base.OnModelUpdated();

            avatarElementInjector.Component.Setup(model.InvitingPlayerModel);
            messageText.Text = IsClanFull() ? Lockit.GetLockit(CLAN_FULL_MESSAGE) : model.Message;

            // The timer's reference point is LifeTime subtracted from Timer.TimeFromStart; for
            // example, 500 minus a LifeTime of 120 gives 380.
            timerTextContent.Timestamp = Timer.TimeFromStart - model.LifeTime;

            SetupButtons(IsAcceptable());
        }

        /// <summary>
        /// Only the accept button's state is changed; the go-to-clan and ignore buttons stay usable
        /// in every case.
        /// </summary>
        void SetupButtons(bool isAcceptable)
        {
            if(!isAcceptable)
            {
                acceptButton.Component.Disable();
            }
            else
            {
                acceptButton.Component.Enable();
            }
        }

        void OnIgnoreButtonClicked()
        {
            ignore.Invoke(model);
        }        

        void OnGoToClanButtonClicked()
        {
            goToClan.Invoke(model);
        }

        void OnAcceptButtonClicked()
        {
            accept.Invoke(model);
        }

        bool IsClanFull()
        {
            // Fullness is tested with equality only; for example, 30 members of 30 is full and 29
            // of 30 is not.
            return model.ClanModel.MembersCount == model.ClanModel.MembersLimit;
        } 

        bool IsAcceptable()
        {
            return !IsClanFull() && !model.IsPlayerInClan;
        }
    }
}
