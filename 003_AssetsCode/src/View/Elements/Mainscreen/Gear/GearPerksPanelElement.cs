/*
 * Connects the gear and perk sub-panels of the extended gear screen to outside listeners. Awake
 * forwards their upgrade and perk-shuffle events through the public OrderedDelegates, and every
 * model change sets up both panels again from the model. Two buttons open tooltips. The perk
 * tooltip button also moves its own z relative to whichever FullscreenBlendeElement is active, and
 * Update restores the button once that blende's object stops being active in the hierarchy.
 */
using Assets.Code.Gui;
using Assets.Code.Model.Equipement;
using Assets.Code.Model.Player;
using Assets.Code.Utils;
using Assets.Code.View.Windows;
using Dallato;
using UnityEngine;

namespace Assets.Code.View.Elements.Mainscreen.Gear
{
    public class GearPerksPanelElement : SetupableElement<GearPerksPanelElementModel>
    {
        public OrderedDelegate<ExtendedGearModel> gearUpgrade = new OrderedDelegate<ExtendedGearModel>();
        public OrderedDelegate nextExtendedGear = new OrderedDelegate();
        public OrderedDelegate previousExtendedGear = new OrderedDelegate();
        public OrderedDelegate<ExtendedGearPerkSlotModel> openPerkShuffleWindow = new OrderedDelegate<ExtendedGearPerkSlotModel>();

        [SerializeField]
        private ExtendedGearPanel gearPanel = default;
        [SerializeField]
        private Animator animator = default;
        [SerializeField]
        private ExtendedGearPerkPanel perkPanel = default;
        [SerializeField]
        private ButtonInjector perkTooltipButton;
        [SerializeField]
        private ButtonInjector gearLevelButton;
        [SerializeField]
        private TooltipElement gearLevelTooltip;
        [SerializeField]
        private TooltipElement perkTooltipTooltip;

        private Vector3 perkButtonInitPosition;
        private GameObject blendeObject;


        private void Awake()
        {
            // The lambda reads model when it fires, so listeners get the ExtendedGear of the
            // current model, not the one present when Awake ran.
            gearPanel.gearUpgrade += () => gearUpgrade.Invoke(model.ExtendedGear);
            perkPanel.openPerkShuffleWindow += OnOpenPerkShuffleWindow;

            gearLevelButton.clicked += OnExtendedGearLevelButtonClicked;
            perkTooltipButton.clicked += OnPerkTooltipButtonClicked;

            // Saved once in Awake as the resting position that Update restores after the blende
            // closes.
            perkButtonInitPosition = perkTooltipButton.gameObject.transform.localPosition;
        }

        protected override void OnModelChanged()
        {
            base.OnModelChanged();
            gearPanel.Setup(model.ExtendedGear, model.Fishery, model.FisheriesNumber, model.FisheryIndex);
            perkPanel.Setup(model.ExtendedGear);
        }

        public void AnimateUpgrade()
        {
            animator.SetTrigger("upgrade");
        }

        public void LockPerkPanel()
        {
            perkPanel.SetLocked(true);
        }

        public void UnlockPerkPanel()
        {
            perkPanel.SetLocked(false);
        }

        private void OnOpenPerkShuffleWindow(ExtendedGearPerkSlotModel model)
        {
            openPerkShuffleWindow.Invoke(model);
        }

        private void OnExtendedGearLevelButtonClicked()
        {
            gearLevelTooltip.Show();
        }

        private void OnPerkTooltipButtonClicked()
        {
            perkTooltipTooltip.Show();
            // Resources.FindObjectsOfTypeAll also returns inactive and non-scene objects, so only
            // those active in the hierarchy count. If several are active, the last one found wins.
            FullscreenBlendeElement[] blende = Resources.FindObjectsOfTypeAll<FullscreenBlendeElement>();
            foreach (FullscreenBlendeElement b in blende)
            {
                if (b.gameObject.activeInHierarchy)
                {
                    blendeObject = b.gameObject;
                    // Keeps x and y and sets z to the blende's positionZ minus 50; for example, a
                    // blende at -100 puts the button at -150.
                    perkTooltipButton.gameObject.transform.localPosition = new Vector3( perkButtonInitPosition.x, perkButtonInitPosition.y, b.positionZ - 50);
                }
            }
        }

        /// <summary>
        /// Polls every frame. Once the recorded blende object is no longer active, it restores the
        /// saved position and clears blendeObject, so the restore happens once per tooltip opening.
        /// </summary>
        void Update()
        {
            if (blendeObject != null)
            {
                if (!blendeObject.activeInHierarchy)
                {
                    perkTooltipButton.gameObject.transform.localPosition = perkButtonInitPosition;
                    blendeObject = null;
                }
            }
        }

    }

}
