/*
 * Builds the inbox list from message models. Each message adds a tutor or basic element to the
 * virtual group, then the group is refreshed and the player's unread-message count is reset to
 * zero.
 */
using UnityEngine;
using Assets.Code.Model.Content;
using System.Collections.Generic;
using Assets.Code.View.Elements.Mainscreen;
using Dallato;
using Assets.Code.View.TabbedPanels;
using Assets.Code.Utils;

namespace Assets.Code.View.Panels
{
	public class InboxMessagesPanel : TabbedWindowPanel<IEnumerable<InboxMessageModel>>
	{
		[SerializeField]
		private InboxMessageElement basicMessagePrefab;
		[SerializeField]
		private InboxMessageElement tutorMessagePrefab;
		[SerializeField]
		private VirtualElementGroup content;

		public override void Setup(IEnumerable<InboxMessageModel> model)
		{
			// A null model leaves both the list and the unread count unchanged.
			if (model == null) {
				return;
			}
			model.ForEach(m =>
			{
				// Messages with a tutor use the tutor prefab; each element measures its size from
				// its own instance.
				content.AddWithSetupable(
					m.HasTutor ? tutorMessagePrefab : basicMessagePrefab,
					m,
					(d, e) => e.GetSizeAlgorithm = content.GetSizeFromInstance);
			});
			content.NotifyElementListChanged();

			Game.Instance.PlayerManager.UnreadInboxMessagesNotification.Value = 0;
		}
	}
}
