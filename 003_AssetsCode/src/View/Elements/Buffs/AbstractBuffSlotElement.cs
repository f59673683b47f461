/*
 * Base for buff slot views that bind to a BuffModel and an EquipmentModel and redraw when either
 * raises update. Setup(buff, equipment) swaps subscriptions only when a reference changes, redraws
 * when the buff is new, and then raises this element's update event. The protected Setup() redraws
 * the modifier text and icon, then hands off to the subclass's SetupState. All subscriptions are
 * removed in OnDestroy.
 */
using Assets.Code.Model.Player;
using Assets.Code.Utils;
using Dallato;
using System;
using UnityEngine;

namespace Assets.Code.View.Elements.Buffs
{
    public abstract class AbstractBuffSlotElement : MonoBehaviour
    {
        #region references

        [SerializeField]
        private TextContent modifierText;
        [SerializeField]
        protected Gui.AssetBundleObjects.AssetBundleSpriteQuadContent buffIcon;
        #endregion

        protected BuffModel buffModel;
        protected EquipmentModel equipement;
        
        public event Action update;

        public void Setup(BuffModel buffModel, EquipmentModel equipement) 
        {
            // This is a reference comparison, so passing the same buff again neither resubscribes
            // nor redraws.
            if (this.buffModel != buffModel)
            {
                if (this.buffModel != null)
                {
                    // Unsubscribing from the old model first keeps a replaced model from still
                    // redrawing this slot.
                    this.buffModel.update -= Setup;
                }
                this.buffModel = buffModel;
                this.buffModel.update += Setup;
                Setup();
            }

            if (this.equipement != equipement)
            {
                if (this.equipement != null)
                {
                    this.equipement.update -= Setup;
                }
                this.equipement = equipement;
                // A changed equipment is only resubscribed. The slot redraws on the equipment's
                // next update or through a buff change.
                this.equipement.update += Setup;
            }

            // update fires on every call, even when neither reference changed.
            if (update != null) { update(); }
        }

        protected virtual void Setup()
        {
            if (buffModel.HasModifier())
            {
                modifierText.gameObject.SetActive(true);
                modifierText.Text = buffModel.ModifierText;
            }
            else
            {
                modifierText.gameObject.SetActive(false);
            }
            
            buffIcon.AssetBundleEntryModel = buffModel.SmallIcon;
            SetupState();
        }

        private void OnEnable()
        {
            // Re-applies the subclass state whenever the object becomes enabled.
            SetupState();
        }

        private void OnDestroy()
        {
            if (buffModel != null)
            {
                buffModel.update -= Setup;
            }
            if (equipement != null)
            {
                equipement.update -= Setup;
            }
        }

        protected abstract void SetupState();

        #region properties

        public BuffModel Model
        {
            get { return buffModel; }
        }

        #endregion
        public void SetActive(bool isActive)
        {
            gameObject.SetActive(isActive);
        }
    }
}
