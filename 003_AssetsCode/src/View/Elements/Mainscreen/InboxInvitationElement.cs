/*
 * Shows one clan invitation in the inbox, fills it from a ClanInvitationModel whenever the model
 * is updated, and lets outside code react to it. The three buttons are wired once in Awake to the
 * accept, goToClan and ignore delegates, each passing the current model. OnModelUpdated sets the
 * inviter's avatar, the message text and the timer, then enables or disables only the accept
 * button. The clan-full check decides both the text and whether accept is allowed.
 */
using Assets.Code.Gui;
using Assets.Code.Gui.TemplatedInjectors;
using Assets.Code.Model.Clans;
using Assets.Code.Utils;
using UnityEngine;
using Dallato;

namespace Assets.Code.View.Elements.Mainscreen
{
	internal class ClanInvitationStatus
	{
	}

	public class InboxInvitationElement : UpdatableElement<ClanInvitationModel>
	{
		[SerializeField] private ButtonInjector acceptButton;
		[SerializeField] private ButtonInjector goToClanButton;
		[SerializeField] private ButtonInjector ignoreButton;
		[SerializeField] private TextContent messageText;
		[SerializeField] private AvatarElementInjector avatarElementInjector;
		[SerializeField] private TimerTextContent timerTextContent;

		/// <summary>
		/// Public delegates that listeners add to; each is invoked with whatever model is current
		/// at click time, not the model present when Awake ran.
		/// </summary>
		public OrderedDelegate<ClanInvitationModel> accept = new OrderedDelegate<ClanInvitationModel>();
		public OrderedDelegate<ClanInvitationModel> goToClan = new OrderedDelegate<ClanInvitationModel>();
		public OrderedDelegate<ClanInvitationModel> ignore = new OrderedDelegate<ClanInvitationModel>();

		private const string CLAN_FULL_MESSAGE = "clanFullMessage";

		public void Awake()
		{
			acceptButton.clicked += () => accept.Invoke(model);
			goToClanButton.clicked += () => goToClan.Invoke(model);
			ignoreButton.clicked += () => ignore.Invoke(model);
		}

		protected override void OnModelUpdated()
		{
			base.OnModelUpdated();
			avatarElementInjector.Component.Setup(model.InvitingPlayerModel);
			// A full clan replaces the invitation's own message with the localized
			// "clanFullMessage" text.
			messageText.Text = IsClanFull() ? Lockit.GetLockit(CLAN_FULL_MESSAGE) : model.Message;
			// The timer gets the current time from start minus the invitation's LifeTime; for
			// example 500 and 120 give a timestamp of 380.
			timerTextContent.Timestamp = Utils.Timer.TimeFromStart - this.model.LifeTime;
			SetupButtons(IsAcceptable());
		}

		/// <summary>
		/// Only the accept button depends on acceptability; the go-to-clan and ignore buttons are
		/// left as they are.
		/// </summary>
		private void SetupButtons(bool isAcceptable)
		{
			if (!isAcceptable) {
				acceptButton.Component.Disable();
				return;
			}
			
			acceptButton.Component.Enable();
		}


		/// <summary>
		/// Full means the member count equals the limit exactly.
		/// </summary>
		private bool IsClanFull()
		{
			return model.ClanModel.MembersCount == model.ClanModel.MembersLimit;
		}

		/// <summary>
		/// Accepting is allowed only when the clan is not full and the player is not already in a
		/// clan.
		/// </summary>
		private bool IsAcceptable()
		{
			return !IsClanFull() && !model.IsPlayerInClan;
		}
	}
}
