using System;
using System.Collections.Generic;
using Assets.Code.Gui;
using Assets.Code.Model.Player;
using Assets.Code.View.TabbedPanels;
using Dallato;
using UnityEngine;

namespace Assets.Code.View.Panels
{
	public class FishCollectionPanel : TabbedWindowPanel<List<FisheryModel>>
	{
		/// <summary>
		/// Raised with the shown fishery and a collection id when a slot's reward is claimed.
		/// </summary>
		public OrderedDelegate<FisheryModel, string> claimRewards = new OrderedDelegate<FisheryModel, string>();

		[SerializeField]
		private ButtonInjector arrowLeftInjector;
		[SerializeField]
		private ButtonInjector arrowRightInjector;
		[SerializeField]
		private TextContent locationNameText;
		[SerializeField]
		private VirtualElementGroup virtualGroup;
		[SerializeField]
		private CollectionSlotElement elementPrefab;

		private FisheryModel currentFisheryModel;
		private int currentIndex;

		private List<FisheryModel> fisheriesModel;

		/// <summary>
		/// Needs a non-empty list whenever the saved fishery is not in it, since model[0] is read.
		/// </summary>
		public override void Setup(List<FisheryModel> model)
		{
			fisheriesModel = model;
			// Keeps the fishery chosen earlier through SetActiveFishery if the new list still
			// contains it.
			currentIndex = model.IndexOf(currentFisheryModel);
			//if no location-collection model is saved, or has wrong index, set it to default (the first one) 
			if (currentIndex == -1) {
				currentIndex = 0;
				currentFisheryModel = model[0];
			}
			Setup();
		}

		internal void SetActiveFishery(FisheryModel fisheryModel)
		{
			//if we are setting active without initialization we need to save this
			if (fisheriesModel == null) {
				currentFisheryModel = fisheryModel;
				return;
			}
			int index = fisheriesModel.IndexOf(fisheryModel);
			// A fishery that is not in the list is ignored and leaves the current page unchanged.
			if (index < 0) {
				return;
			}
			currentFisheryModel = fisheryModel;
			currentIndex = index;
			Setup();
		}

		/// <summary>
		/// Rebuilds the slot group for currentFisheryModel: it clears the old elements, adds one
		/// slot per collection, and then shows the fishery's name.
		/// </summary>
		private void Setup()
		{
			virtualGroup.elements.Clear();

			// Each created slot object gets its claimedReward routed to OnClaimRewards, which adds
			// the current fishery before invoking claimRewards.
			virtualGroup.AddWithSetupable(elementPrefab,
											currentFisheryModel.Collections,
											(m, e) => e.OnCreated.Add((_g, _e, _go) =>
											{
												//subscribe to rewards claim
												var collectionElementButton = _go.GetComponent<CollectionSlotElement>();
												collectionElementButton.claimedReward += OnClaimRewards;
											}));

			virtualGroup.NotifyElementListChanged();

			//Setup fishery name
			locationNameText.Text = currentFisheryModel.TranslationId;
		}

		public void ShowClaimRewardsAnimation(string collectionId)
		{
			// Matches slots by collection id, and only the first match plays the animation.
			virtualGroup.DoForFirst<CollectionSlotElement>(
				e => e.Model.Id == collectionId,
				e => e.ShowClaimRewardAnimation());
		}

		void Awake()
		{
			// Arrow clicks go through ChangeCollection, which does nothing until Setup has
			// supplied a list.
			arrowLeftInjector.clicked += ChangeCollectionToLeft;
			arrowRightInjector.clicked += ChangeCollectionToRight;
		}

		private void OnClaimRewards(string collectionId)
		{
			claimRewards.Invoke(currentFisheryModel, collectionId);
		}

		private void ChangeCollectionToLeft()
		{
			ChangeCollection(currentIndex - 1);
		}

		private void ChangeCollectionToRight()
		{
			ChangeCollection(currentIndex + 1);
		}

		private void ChangeCollection(int page)
		{
			if (fisheriesModel == null) {
				return;
			}
			// Wraps around at both ends. With 3 fisheries, left from 0 gives (−1+3)%3 = 2, and
			// right from 2 gives (3+3)%3 = 0.
			currentIndex = (page + fisheriesModel.Count) % fisheriesModel.Count;
			currentFisheryModel = fisheriesModel[currentIndex];
			Setup();
		}
	}
}
