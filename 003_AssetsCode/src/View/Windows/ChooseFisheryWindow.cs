using Assets.Code.Gui;
using Assets.Code.Gui.AssetBundleObjects;
using Assets.Code.Model.Player;
using Dallato;
using UnityEngine;

namespace Assets.Code.View.Windows
{
	/// <summary>
	/// One fishery at a time: its name, picture and the player's progress in it, arrows to the next
	/// and previous fishery, the collections button, and the choose button, shown only for an
	/// unlocked fishery.
	/// </summary>
	public class ChooseFisheryWindow : Window, ISetupable<FisheryModel>
	{
		public OrderedDelegate chooseFishery = new OrderedDelegate();
		public OrderedDelegate switchToNextFishery = new OrderedDelegate();
		public OrderedDelegate switchToPreviousFishery = new OrderedDelegate();
		public OrderedDelegate showCollections = new OrderedDelegate();

		[SerializeField]
		private LockitTextContent nameText;
		[SerializeField]
		private AssetBundleSpriteQuadContent picture;
		[SerializeField]
		private TextContent caughtFishText;
		[SerializeField]
		private TextContent collectionsText;
		[SerializeField]
		private ButtonInjector chooseButton;
		[SerializeField]
		private ButtonInjector nextButton;
		[SerializeField]
		private ButtonInjector previousButton;
		[SerializeField]
		private ButtonInjector collectionsButton;
		[SerializeField]
		private GameObject lockedObject;

		protected override void Awake()
		{
			base.Awake();
			chooseButton.clicked += chooseFishery;
			nextButton.clicked += switchToNextFishery;
			previousButton.clicked += switchToPreviousFishery;
			collectionsButton.clicked += showCollections;
		}

		public void Setup(FisheryModel fishery)
		{
			nameText.Text = fishery.TranslationId;
			picture.AssetBundleEntryModel = fishery.LargeIcon;
			caughtFishText.Text = fishery.CaughtFishCount + "/" + fishery.NoSpecialFishCount;
			collectionsText.Text = fishery.CompletedCollectionCount.ToString();
			chooseButton.gameObject.SetActive(fishery.IsUnlocked);
			lockedObject.SetActive(!fishery.IsUnlocked);
		}
	}
}
