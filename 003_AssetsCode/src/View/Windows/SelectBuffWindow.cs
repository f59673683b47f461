/*
 * Paged window of buff slots. Setup hands the buff models to the page scroll as a list. The window
 * relays the scroll's equip, unequip and buy events through its own events to the owning state. It
 * also drives the previous and next page buttons and enables each only when a page exists in that
 * direction.
 */
using System.Linq;
using System;
using Assets.Code.Gui;
using Assets.Code.Model.Player;
using Assets.Code.Model.Content.Item.Buff;
using Assets.Code.Gui.AssetBundleObjects;
using System.Collections.Generic;
using UnityEngine;
using Dallato;

namespace Assets.Code.View.Windows {
	public class SelectBuffWindow : Window, ISetupable<IEnumerable<BuffModel>> {
		[SerializeField]
		private ButtonInjector previousPageButtonInjector;

		[SerializeField]
		private ButtonInjector nextPageButtonInjector;

		[SerializeField]
		private BuffSlotsWrappedPageScroll buffSlotsWrappedPageScroll;

		public event Action<BuffModel> equipBuff;
		public event Action<BuffModel> unequipBuff;
		public event Action<BuffModel> buyBuffPack;

		/// <summary>
		/// ToList materializes the sequence once, so the page scroll gets a fixed list even if the
		/// source is a deferred query.
		/// </summary>
		public void Setup(IEnumerable<BuffModel> buffModels) {
			buffSlotsWrappedPageScroll.SetupPages(buffModels.ToList());
		}

		/// <summary>
		/// These relays raise the public event only when a listener is attached, so slot clicks
		/// with no subscribed state are ignored.
		/// </summary>
		private void OnEquipBuff(BuffModel buffModel) {
			if (equipBuff != null) equipBuff(buffModel);
		}

		private void OnUnequipBuff(BuffModel buffModel) {
			if (unequipBuff != null) unequipBuff(buffModel);
		}

		private void OnBuyBuffPack(BuffModel buffModel) {
			if (buyBuffPack != null) buyBuffPack(buffModel);
		}

		/// <summary>
		/// Subscriptions are made once in Awake and stay for the window's lifetime, separate from
		/// the state's resume and pause handling.
		/// </summary>
		protected override void Awake() {
			base.Awake();
			buffSlotsWrappedPageScroll.equipBuff += OnEquipBuff;
			buffSlotsWrappedPageScroll.unequipBuff += OnUnequipBuff;
			buffSlotsWrappedPageScroll.buyBuff += OnBuyBuffPack;
			previousPageButtonInjector.clicked += OnPreviousPageButtonClicked;
			nextPageButtonInjector.clicked += OnNextPageButtonClicked;
			buffSlotsWrappedPageScroll.RegisterOnCurrentPageChanged(OnPageChanged);
		}

		private void OnPreviousPageButtonClicked() {
			buffSlotsWrappedPageScroll.ChangePage(buffSlotsWrappedPageScroll.CurrentPageIndex - 1);
		}

		private void OnNextPageButtonClicked() {
			buffSlotsWrappedPageScroll.ChangePage(buffSlotsWrappedPageScroll.CurrentPageIndex + 1);
		}

		/// <summary>
		/// Runs on every page change; with a single page both buttons are disabled.
		/// </summary>
		private void OnPageChanged() {
			previousPageButtonInjector.Component.SetEnabled(buffSlotsWrappedPageScroll.CurrentPageIndex > 0);
			nextPageButtonInjector.Component.SetEnabled(buffSlotsWrappedPageScroll.CurrentPageIndex < buffSlotsWrappedPageScroll.PageCount - 1);
		}

	}
}
