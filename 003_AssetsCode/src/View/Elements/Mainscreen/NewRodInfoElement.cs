/*
 * Shows a rod's name and its fishery name, plus an optional thumbnail and button. Both report
 * clicks as the current rod. SetupWithFishery instead shows only a fishery, with the rod name
 * hidden.
 */
using Assets.Code.Gui;
using Assets.Code.Model.Content;
using Assets.Code.Model.Player;
using Assets.Code.View.Elements.Mainscreen.Gear;
using Dallato;
using UnityEngine;

namespace Assets.Code.View.Elements.Mainscreen {
    public class NewRodInfoElement : LockableElement<RodModel> {

        /// <summary>
        /// Every serialized reference is checked for null before use.
        /// </summary>
        [Header("Can be null")]
        [SerializeField]
        private TextContent rodName;
        [SerializeField]
        private TextContent fisheryName;
        [SerializeField]
        private Button button;
        [SerializeField]
        private Collider buttonCollider;
        [SerializeField]
        private RodThumbnail thumbnail;

        public OrderedDelegate<RodModel> clicked = new OrderedDelegate<RodModel>();

        void Awake() {
            if (button != null) {
                // Both click sources pass the current model, read at click time.
                button.clicked += b => clicked.Invoke(this.model);
            }
            if (thumbnail != null) {
                thumbnail.clicked += _ => clicked.Invoke(this.model);
                thumbnail.DisableShowNew();
            }
        }

        protected override void OnModelUpdated() {
            base.OnModelUpdated();

            if (rodName != null) {
                // Turned back on here because SetupWithFishery hides it.
                rodName.gameObject.SetActive(true);
                rodName.Text = model.TranslationId;
            }
            if (fisheryName != null) {
                fisheryName.Text = model.Fishery.TranslationId;
            }
            thumbnail?.Setup(model);
            // The thumbnail is clickable only if clicked already had handlers when this model
            // update ran.
            thumbnail?.SetEnabled(!clicked.IsEmpty);
        }

        public void SetupWithFishery(FisheryContentModel fishery) {
            if (rodName != null) {
                rodName.gameObject.SetActive(false);
            }
            if (fisheryName != null) {
                fisheryName.Text = fishery.TranslationId;
            }
        }

        public void SetEnabled(bool isEnabled) {
            // The button and collider are toggled only when both are assigned.
            if (button != null && buttonCollider != null) {
                button.SetEnabled(isEnabled);
                buttonCollider.enabled = isEnabled;
            }
        }
    }
}
