/*
 * Shows reward models a page at a time in a fixed set of element slots. OnCreated wires each
 * slot's click to OnRewardClicked, which lowers a visible-reward counter and forwards the model
 * through rewardClicked. When the counter has reached zero, AllBoostersOpen drops the batch just
 * shown and refills the slots with the next models.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Dallato;
using Assets.Code.View.Elements.Mainscreen.Events;
using Assets.Code.View.Elements;
using Assets.Code.Gui.TemplatedInjectors;
using Assets.Code.Gui;

namespace Assets.Code.View.Windows
{
    public abstract class EventClaimRewardWindow<TRewardModel, TElement, TElementInjector> : Window, ISetupable<List<TRewardModel>> 
        where TElement : EventClaimRewardElement<TRewardModel>, ISetupable<TRewardModel>
        where TElementInjector : TemplatedInjector<TElement>
    {
        [SerializeField] private PackLayout elementsLayout;

        public OrderedDelegate<TRewardModel> rewardClicked = new OrderedDelegate<TRewardModel>();

        protected abstract List<TElementInjector> Elements { get; }

        private int visibleRewards;

        public override void OnCreated()
        {
            base.OnCreated();

            elementsLayout.gameObject.SetActive(true);
            Elements.ForEach(e => e.Component.clicked += OnRewardClicked);
        }

        private List<TRewardModel> modelsCopy;
        public void Setup(List<TRewardModel> models)
        {
            // The window works on its own copy, so removing shown batches never changes the
            // caller's list.
            modelsCopy = new List<TRewardModel>(models);

            Setup();
        }

        private void Setup()
        {
            // The counter starts from the helper's result and is lowered once per clicked element.
            visibleRewards = Helper.SetupElementsListWithModels(Elements, modelsCopy, t => t.Component);

            elementsLayout.Revalidate();
        }

        private void OnRewardClicked(TRewardModel model)
        {
            visibleRewards--;

            rewardClicked.Invoke(model);
        }

        internal void AllBoostersOpen()
        {
            if (visibleRewards == 0)
            {
                // With 7 models and 3 slots, this removes 3 and leaves 4 for the next page.
                // Math.Min keeps a short final batch in range, so 2 models left with 3 slots
                // removes just 2.
                modelsCopy.RemoveRange(0, Math.Min(modelsCopy.Count, Elements.Count));

                Setup();
            }
        }
    }
}
