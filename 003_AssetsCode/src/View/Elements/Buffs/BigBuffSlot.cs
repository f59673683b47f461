/*
 * A large buff slot that adds the buff's name and amount to the base display. Its select, equip
 * toggle and buy buttons become events carrying this slot or its buff. Button handlers are
 * attached in OnEnable and removed in OnDisable, so a disabled slot raises nothing. Selection and
 * equipped state are pushed to an animator and the equip toggle, and the selected flag is
 * remembered so it can be re-applied when the slot is enabled again.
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
using Assets.Code.Model.Player;
using Assets.Code.View.Elements.Mainscreen;

namespace Assets.Code.View.Elements.Buffs
{
    public class BigBuffSlot : AbstractBuffSlotElement
    {
        #region events

        public event Action<BigBuffSlot> onSlotClickedEvent;

        public event Action<BuffModel> equipBuff;

        public event Action<BuffModel> unequipBuff;

        public event Action<BuffModel> buyBuff;

        #endregion

        #region references

        [SerializeField]
        private LockitTextContent infoText;
        [SerializeField]
        private RewardAmountTextContent amountText;
        [SerializeField]
        private Animator animator;
        [SerializeField]
        private Assets.Code.Gui.Button selectButton;
        [SerializeField]
        private ButtonInjector equipButtonInjector;
        [SerializeField]
        private ButtonInjector buyBuffPackButtonInjector;

        #endregion

        private static readonly int EQUIPPED_BOOL_HASH = Animator.StringToHash("equipped");
        private static readonly int BUFF_SELECTED_BOOL_HASH = Animator.StringToHash("bufSelected");

        /// <summary>
        /// Kept so OnEnable can restore the selection, because SetSelectState skips the animator
        /// while it is inactive.
        /// </summary>
        private bool selected;

        protected override void Setup()
        {
            base.Setup();
            infoText.Text = buffModel.TranslationId;
            amountText.SetAmount(buffModel.Amount);
        }

        private void OnEnable()
        {
            selectButton.clicked += OnBuffButtonClicked;
            equipButtonInjector.toggled += OnEquipButtonClicked;
            buyBuffPackButtonInjector.clicked += OnBuyBuffPackButtonClicked;
            // Before the first Setup there is no buff, so only the selection is restored.
            if (buffModel != null)
            {
                SetEquippedState();
            }
            SetSelectState(selected);
        }

        private void OnDisable()
        {
            selectButton.clicked -= OnBuffButtonClicked;
            equipButtonInjector.toggled -= OnEquipButtonClicked;
            buyBuffPackButtonInjector.clicked -= OnBuyBuffPackButtonClicked;
        }

        private void OnBuffButtonClicked(Assets.Code.Gui.Button button)
        {
            if (onSlotClickedEvent != null)
                onSlotClickedEvent(this);
        }

        private void OnEquipButtonClicked(bool isToggled)
        {
            // The toggle's new value picks the event: on raises equipBuff and off raises
            // unequipBuff, both with the bound buff.
            if (isToggled)
            {
                if (equipBuff != null)
                    equipBuff(buffModel);
            }
            else
            {
                if (unequipBuff != null)
                    unequipBuff(buffModel);
            }
        }

        private void OnBuyBuffPackButtonClicked()
        {
            if (buyBuff != null)
                buyBuff(buffModel);
        }

        public void SetSelectState(bool selected)
        {
            this.selected = selected;
            // SetBool is skipped on an inactive animator; the stored flag is applied again from
            // OnEnable.
            if (animator.isActiveAndEnabled)
            {
                animator.SetBool(BUFF_SELECTED_BOOL_HASH, selected);
            }
        }

        private void SetEquippedState()
        {
            if (animator.isActiveAndEnabled)
            {
                animator.SetBool(EQUIPPED_BOOL_HASH, buffModel.IsEquipped);
            }
            // The toggle mirrors IsEquipped and is usable only when the buff is both available and
            // equippable. For example, an available but non-equippable buff shows a disabled
            // toggle.
            equipButtonInjector.Component.SetToggle(buffModel.IsEquipped);
            equipButtonInjector.Component.SetEnabled(buffModel.IsAvailable && buffModel.IsEquippable);
        }

        protected override void SetupState()
        {
            SetEquippedState();
        }
    }
}
