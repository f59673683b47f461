/*
 * A shared overlay shown during a duel. It hands one DuelModel to both player profile elements,
 * the opponent action panel, the chat panel, every chat bubble and the timer. It hides the chat or
 * the action panel when the duel settings turn them off. While a fishing-tagged window is on top,
 * it makes the chat invisible and flips the fishing state switch. Setup has to come before any
 * model update, because UpdateTimer reads the model that Setup stores.
 */
using Assets.Code.Gui;
using Assets.Code.Model.Content.Duels;
using Assets.Code.Model.Duels;
using Assets.Code.Utils;
using Assets.Code.View.Elements.Mainscreen;
using Assets.Code.View.Elements.Mainscreen.Duel;
using Dallato;
using Assets.Code.View.Elements.Duel;

namespace Assets.Code.View.Windows
{
	public class DuelSharedWindow : SharedWindow
	{
		public OrderedDelegate<DuelChatItemContentModel> chatClicked = new OrderedDelegate<DuelChatItemContentModel>();
		[UnityEngine.SerializeField]
		private DuelPlayerProfileElement playerElement;
		[UnityEngine.SerializeField]
		private DuelPlayerProfileElement opponentElement;
		[UnityEngine.SerializeField]
		private DuelTimerElement timer;
		[UnityEngine.SerializeField]
		private OpponentActionPanel actionPanel;
		[UnityEngine.SerializeField]
		private DuelChatPanelElement chat;
		[UnityEngine.SerializeField]
		private Elements.ChatBubbleElement[] chatBubbles;
		[UnityEngine.SerializeField]
		private Assets.Code.Gui.StateSwitches.ToggleStateSwitch duringFishingStateSwitch;

		private DuelModel duelModel;

		private void Awake()
		{
			// Chat clicks go straight on to the public chatClicked delegate.
			chat.clicked += chatClicked;
		}


		public void Setup(DuelModel duelModel)
		{
			this.duelModel = duelModel;

			playerElement.Setup(duelModel);
			opponentElement.Setup(duelModel);
			actionPanel.Setup(duelModel);
			chat.Setup(duelModel);
			// Every bubble gets the same model that the chat panel gets.
			chatBubbles.ForEach((b) => b.Setup(duelModel));
			timer.Setup(duelModel.EndTimestamp);

			// The elements are set up first and only then deactivated, so they still hold the
			// model if ShowChat turns the chat on later; ShowChat does not check ChatEnabled.
			if (!duelModel.Settings.ChatEnabled)
			{
				chat.gameObject.SetActive(false);
				chatBubbles.ForEach((b) => b.gameObject.SetActive(false));
			}

			if (!duelModel.Settings.ShowOpponentFish)
			{
				actionPanel.gameObject.SetActive(false);
			}

			// From now on, every model update calls UpdateTimer.
			duelModel.update += UpdateTimer;
			// The window starts in the non-fishing state until OnTopWindowChanged reports a
			// fishing window.
			duringFishingStateSwitch.Switch(false);
		}

		public void OnDuelFinished()
		{
			actionPanel.Reset();
		}

		public void HideChat()
		{
			chat.gameObject.SetActive(false);
		}

		public void ShowChat()
		{
			chat.gameObject.SetActive(true);
		}

		public void ReloadModel()
		{
			playerElement.ReloadModel();
		}

		private void UpdateTimer()
		{
			// Only the TimeIsUp state reloads the timer from EndTimestamp; in any other state the
			// timer keeps the timestamp it got in Setup.
			if (duelModel.State == DuelState.TimeIsUp)
			{
				timer.Setup(duelModel.EndTimestamp);
			}
		}

		public override void OnTopWindowChanged(Window window)
		{
			// The chat is made invisible, not deactivated, so this does not undo HideChat or
			// ShowChat.
			duringFishingStateSwitch.Switch(window.HasTag(WindowTag.Fishing));
			if (window.HasTag(WindowTag.Fishing))
			{
				chat.SetInvisible();
			}
			else
			{
				chat.SetVisible();
			}
		}
	}
}
