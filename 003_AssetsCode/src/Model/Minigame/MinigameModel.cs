/*
 * Holds the state of one fishing minigame, shared between server replies and the per-frame game
 * code. Update(StartFishingReply) loads the fish, its HP, the aggression chart and the line
 * limits. The game then writes tension, position, HP and combo values through public setters.
 * Update(MinigameStatus) resets the status timer and notifies listeners.
 * Update(FinishFishingReply) fills in the success or failure results, marks the reply as arrived
 * and invokes OnFinishReply. Change listeners run through Updated and status listeners through
 * StatusChanged.
 */
using System;
using Assets.Code.Enums;
using Assets.Code.Model.ClaimableRewards;
using Assets.Code.Model.Content.Fish;
using Assets.Code.Model.Content.Setting;
using Assets.Code.Model.Proto;
using Assets.Code.Model.Tutorial;
using Assets.Code.Utils;
using Dallato;
using ProtoBuf;
using UnityEngine;

namespace Assets.Code.Model.Minigame
{
    [Serializable]
    public class MinigameModel
    {
        public enum FishBadge {
            NONE, NEW_FISH, RECORD_FISH, BOSS_FISH, NEW_RECORD, WORLD_RECORD
        }

        /// <summary>
        /// Invoked once per finish reply, after the results have been stored and FinishReplyArrived
        /// is true.
        /// </summary>
        public OrderedDelegate OnFinishReply = new OrderedDelegate().Debug("OnFinishReply").WithMode(OrderedDelegateMode.SavedState);
        /// <summary>
        /// Invoked from the FishLoaded setter whenever it is set to true.
        /// </summary>
        public OrderedDelegate OnFishModelLoaded = new OrderedDelegate().WithMode(OrderedDelegateMode.SavedState);

        private FishContentModel fish;
        private float weight;
        /// <summary>
        /// Default used until a start reply supplies the real scale.
        /// </summary>
        private float outcomeWindowFishScale = 0.5f;

        /// <summary>
        /// Serialized for the Unity inspector. Change it through Update(MinigameStatus) so that
        /// TimeInStatus and the listeners stay in step.
        /// </summary>
        [SerializeField]
        private MinigameStatus status;
        private MinigameResult minigameResult;
        private AggressionChartModel fishAggressions;

        private readonly float waitForCatchTime;
        private readonly float waitForActionMaxTime;
        private readonly float fishAggressionToVelocityModifier;

        /// <summary>
        /// Starts at 1 until the start reply sets it together with FishHP.
        /// </summary>
        private float fishMaxHP = 1;

        private int basePoints;
        private int softCurrencyReward;
        private float bonusComboPoints;

        /// <summary>
        /// Fractional combo multiplier; ComboMultiplier is its truncated integer part.
        /// </summary>
        private float comboMultiplierAccumulator;

        /// <summary>
        /// Empty rather than null until a successful finish reply replaces it.
        /// </summary>
        [SerializeField]
        private FishBadge[] fishBadges = new FishBadge[] { };
        private MinigameComboContentModel comboContentModel;
        private float comboAccumulator;
        private float comboGradientFill;
        private bool finishReplyArrived;
        private float timeInStatus;
        private float accumulateFPS;
        private int fpsMeasureNumber;
        private LineTensionState lineTensionState;
        private MinigameTutorialType minigameTutorialType;
        private float damage;
        private TutorialMiniStepModel tutorialMinistep;
        private string congratulationText;

        /// <summary>
        /// The Range attribute applies to the inspector only; the LineTension setter stores any
        /// value unchanged.
        /// </summary>
        [SerializeField, Range(0, 1)]
        private float lineTension;
        //-1.. 1, -1 fully left, 0 no force applied, 1 fully right 
        private float reelTension;
        private bool showLineTensionTooLowWarning;
        private bool showLineTensionTooHighWaning;
        private bool fishLoaded;
        private SonarModel sonarModel;

        /// <summary>
        /// Keeps only timing, combo and tutorial settings; all fish data arrives later with the
        /// start reply.
        /// </summary>
        public MinigameModel(float waitForCatchTime, float waitForActionMaxTime,
                             float fishAggressionToVelocityModifier, MinigameComboContentModel comboContentModel, Vector2 initPosition, TutorialMiniStepModel tutorialMinistep,
                             string congratulationText)
        {
            this.waitForCatchTime = waitForCatchTime;
            this.waitForActionMaxTime = waitForActionMaxTime;
            this.fishAggressionToVelocityModifier = fishAggressionToVelocityModifier;
            // The 2D start point maps onto the horizontal plane, so (3, 7) becomes (3, 0, 7).
            FishPosition = new Vector3(initPosition.x, 0, initPosition.y);
            this.comboContentModel = comboContentModel;
            this.tutorialMinistep = tutorialMinistep;
            this.congratulationText = congratulationText;
        }

        /// <summary>
        /// These private events are reached only through the Register and Unregister methods below;
        /// success is public and fires on a successful finish.
        /// </summary>
        private event Action changed;
        private event Action<MinigameStatus> statusChanged;
        public event Action success;

        public void RegisterOnChangeListener(Action onChanged)
        {
            changed += onChanged;
        }

        public void UnregisterOnChangeListener(Action onChanged)
        {
            changed -= onChanged;
        }

        public void RegisterOnStatusChangeListener(Action<MinigameStatus> onStatusChanged)
        {
            statusChanged += onStatusChanged;
        }

        public void UnregisterOnStatusChangeListener(Action<MinigameStatus> onStatusChanged)
        {
            statusChanged -= onStatusChanged;
        }

        /// <summary>
        /// Must run before the status becomes FIGHTING. fishAggressions is assigned only here, and
        /// FishForce and FishZAxisVelocity read it while fighting.
        /// </summary>
        public void Update(StartFishingReply startFishingReply, FishContentModel fish, float outcomeWindowFishScale)
        {
            this.fish = fish;
            this.outcomeWindowFishScale = outcomeWindowFishScale;
            weight = startFishingReply.weight;
            fishAggressions = new AggressionChartModel(startFishingReply.fishAggressions);

            // FishHP and its maximum start out equal. FishHP is publicly settable, while fishMaxHP
            // changes only here.
            fishMaxHP = FishHP = startFishingReply.fishHP;
            ComboSize = fish.ComboSizeZone;
            minigameTutorialType = ProtoEnumUtils.ToContentModel(startFishingReply.tutorialType);
            damage = startFishingReply.damage;
            MinigameLineMax = startFishingReply.lineMax;
            InstantFishing = startFishingReply.instantFishing;
            LineBreakDuration = startFishingReply.lineBreakDuration;
            FirstStrikeDamage = startFishingReply.firstStrikeDamage;

            // Clears damage left from an earlier fight before listeners are notified.
            TakenDamage = 0;
            ShouldTakeDamage = false;

            // A critical strike puts the fish at 0 HP from the start, while FishMaxHP keeps the
            // full value.
            if (startFishingReply.criticalStrike)
            {
                FishHP = 0;
                CriticalStrike = true;
            }

            Updated();
        }

        public void Update(FinishFishingReply finishFishingReply, ClaimableRewardModel bossReward)
        {
            // Set first because the success path passes IsLuckActive into FishingDetailsModel.
            IsLuckActive = finishFishingReply.luckActive;
            // A reply without successInfo is treated as a failure, and failureInfo is read
            // instead.
            if(finishFishingReply.successInfo != null)
            {
                Update(finishFishingReply.successInfo, bossReward);
            }
            else
            {
                Update(finishFishingReply.failureInfo);
            }
            // Set after the success or failure data, so listeners notified by Updated and
            // OnFinishReply see the full result. The success event fires earlier, while this is
            // still false.
            finishReplyArrived = true;
            Updated();
            Debug.Log("FinishFishingReply reply " + ProtoUtils.JsonEncodeMessage(finishFishingReply));
            OnFinishReply.Invoke();
        }

        private void Update(FailureFinishFishingInfo failureInfo)
        {
            FailureFishInfo = new FailureFishInfoModel(failureInfo);
        }

        private void Update(SuccessFinishFishingInfo info, ClaimableRewardModel bossReward)
        {
            FishSizeCategoryId = info.fishSizeId;
            basePoints = info.basePoints;
            softCurrencyReward = info.scReward;
            bonusComboPoints = info.bonusComboPoints;
            fishBadges = GetFishBadges(info);
            BossReward = bossReward;
            FishingCap = new FishingCapModel(info.capInfo);

            // Without a ranking place, HasBestFishPlace becomes false but BestFishPlace keeps its
            // previous value.
            if(info.placeInRankingSpecified)
            {
                HasBestFishPlace = true;
                BestFishPlace = info.placeInRanking;
            }
            else
            {
                HasBestFishPlace = false;
            }

            // Details are replaced only when the reply includes them; otherwise any earlier
            // details remain.
            if(info.details != null)
                Details = new FishingDetailsModel(info.details, IsLuckActive);

            if (success != null)
                success();
        }

        /// <summary>
        /// Repeating the current status does nothing. A new status resets TimeInStatus, then change
        /// listeners run before status listeners.
        /// </summary>
        public void Update(MinigameStatus status)
        {
            if (this.status != status)
            {
                this.status = status;
                timeInStatus = 0;
                Updated();

                StatusChanged();
            }
        }

        public void Updated()
        {
            if (changed != null)
            {
                changed();
            }
        }

        public void StatusChanged()
        {
            if (statusChanged != null)
            {
                statusChanged(status);
            }
        }

        /// <summary>
        /// Accepts a result only while minigameResult is INVALID; any later call throws, so each
        /// model is finished once.
        /// </summary>
        public void Finished(MinigameResult result)
        {
            if (minigameResult != MinigameResult.INVALID)
            {
                throw new Exception("MinigameModel was multiple times finished. ActualState" + minigameResult + " given state " + result);
            }
            minigameResult = result;
            Updated();
        }

        /// <summary>
        /// Running sum and count behind MeanFPS.
        /// </summary>
        public void AddFPSMeasure(float fps)
        {
            accumulateFPS += fps;
            fpsMeasureNumber++;
        }

        public FishContentModel Fish { get { return fish; } }
        public float Weight { get { return weight; } }
        public float OutcomeWindowFishScale { get { return outcomeWindowFishScale; } }
        public float TimeInStatus { get { return timeInStatus; } set { timeInStatus = value; } }

        public MinigameStatus Status { get { return status; } }
        public MinigameResult MinigameResult { get { return minigameResult; } }
        public bool IsSuccess { get { return minigameResult == MinigameResult.SUCCESS; } }
        public float WaitForCatchTime { get { return waitForCatchTime; } }
        public float WaitForActionMaxTime { get { return waitForActionMaxTime; } }
        public float Damage { get { return damage; } }
        /// <summary>
        /// Zero outside FIGHTING. While fighting, the aggression chart is sampled at TimeInStatus,
        /// which is reset on each status change and advanced through its setter.
        /// </summary>
        public float FishForce { get { return Status != MinigameStatus.FIGHTING ? 0 : fishAggressions.GetForce(TimeInStatus); } }

        public float FishZAxisVelocity
        {
            get
            {
                // Uses the same sample, normalized and then scaled by the velocity modifier given
                // to the constructor.
                return Status != MinigameStatus.FIGHTING ? 0 : fishAggressions.GetNormalizedForce(TimeInStatus) * fishAggressionToVelocityModifier;
            }
        }

        public float FishMaxHP { get { return fishMaxHP; } }
        public bool IsPaused { get; set; }
        public bool HasBestFishPlace { get; private set; }
        public int BestFishPlace { get; private set; }
        public TutorialMiniStepModel TutorialMinistep { get { return tutorialMinistep; } }
        public string CongratulationText { get { return congratulationText; } }
        public float MinigameLineMax { get; private set; }
        public FishingDetailsModel Details { get; private set; }
        public bool InstantFishing { get; private set; }
        public float LineBreakDuration { get; private set; }
        public float FirstStrikeDamage { get; private set; }
        public bool IsLuckActive { get; private set; }

        private FishBadge[] GetFishBadges(SuccessFinishFishingInfo finishFishingReply)
        {
            // ConvertAll keeps the order and count of the server badges; any badge without a
            // matching FishBadge becomes NONE.
            return finishFishingReply.badges.ConvertAll(BadgeToFishBadge).ToArray();
        }

        private FishBadge BadgeToFishBadge(SuccessFinishFishingInfo.Badge badge)
        {
            switch (badge)
            {
                case SuccessFinishFishingInfo.Badge.BOSS_FISH:
                    return FishBadge.BOSS_FISH;
                case SuccessFinishFishingInfo.Badge.NEW_FISH:
                    return FishBadge.NEW_FISH;
                case SuccessFinishFishingInfo.Badge.NEW_RECORD:
                    return FishBadge.NEW_RECORD;
                case SuccessFinishFishingInfo.Badge.RECORD_FISH:
                    return FishBadge.RECORD_FISH;
                case SuccessFinishFishingInfo.Badge.WORLD_RECORD:
                    return FishBadge.WORLD_RECORD;
                default:
                    return FishBadge.NONE;
            }
        }

        public float FishHP { get; set; }

        public float LineTension
        {
            get
            {
                return lineTension;
            }
            set
            {
                lineTension = value;
            }
        }

        public float ReelTension
        {
            get
            {
                return reelTension;
            }
            set
            {
                // Maps reel tension from -1..1 onto 0..1 for the sound: -1 gives 0, 0 gives 0.5
                // and 1 gives 1.
                Sound.ModifyReelSound(((value + 1)/2));
                reelTension = value;
            }
        }

        public float ReelSpeed { get; set; }

        public Vector3 FishPosition { get; set; }
        public Vector3 FishRotation { get; set; }
        public int BasePoints { get { return basePoints; } }
        public int SoftCurrencyReward { get { return softCurrencyReward; } }
        public float BonusComboPoints { get { return bonusComboPoints; } }
        public FishBadge[] FishBadges { get { return fishBadges; } }
        public bool FinishReplyArrived { get { return finishReplyArrived; } }
        public string FishSizeCategoryId { get; private set; }
        /// <summary>
        /// The per-second gain grows with the multiplier. With a gain of 3 per second and
        /// ComboMultiplier 2, this is 3 × 3 = 9.
        /// </summary>
        public float ComboAccumulatorGain { get { return ComboGainOfMultiEverySecond * (ComboMultiplier + 1); } }

        public float ComboAccumulator
        {
            get
            {
                return comboAccumulator;
            }
            set
            {
                // Capped at ComboMaxAccumulation but not bounded below.
                comboAccumulator = Mathf.Min(value, ComboMaxAccumulation);
            }
        }

        /// <summary>
        /// Truncates toward zero, so 2.7 gives 2.
        /// </summary>
        public int ComboMultiplier { get { return (int)ComboMultiplierAccumulator; } }
        public float ComboSize { get; private set; }
        public float ComboMultiplierAccumulator
        {
            get
            {
                return comboMultiplierAccumulator;
            }
            set
            {
                // RecordCombo keeps the highest integer value ever set: with a record of 2,
                // setting 3.4 gives 3. Lowering the accumulator never lowers the record.
                RecordCombo = (int)Mathf.Max(RecordCombo, value);
                comboMultiplierAccumulator = value;
            }
        }

        public float ComboMultiplierCenter { get { return comboContentModel.MultiplierCenter; } }

        public float ComboGradientFill
        {
            get
            {
                return comboGradientFill;
            }
            set
            {
                comboGradientFill = Mathf.Clamp(value, 0, 1);
            }
        }

        /// <summary>
        /// With center 0.5 and size 0.2, the combo zone spans 0.4 to 0.6. IsComboActive holds for
        /// any line tension in that range, ends included.
        /// </summary>
        public float ComboMax { get { return ComboMultiplierCenter + ComboSize / 2; } }
        public float ComboMin { get { return ComboMultiplierCenter - ComboSize / 2; } }
        public bool IsComboActive { get { return lineTension >= ComboMin && lineTension <= ComboMax; } }
        /// <summary>
        /// Damage acts as a percentage boost on both rates: damage 50 scales them by 1.5, so a
        /// content gain of 2 becomes 3.
        /// </summary>
        public float ComboDecreaseOfMulti { get { return (1 + Damage/100) * comboContentModel.MultiplierDecreaseRate; } }
        public float ComboGainOfMultiEverySecond { get { return (1 + Damage/100) * comboContentModel.MultiplierGain; } }
        public float ComboProgressPercent { get { return ComboProgressFraction * 100; } }
        /// <summary>
        /// For example, 30 out of a maximum of 120 gives 0.25, shown as 25 percent.
        /// </summary>
        public float ComboProgressFraction { get { return ComboAccumulator / ComboMaxAccumulation; } }
        public float ComboMultiplierAnimGain { get { return comboContentModel.MultiplierAnimGain; } }
        public int RecordCombo { get; private set; }
        public ComboGratificationMessagesContentModel GratificationMessages { get { return comboContentModel.GratificationMessages; } }
        /// <summary>
        /// Zero before any measure is added. Otherwise it is the rounded mean: 58 and 61 average
        /// 59.5, which Math.Round rounds to even, giving 60.
        /// </summary>
        public int MeanFPS { get { return fpsMeasureNumber <= 0 ? 0 : (int)Math.Round(accumulateFPS / fpsMeasureNumber); } }
        public float PullInProgress { get; set; }
        public bool ShouldTakeDamage { get; set; }
        public bool TakeFirstStrikeDamage { get; set; }
        public float TakenDamage { get; set; }
        public bool CriticalStrike { get; private set; }
        public int LineTensionTooLowWaningShownNumber { get; private set; }
        public int LineTensionTooHighWaningShownNumber { get; private set; }

        /// <summary>
        /// Each counter rises only on a false-to-true change. Setting the same warning state
        /// repeatedly counts once; leaving the state and returning counts again.
        /// </summary>
        bool ShowLineTensionTooLowWarning
        {
            get
            {
                return showLineTensionTooLowWarning;
            }
            set
            {
                if (!showLineTensionTooLowWarning && value)
                    ++LineTensionTooLowWaningShownNumber;
                showLineTensionTooLowWarning = value;
            }
        }

        bool ShowLineTensionTooHighWaning
        {
            get
            {
                return showLineTensionTooHighWaning;
            }
            set
            {
                if (!showLineTensionTooHighWaning && value)
                    ++LineTensionTooHighWaningShownNumber;
                showLineTensionTooHighWaning = value;
            }
        }

        float ComboMaxAccumulation { get { return comboContentModel.MaxAccumulation; } }

        public bool IsWarningTutorial { get { return minigameTutorialType == MinigameTutorialType.WARNING_TUTORIAL; } }

        /// <summary>
        /// Setting the state drives both warning flags, so at most one is true and each entry into
        /// a warning state bumps its counter.
        /// </summary>
        public LineTensionState LineTensionState
        {
            get
            {
                return lineTensionState;
            }
            set
            {
                lineTensionState = value;
                ShowLineTensionTooLowWarning = lineTensionState == LineTensionState.WARNING_TOO_LOW;
                ShowLineTensionTooHighWaning = lineTensionState == LineTensionState.WARNING_TOO_HIGH;
            }
        }

        public FailureFishInfoModel FailureFishInfo { get; private set; }
        public ClaimableRewardModel BossReward { get; private set; }
        public FishingCapModel FishingCap { get; private set; }

        /// <summary>
        /// Clears the pending-damage flag and amount once the damage has been applied.
        /// </summary>
        public void AfterDamageTaken()
        {
            ShouldTakeDamage = false;
            TakenDamage = 0;
        }

        public bool FishLoaded
        {
            get { return fishLoaded; }
            // Setting true invokes OnFishModelLoaded every time, even when the fish is already
            // loaded; setting false invokes nothing.
            set
            {
                fishLoaded = value;
                if(fishLoaded)
                    OnFishModelLoaded.Invoke();
            }
        }

        public SonarModel SonarModel
        {
            get
            {
                return sonarModel;
            }
            set
            {
                sonarModel = value;
            }
        }

        /// <summary>
        /// Logs, then destroys only the OnFinishReply delegate; OnFishModelLoaded and the events
        /// are not touched here.
        /// </summary>
        public void Destroy()
        {
            Debug.Log("DESTROY MinigameModel");
            OnFinishReply?.Destroy();
        }
    }
}
