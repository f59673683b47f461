/*
 * Runs a rate-us window. The five-star button raises fiveStar directly. The one-to-four star
 * button switches the window to its COMMENT state, where the send button raises send with the text
 * typed into the keyboard input. Setup shows the minimum hard-currency amount of the current
 * reward pack.
 */
using Assets.Code.Enums;
using Assets.Code.Gui;
using Assets.Code.Gui.StateSwitches;
using Assets.Code.Model.Content.Reward;
using Dallato;
using System.Globalization;
using UnityEngine;

namespace Assets.Code.View.Windows
{
    public class RateUsWindow : Gui.Window, global::Dallato.ISetupable<RewardContentModel>
    {
        public OrderedDelegate fiveStar = new OrderedDelegate();
        public OrderedDelegate<string> send = new OrderedDelegate<string>();

        [SerializeField]
        private ButtonInjector fiveStarButton;
        [SerializeField]
        private ButtonInjector oneToFourStarButton;
        [SerializeField]
        private ButtonInjector sendButton;
        [SerializeField]
        private RateUsWindowStateSwitch stateSwitch;
        [SerializeField]
        private KeyboardInput input;
        [SerializeField]
        private TextContent rewardText;

        protected override void Awake()
        {
            base.Awake();
            fiveStarButton.clicked += this.fiveStar;
            oneToFourStarButton.clicked += () => stateSwitch.Switch(Gui.StateSwitches.RateUsWindowStateSwitch.State.COMMENT);
            // input.Text is read when the button is clicked, not when the window is wired up.
            sendButton.clicked += () => this.send.Invoke(input.Text);
        }
        public void Setup(RewardContentModel reward)
        {
            // Invariant culture keeps the number free of locale grouping, so 1000 shows as "1000".
            this.rewardText.Text = reward.CurrentPack.GetResourceAmount(ResourceType.HARD_CURRENCY).Min.ToString(CultureInfo.InvariantCulture);
        }
    }
}
