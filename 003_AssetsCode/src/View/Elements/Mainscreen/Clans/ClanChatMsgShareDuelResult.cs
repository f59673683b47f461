using Assets.Code.Gui.TemplatedInjectors;
using Assets.Code.Model;
using Assets.Code.Model.Duels;
using Assets.Code.Model.Player;
using Dallato;
using UnityEngine;

namespace Assets.Code.View.Elements.Mainscreen.Clans
{
	/// <summary>
	/// A shared duel result: who played, the trophies the duel brought and the words shared with
	/// it. The share window shows it from the finished duel before any words exist; the clan wall
	/// shows it from the posted message.
	/// </summary>
	public class ClanChatMsgShareDuelResult : MonoBehaviour
	{
		[SerializeField] private TextContent playerNameText;
		[SerializeField] private TextContent trophiesText;
		[SerializeField] private TextContent messageText;
		[SerializeField] private AvatarElementInjector avatar;

		public void Setup(ClanDuelResultWallMessage message)
		{
			SetupPlayer(message.Player.Profile, message.Player.Trophies);
			SetupMessage(message.Message);
		}

		public void Setup(DuelModel duel)
		{
			SetupPlayer(duel.Player.Profile, duel.DuelFinish == null ? 0 : duel.DuelFinish.GainTrophies);
			SetupMessage(null);
		}

		private void SetupPlayer(PlayerProfileModel profile, int trophies)
		{
			if (playerNameText != null) playerNameText.Text = profile.Name;
			// Gained trophies carry their sign: "+12", "-5", "0".
			if (trophiesText != null) trophiesText.Text = trophies.ToString("+#;-#;0");
			if (avatar != null) avatar.Component.Setup(profile);
		}

		private void SetupMessage(string message)
		{
			if (messageText == null) return;
			var hasMessage = !string.IsNullOrEmpty(message);
			messageText.gameObject.SetActive(hasMessage);
			if (hasMessage) messageText.Text = message;
		}
	}
}
