/*
 * Fills a fixed array of rod property slots from a RodModel. Slots below the rod's level show its
 * properties. Slots from the level up to the level cap show as empty locked slots, or are hidden
 * if hideLockedProperties is set and they are not flagged by ShowUpgrade. Slots past the cap are
 * hidden. After visibility changes, an optional vertical stretch is resized and the listed widgets
 * are revalidated. AnimateShow staggers the slot animations and calls onFinish once after the last
 * one reports back.
 */
using Assets.Code.Model.Content.Item.Gear;
using Assets.Code.Model.Player;
using Assets.Code.Utils;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

namespace Assets.Code.View.Elements.Gear
{
    public class ExtraRodProperties : LockableElement<RodModel>
    {
        [SerializeField]
        private RodPropertyElement[] properties;
        [SerializeField]
        private float nextPropertyDelay = 0.2f;
        [SerializeField]
        private bool hideLockedProperties;
        [Header("Can be null")]
        [SerializeField]
        private global::Dallato.VerticalStretch verticalStretch;
        [SerializeField]
        private global::Dallato.Widget[] revalidateAfterStretch;

        public RodPropertyElement[] Elements => properties;

        public bool IsVisible
        {
            set
            {
                gameObject.SetActive(value);
            }
        }

        private void Awake()
        {
            for (int i = 0; i < properties.Length; ++i)
            {
                // Slot levels are 1-based, so slot i stands for level i + 1. This matches the
                // Value - 1 index used in ShowUpgrade.
                properties[i].Level = i + 1;
            }
        }

        protected override void OnModelUpdated()
        {
            base.OnModelUpdated();
            List<RodPropertyModel> activeProperties = new List<RodPropertyModel>(model.Properties);
            int activeNumber = model.Level;
            int visible = model.CurrentLevel.MaxValue;
            // For unlocked slots, slot i gets the i-th property, or null when the model lists
            // fewer properties than its level.
            for (int i = 0; i < Mathf.Min(activeNumber, properties.Length); ++i)
            {
                RodPropertyModel pModel = (i < activeProperties.Count) ? activeProperties[i] : null;
                properties[i].Setup(pModel);
                properties[i].gameObject.SetActive(true);
            }
            for (int i = activeNumber; i < Mathf.Min(visible, properties.Length); ++i)
            {
                properties[i].Setup(null);
                // Because NextUpgrade is read here, a ShowUpgrade call made before a model update
                // keeps that slot visible even when locked slots are hidden.
                if (hideLockedProperties && !properties[i].NextUpgrade)
                {
                    properties[i].gameObject.SetActive(false);
                }
                else
                {
                    properties[i].gameObject.SetActive(true);
                }
            }
            // This loop runs last, so slots past MaxValue end up hidden even if the first loop
            // activated them.
            for (int i = visible; i < properties.Length; ++i)
            {
                properties[i].gameObject.SetActive(false);
            }
            if (verticalStretch != null)
            {
                // Resizing happens after all visibility changes so the stretch measures only
                // active slots. The dependent widgets are revalidated after that.
                verticalStretch.ResetSize();
                if (revalidateAfterStretch != null)
                {
                    foreach (global::Dallato.Widget widget in revalidateAfterStretch)
                    {
                        widget.Revalidate();
                    }
                }
            }
        }

        public void RefreshInitPositions()
        {
            foreach (RodPropertyElement property in properties)
            {
                property.RefreshInitPosition();
            }
        }

        public void MarkAsNew(int newPropertieIdx)
        {
            if (newPropertieIdx < properties.Length)
            {
                properties[newPropertieIdx].SetupAsNew();
            }
        }

        public void ShowUpgrade(RodLevelContentModel nextLevel)
        {
            // The level value is 1-based, so level 3 marks slot 2. Levels past the slot count are
            // ignored.
            int upgradeIndex = nextLevel.Value - 1;
            if (upgradeIndex < properties.Length)
            {
                properties[upgradeIndex].NextUpgrade = true;
                properties[upgradeIndex].gameObject.SetActive(true);
            }
        }

        public Vector3 GetSize()
        {
            if (verticalStretch != null)
            {
                return verticalStretch.GetSize();
            }

            // Without a stretch, the size comes from the Widget volume on this same object.
            return GetComponent<global::Dallato.Widget>().volume.Size;
        }

        public void AnimateShow(System.Action onFinish, int skipFirstNum = 0)
        {
            float delay = 0;

            int callNumber = skipFirstNum;
            // The counter starts at skipFirstNum so skipped slots count as done. onFinish runs
            // only when the counter lands exactly on the number of slots. Example: 3
            // slots with skipFirstNum 1 finish after two callbacks.
            int callsToFinish = properties.Length;
            System.Action singleFinish = () =>
            {
                if (++callNumber == callsToFinish)
                {
                    onFinish();
                }
            };

            // num counts slots from 1. The first skipFirstNum slots neither animate nor add delay,
            // so the first animated slot starts with zero delay.
            int num = 1;
            properties.ForEach(prop =>
            {
                if (num > skipFirstNum)
                {
                    prop.AnimateShow(delay, singleFinish);
                    delay += nextPropertyDelay;
                }

                ++num;
            });

            // When every slot is skipped, no per-slot callbacks will come, so onFinish is called
            // directly.
            if (skipFirstNum >= callsToFinish)
            {
                onFinish();
            }
        }
    }
}
