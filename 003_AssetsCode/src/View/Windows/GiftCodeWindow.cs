/*
 * Shows a gift-code entry window whose input field carries a localized placeholder that is cleared
 * on focus and restored on defocus when left empty. Pressing the button raises
 * receiveButtonClicked, after which listeners can read Code and call ShowWrongCode to play the
 * wrong-code animation.
 */
using Assets.Code.Gui;
using Assets.Code.Model.ClaimableRewards;
using Assets.Code.Utils;
using Assets.Code.View.Elements.Mainscreen;
using Dallato;
using System;
using System.Collections.Generic;
using UnityEngine;

namespace Assets.Code.View.Windows {
    public class GiftCodeWindow : Window {

        [SerializeField] private TextContent TextContent;
        [SerializeField] private RewardsWindowItemSlotElement rewardSlotPrefab;
        [SerializeField] private PackElement[] iconPackElements;
        [SerializeField] private PackLayout packLayout;
        [SerializeField] private Button button;
        [SerializeField] private VirtualElementGroup virtualGroup;
        [SerializeField] private KeyboardInput input;
        [SerializeField] private Animator wrongPasswordAnimator;

        public string inputDefaultLockitId = "enter_code";

        /// <summary>
        /// True while the field shows the placeholder rather than typed text. It starts true
        /// because Awake fills the field with the placeholder.
        /// </summary>
        private bool isTextEmpty = true;

        public event Action receiveButtonClicked;

        private List<ClaimableRewardModel> rewards;

        protected override void Awake() {
            base.Awake();

            button.clicked += OnClicked;
            input.Text = Lockit.GetLockit(inputDefaultLockitId);
            input.onFocus += OnFocus;
            input.onDefocus += OnDefocus;
        }

        void OnFocus(KeyboardInput ki) {
            // Clears only when the placeholder is showing, so text the player already typed
            // survives refocusing.
            if (isTextEmpty) {
                input.Text = "";
            }
        }
        
        void OnDefocus(KeyboardInput ki) {
            // Recomputed on each defocus. An empty field here means the player cleared it, so the
            // placeholder is put back and marked as such.
            isTextEmpty = input.Text.Length == 0;

            if (isTextEmpty) {
                input.Text = Lockit.GetLockit(inputDefaultLockitId);
            }
        }

        void OnClicked(Button b) {
            receiveButtonClicked();
        }

        public void Setup() {
        }

        public string Code { get { return TextContent.text; } }

        public void ShowWrongCode() {
            wrongPasswordAnimator.SetTrigger("WrongPassword");
        }
    }
}
