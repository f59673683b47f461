/*
 * A compact buff slot that adds an amount, a click event and an equipped look to the base display.
 * The icon uses the standard shader when the buff is equipped and is desaturated otherwise. The
 * animator's activeBuff flag follows IsAvailable.
 */
using Assets.Code.Gui.AssetBundleObjects;
using Dallato;
using System;
using UnityEngine;
using Assets.Code.Gui;
using Assets.Code.Utils;
using Assets.Code.Model.Player;
using Assets.Code.Enums;
using Assets.Code.View.Elements.Mainscreen;

namespace Assets.Code.View.Elements.Buffs
{
    public class BuffSlotElement : AbstractBuffSlotElement
    {
        #region events

        public event Action<BuffModel> click;

        #endregion

        #region references

        [SerializeField]
        private RewardAmountTextContent amountText;
        [SerializeField]
        private Button button;
        [SerializeField]
        protected Animator buffSlotAnimator;

        #endregion
        private static readonly int ACTIVE_BUFF_BOOL_HASH = Animator.StringToHash("activeBuff");

        private void Awake()
        {
            button.clicked += OnButtonClicked;
        }

        protected override void Setup()
        {
            // Subscribing before the base Setup assigns the icon means a load that finishes later
            // also gets the right shader. The direct call below covers an icon that is already in
            // place.
            buffIcon.loadSucceeded += SetupIconShader;
            base.Setup();
            amountText.SetAmount(buffModel.Amount);
            SetupIconShader();
        }

        protected override void SetupState()
        {
            // Guarded because OnEnable can reach this before any buff is bound, and because an
            // inactive animator is skipped.
            if (buffSlotAnimator.isActiveAndEnabled && buffModel != null)
            {
                buffSlotAnimator.SetBool(ACTIVE_BUFF_BOOL_HASH, buffModel.IsAvailable);
            }
        }

        private void SetupIconShader()
        {
            if (buffModel.IsEquipped)
            {
                global::Dallato.Util.SetShaderRecursive(buffIcon.gameObject, global::Dallato.Shaders.Standard);
            }
            else
            {
                global::Dallato.Util.SetShaderRecursive(buffIcon.gameObject, global::Dallato.Shaders.Desaturate);
            }
        }

        private void OnButtonClicked(Assets.Code.Gui.Button button)
        {
            // The buff sound plays only when clicking a buff that is not yet equipped; click is
            // raised either way.
            if (!Model.IsEquipped)
            {
                Sound.PlaySoundEffect(SoundName.BUFF_SOUND, false);
            }

            if (click != null)
            {
                click(buffModel);
            }
        }
    }
}
