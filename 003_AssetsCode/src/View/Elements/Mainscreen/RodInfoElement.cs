/*
 * Rod summary with optional parts: the name, fishery label, button and thumbnail are each used
 * only when assigned. Clicks on the button or the thumbnail raise clicked with the current rod. A
 * model update fills the rod and fishery names and the thumbnail, while SetupWithFishery shows
 * only a fishery and hides the rod name.
 */
using Assets.Code.Gui;
using Assets.Code.Model.Player;
using Assets.Code.View.Elements.Mainscreen.Gear;
using Dallato;
using UnityEngine;

namespace Assets.Code.View.Elements.Mainscreen
{
    public class RodInfoElement : LockableElement<RodModel>
    {
        public OrderedDelegate<RodModel> clicked = new OrderedDelegate<RodModel>();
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
        
        private void Awake()
        {
            if (button != null)
            {
                button.clicked += delegate
                {
                    clicked.Invoke(model);
                };
            }
            if (thumbnail != null)
            {
                thumbnail.clicked += delegate
                {
                    clicked.Invoke(model);
                };
                // DisableShowNew is applied once at startup, not on each model update.
                thumbnail.DisableShowNew();
            }
        }

        protected override void OnModelUpdated()
        {
            base.OnModelUpdated();
            if (rodName != null)
            {
                rodName.gameObject.SetActive(true);
                rodName.Text = model.TranslationId;
            }
            if (fisheryName != null)
            {
                fisheryName.Text = model.Fishery.TranslationId;
            }
            thumbnail?.Setup(model);
            // The thumbnail is enabled only if clicked already has listeners, so subscribers must
            // be added before the model is set.
            thumbnail?.SetEnabled(!clicked.IsEmpty);
        }

        public void SetupWithFishery(Model.Content.FisheryContentModel fishery)
        {
            if (rodName != null)
            {
                rodName.gameObject.SetActive(false);
            }
            if (fisheryName != null)
            {
                fisheryName.Text = fishery.TranslationId;
            }
        }

        public void SetEnabled(bool isEnabled)
        {
            // Both the button and its collider are needed; if either is unassigned, the call does
            // nothing.
            if (button != null && buttonCollider != null)
            {
                button.SetEnabled(isEnabled);
                buttonCollider.enabled = isEnabled;
            }
        }
    }
}
