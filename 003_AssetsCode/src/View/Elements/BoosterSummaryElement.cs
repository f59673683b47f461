/*
 * Builds the summary shown for a claimed reward part by adding a header icon, an optional
 * description and one card per summarized item into a virtual element group. Setup adds the header
 * parts without notifying the group. SetupItems adds the cards and then calls
 * NotifyElementListChanged. Card upgrade and rod clicks are forwarded through this element's own
 * events. Show hides the configured objects and starts the animations. AnimateFusion finds a
 * lure's card by id to play its fusion effect.
 */
using System;
using UnityEngine;
using Dallato;
using Dallato.Options;
using Assets.Code.Gui;
using Assets.Code.Gui.AssetBundleObjects;
using Assets.Code.Gui.StateSwitches;
using Assets.Code.Utils;
using Assets.Code.Gui.Tweens;
using Assets.Code.Model;
using Assets.Code.Enums;
using Assets.Code.Gui.TemplatedInjectors;
using Assets.Code.Model.ClaimableRewards;
using Assets.Code.Model.Content.Reward;
using Assets.Code.Model.Player;
using Assets.Code.View.Elements.Mainscreen;

namespace Assets.Code.View.Elements
{
	public class BoosterSummaryElement : MonoBehaviour 
	{
		[SerializeField]
		private VirtualElementGroup virtualGroup;
		[SerializeField]
		private VirtualElementOrderedMoveInShowAnimation animation;
		[SerializeField]
		private BoosterSummaryCardElement cardPrefab;
		[SerializeField]
		private BoosterSummaryIconElement iconPrefab;
		[SerializeField]
		private BoosterSummaryDescriptionElement descriptionTextPrefab;

		[SerializeField]
		private VirtualPadding iconPadding;
		/// <summary>
		/// Top layout padding applied instead of the icon element when the booster has no large
		/// icon.
		/// </summary>
		[SerializeField]
		private float topPaddingIfNoBoosterIcon = 1;
		[SerializeField]
		private GameObject[] elementsToHide;

		[SerializeField]
		private TweenAnimation closeButtonAnimation;
        [SerializeField]
        private HorizontalPackVirtualElementLayout layout;

        private Vector3 initCloseButtonPosition;
		#region events

		public event Action<LureModel> lureUpgrade;
        public event Action<RodModel> rodClicked;
		#endregion

		public void Setup(ClaimableRewardPartModel model)
		{
            if (model.BoosterInfo.LargeIcon != null)
            {
                this.virtualGroup.AddWithSetupable<BoosterSummaryIconElement, ClaimableRewardPartModel>(iconPrefab, model, (m, e) =>
	            {
					// The icon element is sized from the parent's instance width, and its move-in
					// delta is the negated animation Delta.
					e.GetSizeAlgorithm = virtualGroup.GetSizeFromInstanceWidthFromParent;
					e.Padding = iconPadding;
					e.CustomData[VirtualElementOrderedMoveInShowAnimation.DELTA_REPLACE_PARAMETER] = -animation.Delta;
				});
            }
            else
            {
                // Without an icon, the layout itself gets the extra top padding, 1 by default.
                layout.LayoutPadding[Padding.TOP] = topPaddingIfNoBoosterIcon;
            }

			// The description is added only when its model is set, and it gets no extra
			// configuration.
			if (model.Description.IsSet)
                this.virtualGroup.AddWithSetupable<BoosterSummaryDescriptionElement, ParametrizedTranslationModel>(descriptionTextPrefab, model.Description, null);            
		}

		public void SetupItems(ClaimableRewardPartModel model)
		{
		    virtualGroup.AddWithSetupable<BoosterSummaryCardElement, ClaimableRewardItemModel>(cardPrefab, model.GetItemsToSummary(), (m, e) =>
            {
                // Each handler receives the created GameObject and subscribes to its card
                // component, forwarding upgrade clicks through DelegateHelper.Invoke and rod
                // clicks through OnRodClicked.
                e.OnCreated.Add((_g, _e, _go) => _go.GetComponent<BoosterSummaryCardElement>().upgradeClicked += (lureModel) =>
                    DelegateHelper.Invoke(lureUpgrade, lureModel));

                e.OnCreated.Add((_g, _e, _go) => _go.GetComponent<BoosterSummaryCardElement>().rodClicked += OnRodClicked);

                // Only items carrying a lure get amount data; other items are set up without it.
                if(m.Lure != null)
                {
                    // The gained count is stored in CustomData so the OnSetup handlers can read it
                    // back from the element. For example, an owned Amount of 5 with 3 gained
                    // stores amount 8.
                    e.CustomData["gainedAmount"] = (int) model.GetGainedLureAmount(m.Lure);
                    e.CustomData["amount"] = m.Lure.Amount + (int)e.CustomData["gainedAmount"];
                    e.OnSetup.Add((_g, _e, _go) => _go.GetComponent<BoosterSummaryCardElement>().SetupGainedAmount((int)_e.CustomData["gainedAmount"]));
                    e.OnSetup.Add((_g, _e, _go) => _go.GetComponent<BoosterSummaryCardElement>().SetupAmount((int)_e.CustomData["amount"], true));
                }
            });
			// Called once after the cards are added, so the group picks up every element added
			// since the last notification, including those from Setup.
			virtualGroup.NotifyElementListChanged();
		}

		public void Show()
		{
			// Objects in elementsToHide are deactivated before the animations start.
			elementsToHide.ForEach(e => e.SetActive(false));
			animation.ReleaseAnimation();
			closeButtonAnimation.Run();
		}

		public void AnimateFusion(LureModel lureModel)
		{
			// Matches the card whose data is an item model holding a lure with the same Id.
			var element = virtualGroup.FindVirtualElement(e => IsLureElement(e, lureModel));
			var cardElement = element.gameObject.GetComponent<BoosterSummaryCardElement>();
			cardElement.AnimateFusion();
		}

		private bool IsLureElement(VirtualElement element, LureModel lureModel)
		{
		    var data = element.Data as ClaimableRewardItemModel;
		    // Elements whose data is not a ClaimableRewardItemModel, or is an item without a lure,
		    // never match.
		    return data != null && data.Lure != null && data.Lure.Id == lureModel.Id;
		}

	    private void OnRodClicked(RodModel rod)
	    {
	        if (rodClicked != null)
	        {
	            rodClicked(rod);
	        }
	    }
	}
}
