/*
 * Builds a vertical summary of a booster reward inside a virtual element group. Setup adds an
 * optional large-icon row and an optional description row, and each ends its line with a
 * line-break tag. SetupItems then appends one card per summarized item and is the only method here
 * that calls NotifyElementListChanged. Cards pass their upgrade and rod clicks out through this
 * component's two events. Show hides the configured objects and starts both animations, and
 * AnimateFusion later finds the card whose lure id matches.
 */
using Assets.Code.Gui;
using Assets.Code.Gui.Tweens;
using Assets.Code.Model.ClaimableRewards;
using Assets.Code.Model.Player;
using Assets.Code.Utils;
using Dallato;
using System;
using UnityEngine;

/// <summary>
/// Shows a summary of a booster reward.
/// </summary>
namespace Assets.Code.View.Elements.Mainscreen
{
	public class BoosterSummaryElement : MonoBehaviour
	{
		#region Fields
		public event Action<LureModel>									lureUpgrade;
		public event Action<RodModel>									rodClicked;

		[SerializeField] private VirtualElementGroup					virtualGroup; 
		[SerializeField] private VirtualElementOrderedMoveInShowAnimation animation;
		[SerializeField] private BoosterSummaryCardElement				cardPrefab;
		[SerializeField] private BoosterSummaryIconElement				iconPrefab;
		[SerializeField] private BoosterSummaryDescriptionElement		descriptionTextPrefab;
		[SerializeField] private VirtualPadding							iconPadding;
		[SerializeField] private GameObject[]							elementsToHide;
		[SerializeField] private TweenAnimation							closeButtonAnimation;
		[SerializeField] private HorizontalPackVirtualElementLayout		layout;
		[SerializeField] private float									topPaddingIfNoBoosterIcon = 1f;
		private Vector3													initCloseButtonPosition;
		#endregion Fields

		#region Public
		public void Setup(ClaimableRewardPartModel model)
		{
			if (model.BoosterInfo.LargeIcon != null)
			{
				// The custom data entry overrides the move-in delta for this element only, so the
				// icon enters from the opposite side of the other rows.
				virtualGroup.AddWithSetupable(iconPrefab, model, (m, e) =>
				{
					e.Padding						= iconPadding;
					e.CustomData[VirtualElementOrderedMoveInShowAnimation.DELTA_REPLACE_PARAMETER] = -animation.Delta; // negative direction
				});
				virtualGroup.ApplyLineTag(HorizontalPackVirtualElementLayout.START_NEW_LINE_AFTER_ME_TAG);
			}
			else
			{
				// Without a large icon there is no icon row, so only the layout's top padding is
				// changed, to topPaddingIfNoBoosterIcon (1 by default).
				layout.LayoutPadding[Padding.TOP]	= topPaddingIfNoBoosterIcon;
			}

			if (model.Description.IsSet)
			{
				virtualGroup.AddWithSetupable(descriptionTextPrefab, model.Description);
				virtualGroup.ApplyLineTag(HorizontalPackVirtualElementLayout.START_NEW_LINE_AFTER_ME_TAG);
			}
		}

		public void SetupItems(ClaimableRewardPartModel model)
		{
			// The lambda runs for each item; click handlers are attached in OnCreated, so they
			// bind to each instantiated card game object.
			virtualGroup.AddWithSetupable(cardPrefab, model.GetItemsToSummary(), (m, e) =>
			{
				e.OnCreated.Add((_g, _e, _go) =>
				{
					var b							= _go.GetComponent<BoosterSummaryCardElement>();
					b.upgradeClicked				+= (lureModel) => DelegateHelper.Invoke(lureUpgrade, lureModel);
				});
				e.OnCreated.Add((_g, _e, _go) => _go.GetComponent<BoosterSummaryCardElement>().rodClicked += OnRodClicked);

				if (m.Lure != null)
				{
					// The displayed total is the owned amount plus the gain. For example, 3 owned
					// and 2 gained store 2 and 5, which the OnSetup callbacks read back as the
					// gained and total amounts.
					e.CustomData["gainedAmount"]	= model.GetGainedLureAmount(m.Lure);
					e.CustomData["amount"]			= m.Lure.Amount + (int)e.CustomData["gainedAmount"];

					e.OnSetup.Add((_g, _e, _go) => _go.GetComponent<BoosterSummaryCardElement>()
												.SetupGainedAmount((int)_e.CustomData["gainedAmount"]));
					e.OnSetup.Add((_g, _e, _go) => _go.GetComponent<BoosterSummaryCardElement>()
												.SetupAmount((int)_e.CustomData["amount"], true));
				}
			});
			virtualGroup.NotifyElementListChanged();
		}

		public void Show()
		{
			elementsToHide.ForEach(e => e.SetActive(false));
			animation.ReleaseAnimation();
			closeButtonAnimation.Run();
		}

		public void AnimateFusion(LureModel lureModel)
		{
			// Matching is by lure id, not by reference, so a card matches even when it holds a
			// different LureModel instance for the same lure.
			var element = virtualGroup.FindVirtualElement(e => IsLureElement(e, lureModel));
			element.gameObject.GetComponent<BoosterSummaryCardElement>().AnimateFusion();
		}
		#endregion Public

		#region Private
		private bool IsLureElement(VirtualElement element, LureModel lureModel)
		{
			var data									= element.Data as ClaimableRewardItemModel;
			// Data that is not a reward item, or an item with no lure, never matches.
			return (data != null && data.Lure != null) ? data.Lure.Id == lureModel.Id : false;
		}

		private void OnRodClicked(RodModel rod)
		{
			DelegateHelper.Invoke(rodClicked, rod);
		}
		#endregion Private
	}
}
