/*
 * Announces a newly unlocked fishery, showing its icon and name beside the first reward booster,
 * and raises goToNextFishery when its button is clicked.
 */
using System.Collections.Generic;
using Assets.Code.Gui;
using Assets.Code.Gui.AssetBundleObjects;
using Assets.Code.Model.Player;
using Dallato;

namespace Assets.Code.View.Windows {
	public class FisheryUnlockedWindow : Window, ISetupable<FisheryUnlockedWindow.Model> {
		[UnityEngine.SerializeField]
		private AssetBundleSpriteQuadContent currentFisheryIcon;
		[UnityEngine.SerializeField]
		private AssetBundleSpriteQuadContent boosterIcon;
		[UnityEngine.SerializeField]
		private LockitTextContent fisheryName;
		[UnityEngine.SerializeField]
		private LockitTextContent boosterName;
		[UnityEngine.SerializeField]
		private ButtonInjector goToFisheryButton;

		public event System.Action goToNextFishery;
		public class Model {
			public FisheryModel UnlockedFishery;
			public IList<BoosterModel> RewardBoosters;
		}


		/// <summary>
		/// Only the first reward booster is shown; with an empty list, the booster icon and name
		/// are hidden. The translation ids are assigned as text, so the text components must
		/// resolve them.
		/// </summary>
		public void Setup(Model data) {
			this.currentFisheryIcon.AssetBundleEntryModel = data.UnlockedFishery.SmallIcon;
			this.fisheryName.Text = data.UnlockedFishery.TranslationId;
			if (data.RewardBoosters.Count > 0) {
				this.boosterIcon.AssetBundleEntryModel = data.RewardBoosters[0].LargeIcon;
				this.boosterName.Text = data.RewardBoosters[0].TranslationId;
			} else {
				this.boosterIcon.gameObject.SetActive(false);
				this.boosterName.gameObject.SetActive(false);
			}
		}

		protected override void Awake() {
			base.Awake();
			this.goToFisheryButton.clicked += GoToNextFishery;
		}

		private void GoToNextFishery() {
			this.goToNextFishery?.Invoke();
		}
	}
}
