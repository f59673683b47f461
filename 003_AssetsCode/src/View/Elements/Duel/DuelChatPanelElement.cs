/*
 * Drives the duel chat picker. It splits the duel's chat items into icon and text lists and fills
 * fixed pools of DuelChatElement with them. The show icon toggles the panel's visibility, and a
 * chosen item toggles the panel before being forwarded through clicked. While attached to a model
 * it listens to canChatBeSendChanged, so the show icon is enabled only when chat can be sent and
 * forceBlock is off.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Assets.Code.Gui;
using Assets.Code.Gui.StateSwitches;
using Assets.Code.Model.Content.Duels;
using Assets.Code.Model.Duels;
using Dallato;
using UnityEngine;
using Assets.Code.View.Elements.Mainscreen;

namespace Assets.Code.View.Elements.Duel
{
	public class DuelChatPanelElement : SetupableElement<DuelModel>
	{
		[SerializeField]
		private ElementVisibilityStateSwitch visibilityStateSwitch;

		[SerializeField]
		private DuelChatElement[] iconElements;

		[SerializeField]
		private PackLayout iconElementsPackLayout;

		[SerializeField]
		private DuelChatElement[] textElements;

		[SerializeField]
		private PackLayout textElementsPackLayout;

		[SerializeField]
		private Assets.Code.Gui.Button showIcon;

		private bool isShown;

		/// <summary>
		/// Read only in SetupShowIcon, so a new value takes effect on the next attach or
		/// canChatBeSendChanged.
		/// </summary>
		private bool forceBlock;

		public OrderedDelegate<DuelChatItemContentModel> clicked = new OrderedDelegate<DuelChatItemContentModel>();

		private void Awake()
		{
			showIcon.clicked += OnTap;
			foreach (DuelChatElement duelChatElement in iconElements)
			{
				duelChatElement.clicked += OnItemClicked;
			}
			foreach (DuelChatElement duelChatElement2 in textElements)
			{
				duelChatElement2.clicked += OnItemClicked;
			}
		}

		public void SetupForceBlock(bool forceBlock)
		{
			this.forceBlock = forceBlock;
		}

		public void SetInvisible()
		{
			isShown = false;
			visibilityStateSwitch.Switch(ElementVisibilityStateSwitch.State.BASIC);
		}

		public void SetVisible()
		{
			isShown = false;
			visibilityStateSwitch.Switch(ElementVisibilityStateSwitch.State.HIDDEN);
		}

		protected override void OnModelChanged()
		{
			Setup(iconElements, model.Chat.AllChatItems.Where((DuelChatItemContentModel c) => c.Type == DuelChatItemType.Icon).ToList(), iconElementsPackLayout);
			Setup(textElements, model.Chat.AllChatItems.Where((DuelChatItemContentModel c) => c.Type == DuelChatItemType.Text).ToList(), textElementsPackLayout);
		}

		/// <summary>
		/// The first items.Count elements are shown and filled in order, and the rest are hidden;
		/// items beyond the pool size are not displayed. Example: 5 elements and 3 items show
		/// elements 0 to 2 and hide 3 and 4. The pack layout is revalidated after the active set
		/// changes.
		/// </summary>
		private void Setup(DuelChatElement[] elements, List<DuelChatItemContentModel> items, PackLayout packLayout)
		{
			for (int i = 0; i < elements.Length; i++)
			{
				if (i < items.Count)
				{
					elements[i].gameObject.SetActive(true);
					elements[i].Setup(items[i]);
					continue;
				}
				elements[i].gameObject.SetActive(false);
			}
			packLayout.Revalidate();
		}

		private void OnTap(Assets.Code.Gui.Button ti)
		{
			// Nothing happens while the switch reports state value 0. Otherwise an open panel can
			// always be closed, but opening it requires CanChatBeSend.
			if (visibilityStateSwitch.Current != 0 && (isShown || model.Chat.CanChatBeSend))
			{
				Switch();
			}
		}

		private void Switch()
		{
			isShown = !isShown;
			visibilityStateSwitch.Visible = isShown;
		}

		private void OnItemClicked(DuelChatItemContentModel itemModel)
		{
			// Picking an item flips isShown, which closes a panel opened through OnTap, before the
			// item is passed on.
			Switch();
			clicked.Invoke(itemModel);
		}

		protected override void OnAttach(DuelModel model)
		{
			base.OnAttach(model);
			model.Chat.canChatBeSendChanged += SetupShowIcon;
			SetupShowIcon();
		}

		protected override void OnDetach(DuelModel model)
		{
			base.OnDetach(model);
			// Removes the handler added in OnAttach.
			model.Chat.canChatBeSendChanged -= SetupShowIcon;
		}

		private void SetupShowIcon()
		{
			showIcon.SetEnabled(model.Chat.CanChatBeSend && !forceBlock);
		}
	}
}
