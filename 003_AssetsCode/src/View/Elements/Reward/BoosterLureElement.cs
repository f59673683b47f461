/*
 * Displays a lure's fish icon, its name under a localized prefix, and, when colorFrame is set, a
 * frame tinted by rarity. A click on the optional button raises clicked with the lure content
 * model.
 */
using Assets.Code.Gui.AssetBundleObjects;
using Assets.Code.Gui;
using Assets.Code.Model.Content.Item.Lure;
using Assets.Code.Utils;
using Dallato;
using System;
using UnityEngine;

namespace Assets.Code.View.Elements.Reward
{
	public class BoosterLureElement : SetupableElement<LureAmountContentModel>
	{
		public event Action<LureContentModel>						clicked;
		#region Fields
		[SerializeField] private Button								button;
		[SerializeField] private AssetBundleSpriteQuadContent		icon;
		[SerializeField] private TextContent						nameText;
		[SerializeField] private SpriteQuadContent					frame;
		/// <summary>
		/// SetColorFrame only changes this flag, so the change shows at the next model change, and
		/// an already tinted frame keeps its color.
		/// </summary>
		[SerializeField] private bool								colorFrame = true;
		[SerializeField] private string								prefix;
		#endregion Fields
		#region UnityCallbacks
		private void Awake()
		{
			// The button may be unassigned, in which case the element is display-only.
			if (button != null)
				button.clicked += OnButtonClicked;
		}
		#endregion UnityCallbacks
		#region Inherited
		protected override void OnModelChanged()
		{
			icon.AssetBundleEntryModel = model.LureContentModel.FishIcon;
			if (colorFrame)
				frame.Color = Static.GetLureRarityColor(model.LureContentModel.Rarity);

			SetupName(model.LureContentModel.NameText);
		}
		#endregion Inherited
		#region Private
		private void OnButtonClicked(Button button)
		{
			DelegateHelper.Invoke(clicked, model.LureContentModel);
		}
		#endregion Private
		#region Public
		public void SetColorFrame(bool colorFrame)
		{
			this.colorFrame = colorFrame;
		}
		#endregion Public

		private void SetupName(string name)
		{
			// The text is the localized prefix, a colon and newline, then the lure's name text.
			nameText.Text = Lockit.GetLockit(prefix) + ":\n" + model.LureContentModel.NameText;
		}
	}
}
