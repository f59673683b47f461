using System;
using System.Collections.Generic;
using Assets.Code.Gui;
using Assets.Code.Gui.AssetBundleObjects;
using Assets.Code.Model;
using Dallato;
using UnityEngine;

namespace Assets.Code.View.Windows
{
    /// <summary>
    /// Short event rewards waiting to be claimed, one at a time: the event's icon on a button. A
    /// tap reports the shown reward once; AllBoostersOpen moves on to the next one.
    /// </summary>
    public class ClaimShowEventRewardWindow : Window, ISetupable<List<ShortEventRewardModel>>
    {
        public event Action<ShortEventRewardModel> rewardClicked;

        [SerializeField] private Button rewardButton;
        [SerializeField] private AssetBundleSpriteQuadContent icon;

        private Queue<ShortEventRewardModel> rewards = new Queue<ShortEventRewardModel>();

        protected override void Awake()
        {
            base.Awake();
            rewardButton.clicked += OnRewardClicked;
        }

        public void Setup(List<ShortEventRewardModel> models)
        {
            rewards = new Queue<ShortEventRewardModel>(models);
            ShowFirstReward();
        }

        public void AllBoostersOpen()
        {
            rewards.Dequeue();
            ShowFirstReward();
        }

        private void ShowFirstReward()
        {
            rewardButton.gameObject.SetActive(rewards.Count > 0);
            if (rewards.Count > 0)
                icon.AssetBundleEntryModel = rewards.Peek().Icon;
        }

        private void OnRewardClicked(Button button)
        {
            rewardButton.gameObject.SetActive(false);
            if (rewardClicked != null)
                rewardClicked(rewards.Peek());
        }
    }
}
