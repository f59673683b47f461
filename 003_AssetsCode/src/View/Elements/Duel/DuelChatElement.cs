/*
 * Displays one duel chat entry, as text or as an icon depending on its type, and forwards its
 * button's clicks as a clicked event carrying the entry model.
 */
using System;
using Assets.Code.Gui;
using Assets.Code.Gui.AssetBundleObjects;
using Assets.Code.Model.Content.Duels;
using UnityEngine;
using Assets.Code.View.Elements.Mainscreen;

namespace Assets.Code.View.Elements.Duel
{
	public class DuelChatElement : SetupableElement<DuelChatItemContentModel>
	{
		public event Action<DuelChatItemContentModel> clicked;

		[SerializeField]
		private global::Dallato.TextContent text;

		[SerializeField]
		private AssetBundleSpriteQuadContent icon;

		private void Awake()
		{
			GetComponent<Button>().clicked += OnClicked;
		}

		protected override void OnModelChanged()
		{
			// Only Text entries set the text, and any other type sets the icon. The content that
			// is not set keeps whatever it showed before.
			if (model.Type == DuelChatItemType.Text)
			{
				text.Text = model.TranslationId;
			}
			else
			{
				icon.AssetBundleEntryModel = model.Icon;
			}
		}

		private void OnClicked(Button ti)
		{
			if (this.clicked != null)
			{
				this.clicked(model);
			}
		}
	}
}
