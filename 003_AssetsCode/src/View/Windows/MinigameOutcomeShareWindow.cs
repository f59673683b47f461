/*
 * Window that previews a minigame screenshot and exposes share and save delegates, which its two
 * buttons invoke. Awake wires the buttons to the delegates once. Setup builds the preview sprite
 * from the model's texture. After any window animation completes, the animator's screenshot
 * trigger fires.
 */
using Dallato;
using Assets.Code.Gui;
using Assets.Code.Model;
using UnityEngine;

namespace Assets.Code.View.Windows
{
    public class MinigameOutcomeShareWindow : Window, ISetupable<MinigameOutcomeShareModel>
    {
        private readonly string ANIMATION_ID = "screenShot";
        [SerializeField] private SpriteQuadContent screenshotPreview;
        [SerializeField] private ButtonInjector shareButton;
        [SerializeField] private ButtonInjector saveButton;
        [SerializeField] private Animator animator;

        /// <summary>
        /// Other code attaches handlers to these delegates. The buttons reach them through the
        /// wiring in Awake.
        /// </summary>
        public OrderedDelegate share = new OrderedDelegate();
        public OrderedDelegate save = new OrderedDelegate();

        protected override void Awake()
        {
            base.Awake();
            shareButton.clicked += share;
            saveButton.clicked += save;
        }

        public override void AfterAnimation(Assets.Code.StateMachines.Animations.AnimationType type)
        {
            base.AfterAnimation(type);
            // This runs after the base handling for every animation type, not only the opening
            // one.
            animator.SetTrigger(ANIMATION_ID);
        }

        public void Setup(MinigameOutcomeShareModel model)
        {
            // Each call creates a new sprite covering the whole texture, with a centred pivot and
            // 100 pixels per unit.
            screenshotPreview.sprite = Sprite.Create(model.Screenshot, new Rect(0.0f, 0.0f, model.Screenshot.width, model.Screenshot.height), new Vector2(0.5f, 0.5f), 100.0f);
        }
    }
}
