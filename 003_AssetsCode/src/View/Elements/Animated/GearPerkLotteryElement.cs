/*
 * Animates a slot-machine style reel for a perk re-roll. Panels of perks slide toward the last
 * panel's position, and each arriving panel is refilled with the next perk group and placed behind
 * the panel with the next index, so the reel loops. StopAnimation and FinishAnimation both wait
 * until minimalAnimationTime has passed since StartAnimation. After a result arrives, the loop
 * runs until the panel holding the result slot wraps. Then all panels slide so it lands on the
 * reveal position, and OnFinish hands the chosen perk back. Input stays blocked from start until
 * stop or finish.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Assets.Code.Enums;
using Assets.Code.Gui.TemplatedInjectors;
using Assets.Code.Model.Content.Fish;
using Assets.Code.Model.Content.Item;
using Assets.Code.Model.Equipement;
using Assets.Code.Model.Content.Item.Gear;
using Assets.Code.Utils;
using Assets.Code.View.Windows;
using Dallato;
using UnityEngine;
using Timer = Assets.Code.Utils.Timer;

namespace Assets.Code.View.Elements.Animated
{
    public class GearPerkLotteryElement : MonoBehaviour, ISetupable<List<BasePerkModel>>
    {
        [SerializeField]
        private GearPerkLotteryPanel[] slotPanels;
        
        [SerializeField]
        private GearPerkLotteryPanel shuffledPerkPanel;

        [SerializeField]
        private ExtendedGearPerkSlotElementInjector shuffledPerkSlot;

        [SerializeField]
        private float animationVelocity = 1.00f;

        [SerializeField]
        private AnimationCurve perkAnimationDynamic = AnimationCurve.Linear(0.00f, 0.00f, 1.00f, 1.00f);

        /// <summary>
        /// Perks per panel. The perk list is cut into groups of this size, and each panel's slots
        /// are filled from one group.
        /// </summary>
        [SerializeField]
        private int slotPanelItemsCount = 5;

        [SerializeField]
        private float finishAnimationTime = 0.30f;

        /// <summary>
        /// Shortest time, in real time since StartAnimation, that the reel spins before
        /// StopAnimation or FinishAnimation can take effect.
        /// </summary>
        [SerializeField]
        private float minimalAnimationTime;

        [SerializeField]
        private AnimationCurve finishAnimationDynamic = AnimationCurve.Linear(0.00f, 0.00f, 1.00f, 1.00f);

        /// <summary>
        /// Curve for the final slide when the perk right after the result slot is mythical.
        /// </summary>
        [SerializeField]
        private AnimationCurve almostMythicalAnimationDynamic = AnimationCurve.Linear(0.00f, 0.00f, 1.00f, 1.00f);

        [SerializeField]
        private Animator animator;

        private List<BasePerkModel> model;
        /// <summary>
        /// Groups of slotPanelItemsCount perks. nextGroupToSet is the group the next wrapping panel
        /// receives, and it cycles through the groups.
        /// </summary>
        private List<List<BasePerkModel>> groupedModel;
        private int nextGroupToSet;

        private Vector3 shuffledPerkPosition;
        private Vector3[] initialPositions;
        private Vector3 firstPerkPosition;
        private Vector3 lastPerkPosition;
        private Vector3 shuffledPanelPosition;
        /// <summary>
        /// Step between neighbouring panels along y, taken from the first two start positions.
        /// </summary>
        private Vector3 perksOffset;
        
        private float startLotteryAnimationTime;
        /// <summary>
        /// waitingForFinish means a result has arrived and the reel waits for the result panel to
        /// wrap. finishing means the final slide is running and wrap handling is skipped.
        /// </summary>
        private bool waitingForFinish;
        private bool finishing;
        /// <summary>
        /// FinishAnimation stores these, and OnFinish uses them.
        /// </summary>
        private ExtendedGearWindowConfirmPopup.ChoosenPerkModel shuffledPerk;
        private Action<ExtendedGearWindowConfirmPopup.ChoosenPerkModel> onFinishCallback;
        /// <summary>
        /// Maps each panel to its array index so GetNextPanel can find the panel that follows it.
        /// </summary>
        private Dictionary<GearPerkLotteryPanel, int> panelIndexes = new Dictionary<GearPerkLotteryPanel, int>();
        /// <summary>
        /// The active tween id for each panel, kept so CancelTween can stop it.
        /// </summary>
        private Dictionary<GearPerkLotteryPanel, int> tweens = new Dictionary<GearPerkLotteryPanel, int>();

        private static readonly int RELOAD_HASH = Animator.StringToHash("reload");
        private static readonly int STOP_HASH = Animator.StringToHash("stop");

        private void Start()
        {
            // Start positions are captured once, and ResetPanelsPosition restores them. At least
            // two panels are needed because perksOffset reads the second position.
            initialPositions = Array.ConvertAll(slotPanels, p => p.gameObject.gameObject.transform.position);
            firstPerkPosition = initialPositions[0];
            lastPerkPosition = initialPositions[initialPositions.Length - 1];
            shuffledPanelPosition = shuffledPerkPanel.gameObject.transform.position;
            shuffledPerkPosition = shuffledPerkSlot.gameObject.transform.position;
            perksOffset = new Vector3(0, initialPositions[1].y - initialPositions[0].y);

            for (int i = 0; i < slotPanels.Length; i++)
            {
                panelIndexes[slotPanels[i]] = i;
            }
        }

        public void Setup(List<BasePerkModel> model)
        {
            this.model = model;
            CreateGroupedModel();
            // Panels are filled back to front: the last panel gets group 0, the one before it gets
            // group 1, and so on. This needs at least as many groups as panels. Example: 30 perks,
            // 5 per panel and 4 panels give 6 groups. Panels 3 to 0 get groups 0 to 3, and
            // nextGroupToSet becomes 4 % 6 = 4.
            for (int i = slotPanels.Length - 1, j = 0; i >= 0; i--, j++)
            {
                slotPanels[i].Setup(groupedModel[j]);
            }
            nextGroupToSet = slotPanels.Length % groupedModel.Count;
        }

        #region Public animation control

        internal void StartAnimation()
        {
            // The panels keep their current contents. The newly shuffled groups appear only as
            // panels wrap and are refilled.
            ShuffleModel();
            CreateGroupedModel();
            startLotteryAnimationTime = Time.realtimeSinceStartup;
            Root.GetInstance().BlockInput();
            animator.SetTrigger(RELOAD_HASH);
            foreach (var slot in slotPanels)
            {
                // The panel already at lastPerkPosition has zero distance to travel, so it wraps
                // at once.
                startAnimation(slot);
            }
        }

        internal void StopAnimation(Action onStopped)
        {
            // This stops the reel without a result. Once the minimal time has passed, the panels
            // snap back to their start positions and input is released before onStopped runs.
            CallAfterAnimationCanBeTerminated(() =>
            {
                animator.SetTrigger(STOP_HASH);
                ResetPanelsPosition();
                Root.GetInstance().UnlockInput();
                onStopped();
            });
        }

        internal void FinishAnimation(ShuffledPerkModel perkModel, Action<ExtendedGearWindowConfirmPopup.ChoosenPerkModel> onFinish)
        {
            CallAfterAnimationCanBeTerminated(() =>
                {
                    // Nothing stops here. The flag makes the next wrap of the panel holding the
                    // result slot begin the final slide.
                    shuffledPerk = new ExtendedGearWindowConfirmPopup.ChoosenPerkModel(perkModel, shuffledPerkPosition);
                    onFinishCallback = onFinish;
                    waitingForFinish = true;
                });
        }

        /// <summary>
        /// Shows the given perk in the result slot, where the reel stops.
        /// </summary>
        internal void SetupShuffledPerk(BasePerkModel perkModel)
        {
            shuffledPerkSlot.Component.Setup(perkModel);
        }

        private void OnFinish()
        {
            // Panels return to their start positions, and finishing is cleared so a later
            // StartAnimation loops again.
            ResetPanelsPosition();
            finishing = false;
            Root.GetInstance().UnlockInput();
            onFinishCallback(shuffledPerk);
        }

        private void ResetPanelsPosition()
        {
            for (int i = 0; i < slotPanels.Length; i++)
            {
                var slot = slotPanels[i];
                CancelTween(slot);
                // Only x and y are restored. Each panel keeps its current z.
                slot.gameObject.transform.position = new Vector3(
                    initialPositions[i].x,
                    initialPositions[i].y,
                    slot.gameObject.transform.position.z);
            }
        }

        private void CancelTween(GearPerkLotteryPanel panel)
        {
            if (tweens.ContainsKey(panel))
            {
                TweenManager.Main.Cancel(tweens[panel]);
                tweens.Remove(panel);
            }
        }

        #endregion

        #region Private methods
        #region Managing slots

        private void CreateGroupedModel()
        {

            groupedModel = new List<List<BasePerkModel>>();
            // Only whole groups are made, and leftover perks are dropped. Example: 32 perks at 5
            // per panel give 6 groups covering indices 0 to 29, and the last 2 perks go unused.
            // Fewer perks than slotPanelItemsCount give no groups.
            for (int i = 0; i <= model.Count - slotPanelItemsCount; i += slotPanelItemsCount)
            {
                groupedModel.Add(model.GetRange(i, slotPanelItemsCount));
            }
        }

        

        /// <summary>
        /// Randomize items order in model array.
        /// </summary>
        private void ShuffleModel()
        {
            var rnd = new System.Random();
            // Sorts by a random key drawn for each item, which gives a new order on each call.
            model = model.Select(v => new { i = rnd.Next(), v })
                .OrderBy(s => s.i)
                .Select(s => s.v)
                .ToList();
        }

        #endregion

        #region Animations

        /// <summary>
        /// Starts an animation for a particular slot.
        /// </summary>
        /// <param name="slot">The slot.</param>
        private void startAnimation(GearPerkLotteryPanel slot)
        {
            startAnimation(slot, lastPerkPosition, animationVelocity, perkAnimationDynamic);
        }

        /// <summary>
        /// Starts an animation for a particular slot.
        /// </summary>
        /// <param name="slot">The slot.</param>
        /// <param name="targetPosition">Target position.</param>
        /// <param name="velocity">Velocity.</param>
        /// <param name="animationCurve">Animation curve.</param>
        private void startAnimation(GearPerkLotteryPanel slot,Vector3 targetPosition, float velocity, AnimationCurve animationCurve)
        {
            // Matching z to the panel keeps the distance and the tween on x and y only. The
            // duration is distance over velocity, so 3 units at velocity 1.5 take 2 seconds.
            targetPosition.z = slot.transform.position.z;
            float distance = Vector3.Distance(targetPosition, slot.gameObject.transform.position);
            // A panel already at its target finishes synchronously, so OnPerkAnimationFinished can
            // run inside this call.
            if (distance == 0.00f)
            {
                OnPerkAnimationFinished(slot);
                return;
            }
            tweens[slot] = TweenManager.Main.Add(slot.gameObject, () => OnPerkAnimationFinished(slot),
                new PositionTween(TweenPositionMode.DallatoGlobal, 
                    targetPosition, 
                    distance/velocity, true,animationCurve.Evaluate));
        }

        /// <summary>
        /// Called when slot animation finished.
        /// </summary>
        /// <param name="slot">The slot.</param>
        private void OnPerkAnimationFinished(GearPerkLotteryPanel slot)
        {
            // During the final slide, the tween ends also call back here. Returning early keeps
            // panels from being refilled or restarted.
            if (finishing)
            {
                return;
            }
            
            // The wrapping panel takes the next group and is placed one perksOffset behind the
            // panel that follows it, which wrapped before it, so the panels stay evenly spaced.
            slot.Setup(groupedModel[nextGroupToSet]);
            nextGroupToSet = (nextGroupToSet + 1) % groupedModel.Count;
            slot.gameObject.gameObject.transform.position = GetNextPanel(slot).gameObject.transform.position - perksOffset;
            
            // The result is only revealed when the panel holding the result slot wraps, so a
            // result that arrives early waits for that moment.
            if (waitingForFinish && slot.ContainsSlot(shuffledPerkSlot))
            {
                finishing = true;
                waitingForFinish = false;
                animator.SetTrigger(STOP_HASH);
                shuffledPerkSlot.Component.Setup(shuffledPerk.PerkModel);
                // Speed is set so the arriving panel covers its distance to the reveal position in
                // finishAnimationTime. For example, 2 units over 0.3 s gives a velocity of about
                // 6.67.
                var vectorToRevealingPosition = shuffledPanelPosition - slot.gameObject.transform.position;
                var distanceToRevealedPosition = vectorToRevealingPosition.magnitude;
                var newVelocity = distanceToRevealedPosition/finishAnimationTime;
                // IsNextMythical checks the perk shown after the result slot and picks the
                // almost-mythical curve when that perk is mythical.
                var newCurve = slot.IsNextMythical(shuffledPerkSlot) ?
                    almostMythicalAnimationDynamic : finishAnimationDynamic;

                foreach (var s in slotPanels)
                {
                    CancelTween(s);
                    // Every panel moves by the same vector, so spacing is kept. The exception is a
                    // panel whose distance to lastPerkPosition is shorter than that vector, which
                    // stops at lastPerkPosition instead.
                    var targetPosition = vectorToRevealingPosition.magnitude <
                                         Vector3.Distance(s.gameObject.transform.position, lastPerkPosition)
                        ? s.gameObject.transform.position + vectorToRevealingPosition
                        : lastPerkPosition;
                    startAnimation(s, targetPosition, newVelocity, newCurve);
                }
                // OnFinish is timed to finishAnimationTime, the length of the arriving panel's
                // slide. Panels clamped at lastPerkPosition travel less and end sooner.
                Timer.AddTask(OnFinish, finishAnimationTime, false);
            }
            else
            {
                // Otherwise the panel is nudged one frame's worth of travel at animationVelocity
                // along -y and sent toward lastPerkPosition again.
                slot.gameObject.gameObject.transform.position -= new Vector3(0, animationVelocity * Time.deltaTime);
                startAnimation(slot);
            }
        }

        private GearPerkLotteryPanel GetNextPanel(GearPerkLotteryPanel slot)
        {
            // The next panel by index, wrapping from the last panel to the first.
            return slotPanels[(panelIndexes[slot] + 1)%slotPanels.Length];
        }

        private void CallAfterAnimationCanBeTerminated(Action onReadyToTerminate)
        {
            // The remaining wait before the reel may stop. Example: if the reel started at 10.0 s
            // with a 2.0 s minimum, a call at 11.5 s is scheduled 0.5 s later. At 12.5 s the value
            // is -0.5, so it runs at once.
            var timeToCall = startLotteryAnimationTime + minimalAnimationTime - Time.realtimeSinceStartup; 
            if (timeToCall < 0)
            {
                onReadyToTerminate();
            }
            else
            {
                Timer.AddTask(onReadyToTerminate, timeToCall, false);
            }
        }

        #endregion
        #endregion
    }


    /// <summary>
    /// One reel panel: a fixed set of perk slots filled from one group, with helpers that tell
    /// whether it holds the result slot and what follows it.
    /// </summary>
    public class GearPerkLotteryPanel : MonoBehaviour, ISetupable<IList<BasePerkModel>>
    {
        [SerializeField]
        private ExtendedGearPerkSlotElementInjector[] slots;

        public void Setup(IList<BasePerkModel> data1)
        {
            for (int i = 0; i < slots.Length; i++)
            {
                // The list must hold at least as many perks as this panel has slots.
                slots[i].Component.Setup(data1[i]);
            }
        }

        internal bool ContainsSlot(ExtendedGearPerkSlotElementInjector shuffledPerkSlot)
        {
            return slots.Contains(shuffledPerkSlot);
        }

        internal bool IsNextMythical(ExtendedGearPerkSlotElementInjector shuffledPerkSlot)
        {
            // Returns the mythical check for the slot after the given one. When the given slot is
            // the last one, or is not in this panel, the first slot is checked instead.
            for (int i = 0; i < slots.Length - 1; i++)
            {
                if (slots[i] == shuffledPerkSlot)
                {
                    return IsMythical(slots[i + 1]);
                }
            }
            return IsMythical(slots[0]);
        }

        private bool IsMythical(ExtendedGearPerkSlotElementInjector slot)
        {
            // A perk without a fish never counts as mythical.
            var fish = slot.Component.Model.PerkModel.Fish;
            return fish != null && fish.Rarity.Equals(FishRarity.MYTHICAL);
        }
    }
}
