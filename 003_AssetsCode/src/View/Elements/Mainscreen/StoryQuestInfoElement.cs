/*
 * Shows a story quest by copying its title, description and thumbnail entry from the model into
 * the three serialized view parts whenever the model changes.
 */
using Assets.Code.Gui.AssetBundleObjects;
using Assets.Code.Model.Quest;
using Dallato;
using UnityEngine;

namespace Assets.Code.View.Elements.Mainscreen
{
	/// <summary>
	/// A story quest's title, description and picture.
	/// </summary>
	public class StoryQuestInfoElement : SetupableElement<StoryQuestModel>
	{
		[SerializeField]
		private LockitTextContent titleText;
		[SerializeField]
		private LockitTextContent descriptionText;
		[SerializeField]
		private AssetBundleSpriteQuadContent thumbnail;

		/// <summary>
		/// Overwrites all three parts together, so none keeps a value from a quest shown before.
		/// </summary>
		protected override void OnModelChanged()
		{
			titleText.Text = model.TitleTranslation;
			descriptionText.Text = model.DescriptionTranslation;
			thumbnail.AssetBundleEntryModel = model.ThumbnailIcon;
		}
	}
}
