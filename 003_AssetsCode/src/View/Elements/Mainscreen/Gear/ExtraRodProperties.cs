/*
 * Shows a rod's extra property slots, up to the number of serialized slot elements. Slots below
 * the rod's level show the rod's properties. Slots from the level up to the level's maximum are
 * shown empty or hidden, and any slots beyond the maximum are hidden. Awake labels each slot with
 * a star count and can hide their locked parts. AnimateShow slides the slots in one after another
 * and reports completion once.
 */
using Assets.Code.Gui.TemplatedInjectors;
using Assets.Code.Model.Player;
using Assets.Code.Utils;
using Dallato;
using System;
using System.Linq;
using UnityEngine;

namespace Assets.Code.View.Elements.Mainscreen.Gear {
    public class ExtraRodProperties : LockableElement<RodModel> {
        [SerializeField]
        private float nextPropertyDelay = 0.2f;
        [SerializeField]
        private bool hideLockedParts = false;
        [SerializeField]
        private RodPropertySlotElementInjector[] properties;
        [SerializeField]
        private VirtualElementGroup virtualGroup;

        public RodPropertySlotElementInjector[] Elements {
            get {
                return this.properties;
            }
        }

        public bool HideNotSetProperties {
            get;
            set;
        }

        public bool IsVisible {
            set {
                this.gameObject.SetActive(value);
            }
        }

        void Awake() {
            // Slot at index idx shows idx + 1 stars, so the first slot shows 1.
            for (int idx = 0; idx < this.properties.Length; idx++) {
                this.properties[idx].Component.SetStarAmount(idx + 1);
                if (this.hideLockedParts) {
                    this.properties[idx].Component.HideLockedPart();
                }
            }
            // Not-set slots are shown empty by default until a caller turns this on.
            this.HideNotSetProperties = false;
        }

        protected override void OnModelUpdated() {
            base.OnModelUpdated();

            // Example: Level 2, MaxValue 4, five slots and one property. Slot 0 gets the property,
            // slot 1 gets null, slots 2 and 3 are empty or hidden, and slot 4 is hidden.
            var propertyModels = new System.Collections.Generic.List<RodPropertyModel>(model.Properties);
            var currentLevel = model.Level;
            var maxProperties = model.CurrentLevel.MaxValue;

            for (int n = 0; n < Mathf.Min(currentLevel, this.properties.Length); n++) {
                // When the rod has fewer properties than its level, the remaining filled-range
                // slots are set up with null.
                var property = n < propertyModels.Count ? propertyModels[n] : null;
                this.properties[n].Component.Setup(property);
                this.properties[n].gameObject.SetActive(true);
            }

            for (int n = currentLevel; n < Mathf.Min(maxProperties, this.properties.Length); n++) {
                if (this.HideNotSetProperties) {
                    this.properties[n].gameObject.SetActive(false);
                } else {
                    this.properties[n].Component.Setup(null);
                    this.properties[n].gameObject.SetActive(true);
                }
            }
            for (int n = maxProperties; n < this.properties.Length; n++) {
                this.properties[n].gameObject.SetActive(false);
            }
        }

        public Vector3 GetSize() {
            if (virtualGroup != null) {
                // Prefers the size of the virtual group's widget when a group is assigned.
                return virtualGroup.GetComponent<Widget>().volume.Size;
            } else {
                return this.GetComponent<Widget>().volume.Size;
            }
        }

        /// <summary>
        /// onFinish runs once the number of slot animations that have finished, plus skipFirstNum,
        /// reaches the number of slots.
        /// </summary>
        public void AnimateShow(Action onFinish, int skipFirstNum = 0) {
            // Example: five slots with skipFirstNum 2 animate elements 2, 3 and 4 with delays 0,
            // 0.2 and 0.4. Their three finish calls raise the count from 2 to 5, and then onFinish
            // runs.
            var delay = 0f;
            var callNumber = skipFirstNum;
            var callsToFinish = this.properties.Length;
            Action singleFinish = () => {
                if (++callNumber == callsToFinish) {
                    onFinish();
                }
            };

            var idx = 1;
            this.properties.ForEach(prop => {
                // idx is 1-based, so the first skipFirstNum slots get no animation and no delay
                // step.
                if (idx > skipFirstNum) {
                    prop.Component.AnimateShow(delay, singleFinish);
                    delay += nextPropertyDelay;
                }
                idx++;
            });
            // When every slot is skipped, no animation will report back, so completion is
            // signalled at once.
            if (skipFirstNum >= callsToFinish) {
                onFinish();
            }
        }

        public void MarkAsNew(int newPropertieIdx) {
            // Indexes past the last slot are ignored.
            if (newPropertieIdx < properties.Length) {
                properties[newPropertieIdx].Component.SetNewStatus(true);
            }
        }
    }
}
