/*
 * Plays queued duel chat items one at a time in a bubble. isPlayer decides whether items come from
 * the player queue or the opponent queue. Arrivals, enabling and a timer all lead to ShowNext.
 * ShowNext pops an item, shows it as an icon or as text, and schedules itself after ChatShowTime
 * until the queue is empty.
 */
using UnityEngine;
using Dallato;
using Assets.Code.Model.Duels;
using System;
using Assets.Code.Utils;
using Assets.Code.Gui.StateSwitches;
using Assets.Code.Gui.AssetBundleObjects;
using Assets.Code.Model.Content.Duels;

namespace Assets.Code.View.Elements.Mainscreen
{
	public class ChatBubbleElement : SetupableElement<DuelModel>
	{
		[SerializeField]
		private ElementVisibilityStateSwitch iconStateSwitch;
		[SerializeField]
		private ElementVisibilityStateSwitch textStateSwitch;
		[SerializeField]
		private AssetBundleSpriteQuadContent icon;
		[SerializeField]
		private LockitTextContent text;
		[SerializeField]
		private bool isPlayer;

		/// <summary>
		/// True while an item is on screen. Arrival events start playback only when this is false,
		/// so later items wait for the timer.
		/// </summary>
		private bool isShown;
		private int timerTaskId;

		override protected void OnDestroy()
		{
			base.OnDestroy();
			// Cancels the pending ShowNext so it cannot fire on a destroyed bubble.
			Timer.RemoveTask(timerTaskId);
		}
		
		override protected void OnModelChanged()
		{
		}
		
		override protected void OnEnable()
		{
			base.OnEnable();
			if (model != null && !isShown)
			{
				ShowNext();
			}
		}

		void OnChatFromOpponentArrived()
		{
			if (!isShown && !isPlayer)
			{
				ShowNext();
			}
		}
		void OnChatPlayerArrived()
		{
			if (!isShown && isPlayer)
			{
				ShowNext();
			}
		}

		void ShowNext()
		{
			// Removing the old task first keeps at most one ShowNext task pending at a time.
			Timer.RemoveTask(timerTaskId);
			var current = Pop();
			if (current == null)
			{
				iconStateSwitch.Visible = false;
				textStateSwitch.Visible = false;
				isShown = false;
				return;
			}

			iconStateSwitch.Visible = current.Type == DuelChatItemType.Icon;
			textStateSwitch.Visible = current.Type == DuelChatItemType.Text;
			if (current.Type == DuelChatItemType.Icon)
			{
				icon.AssetBundleEntryModel = current.Icon;
			}
			else
			{
				text.Text = current.TranslationId;
			}
			isShown = true;
			timerTaskId = Timer.AddTask(ShowNext, model.Settings.ChatShowTime, false);
		}

		DuelChatItemContentModel Pop()
		{
			if (!isPlayer)
				return model.Chat.PopOpponentChat();
			else
				return model.Chat.PopPlayerChat();
		}

		protected override void OnAttach(DuelModel model)
		{
			base.OnAttach(model);
			
			model.Chat.chatFromOpponentArrived += OnChatFromOpponentArrived;
			model.Chat.chatFromPlayerArrived += OnChatPlayerArrived;
		}
		override protected void OnDetach(DuelModel model)
		{
			base.OnDetach(model);

			model.Chat.chatFromOpponentArrived -= OnChatFromOpponentArrived;
			model.Chat.chatFromPlayerArrived -= OnChatPlayerArrived;
		}
	}
}
