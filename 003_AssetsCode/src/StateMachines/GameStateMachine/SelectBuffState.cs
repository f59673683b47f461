/*
 * Window state for choosing buffs. On start it fills the window with one backpack buff per buff
 * defined in content. While the state is active it relays the window's equip and unequip requests
 * to the buff manager. A buy request switches to the shop window on the buff category.
 */
using Assets.Code.View.Windows;
using Assets.Code.Model;
using Assets.Code.Model.Content.Item.Buff;
using Assets.Code.Model.Player;
using System;
using System.Collections.Generic;
using Assets.Code.Enums;

namespace Assets.Code.StateMachines.GameStateMachine {
	public class SelectBuffState : WindowState<SelectBuffState, SelectBuffWindow, IEnumerable<BuffModel>> {
		public SelectBuffState() { }

		protected override void OnStartState() {
			base.OnStartState();
			Setup(GetBuffModels());
		}

		/// <summary>
		/// Handlers are added on resume and removed on pause, so a paused state does not react to
		/// window events and resuming does not stack duplicate subscriptions.
		/// </summary>
		protected override void OnResumeState() {
			base.OnResumeState();
			window.equipBuff += OnEquipBuff;
			window.unequipBuff += OnUnequipBuff;
			window.buyBuffPack += OnBuyBuffPack;
		}

		protected override void OnPauseState() {
			base.OnPauseState();
			window.equipBuff -= OnEquipBuff;
			window.unequipBuff -= OnUnequipBuff;
			window.buyBuffPack -= OnBuyBuffPack;
		}

		private void OnEquipBuff(BuffModel buffModel) {
			Game.BuffManager.EquipBuff(buffModel, UpdateBuffs, OnRequestFailed);
		}

		private void OnUnequipBuff(BuffModel buffModel) {
			Game.BuffManager.UnequipBuff(buffModel, UpdateBuffs, OnRequestFailed);
		}

		private void OnBuyBuffPack(BuffModel buffModel) {
			ChangeState<ShopWindowState>()
				.ShowCategory(ShopItemType.BUFF);
		}

		private void UpdateBuffs() {
		}

		private void OnRequestFailed() {
		}

		/// <summary>
		/// The list follows the order of Content.Buffs, with each entry fetched from the backpack
		/// by content id, so every content buff gets a slot.
		/// </summary>
		private List<BuffModel> GetBuffModels() {
			List<BuffModel> buffModels = new List<BuffModel>(Content.Buffs.Count);
			foreach (BuffContentModel buffModel in Content.Buffs) {
				buffModels.Add(Game.PlayerManager.Player.Backpack.GetBuff(buffModel.Id));
			}
			return buffModels;
		}
	}
}
