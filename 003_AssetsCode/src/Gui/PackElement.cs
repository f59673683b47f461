/*
 * Shows one reward or pack entry as a name, amount and icon, with optional draft-card and rod
 * visuals, and turns taps into a booster popup or an item tooltip. Each public Setup overload, and
 * SetupPrestigePointsReward, wraps its source in a private IPackElementModel adapter and passes it
 * to the inherited Setup. After that, the rest of the class reads the entry only through that
 * interface, using the inherited model field. OnModelChanged hides the element for an empty model;
 * otherwise it shows the element, wires rod click forwarding once and fills the serialized views
 * in DoSetup. Booster parameters, draft count and rod are worked out on demand from the model and
 * the current player's fishery or league. The static SetupElements helpers fill a row of injectors
 * from a reward or pack list and hide any injectors left over.
 */
using System;
using System.Collections.Generic;
using Assets.Code.Enums;
using Assets.Code.Gui.AssetBundleObjects;
using Assets.Code.Gui.StateSwitches;
using Assets.Code.Gui.TemplatedInjectors;
using Assets.Code.Model;
using Assets.Code.Model.ClaimableRewards;
using Assets.Code.Model.Content;
using Assets.Code.Model.Content.Item.Booster;
using Assets.Code.Model.Content.Reward;
using Assets.Code.Model.Player;
using Assets.Code.View.Elements;
using Assets.Code.View.Elements.Mainscreen;
using Assets.Code.View.Elements.Mainscreen.Gear;
using Dallato;
using Dallato.Input.Events;
using UnityEngine;

namespace Assets.Code.Gui
{
    /// <summary>
    /// Represent one pack element with icon, name and amount.
    /// </summary>
    public class PackElement : SetupableElement<PackElement.IPackElementModel>, ISetupable<PackAmountElementContentModel>,
        ISetupable<ClaimableRewardItemModel>, ISetupable<TimedBoosterContentModel>
    {
        /// <summary>
        /// Every serialized view below is optional: each use is guarded by a null check or ?., so a
        /// prefab may leave any of them unassigned.
        /// </summary>
        [SerializeField] private RewardAmountTextContent amountText;
        [SerializeField] private LockitTextContent nameText;
        [SerializeField] private AssetBundleSpriteQuadContent icon;
        [SerializeField] private DraftCardsStateSwitchInjector draftStateSwitch;
        [SerializeField] private DraftCardsStateSwitch draftCardStateSwitch;
        [SerializeField] private ToggleStateSwitch rodStateSwitch;
        [SerializeField] private RodThumbnailInjector rodThumbnail;
        [SerializeField] private RodInfoElementInjector rodCard;
        [SerializeField] private RewardItemTooltipElementInjector itemTooltip;

        /// <summary>
        /// Offset added to the icon's local position while its tooltip is shown; an icon at (10,
        /// 20, 0) moves to (10, 20, -350) and is put back when the tooltip hides.
        /// </summary>
        private readonly Vector3 highlightPosition = new Vector3(0, 0, -350);
        /// <summary>
        /// Position the icon returns to when the tooltip hides; taken in Awake and taken again at
        /// every tooltip show.
        /// </summary>
        private Vector3 initIconPosition;
        /// <summary>
        /// Makes the tooltip subscriptions and the tooltip text Setup run only on the first
        /// OpenItemTooltip.
        /// </summary>
        private bool itemTooltipEventsAttached;
        /// <summary>
        /// Set once rod click forwarding has been subscribed, so later model changes don't add a
        /// second handler.
        /// </summary>
        private bool rodClicksInitialized;
        /// <summary>
        /// Starts true and is changed only by SetupClickEnabled; NotifyTap ignores taps while it is
        /// false.
        /// </summary>
        private bool clickedEnabled = true;

        private void Awake()
        {
            if (icon != null)
            {
                // Taps on the icon go straight to NotifyTap; without an icon, the element reacts
                // only through rod clicks.
                icon.gameObject.GetGestureHandlers().tap.Add(NotifyTap);
                initIconPosition = icon.transform.localPosition;
            }
        }

        /// <summary>
        /// Setups this component with specified data.
        /// </summary>
        /// <param name="m">Model with data for setup.</param>
        public void Setup(PackAmountElementContentModel m)
        {
            Setup(new PackAmountElementWrapper(m));
        }

        /// <summary>
        /// Setups this component with specified data.
        /// </summary>
        /// <param name="m">Model with data for setup.</param>
        public void Setup(ClaimableRewardItemModel m)
        {
            Setup(new ClaimableRewardItemModelWrapper(m));
        }

        /// <summary>
        /// Setups this component with specified data.
        /// </summary>
        /// <param name="m">Model with data for setup.</param>
        public void Setup(TimedBoosterContentModel m)
        {
            Setup(new TimedBoosterContentModelWrapper(m));
        }

        /// <summary>
        /// Setup prestige points reward.
        /// </summary>
        /// <param name="amount">Model amount.</param>
        public void SetupPrestigePointsReward(int amount)
        {
            // Prestige points have no source model, so the wrapper supplies a fixed text key and
            // icon and carries only the amount.
            Setup(new PrestigePointsRewardModelWrapper(amount));
        }

        /// <summary>
        /// Utility method to conventionally set up many PackElements.
        /// </summary>
        /// <param name="elements">Elements to set up.</param>
        /// <param name="model">Model to set up elements with.</param>
        /// <param name="packLayout">Layout to revalidate the elements in. Optional.</param>
        public static void SetupElements(IEnumerable<IconPackElementInjector> elements, ClaimableRewardModel model,
            PackLayout packLayout = null)
        {
            // Each injector is turned into its PackElement through its Component property.
            SetupElements(elements, model, t => t.Component, packLayout);
        }

        /// <summary>
        /// Utility method to conventionally set up many PackElements.
        /// </summary>
        /// <param name="elements">Elements to set up.</param>
        /// <param name="model">Model to set up elements with.</param>
        /// <param name="packLayout">Layout to revalidate the elements in. Optional.</param>
        public static void SetupElements(IEnumerable<IconPackElementInjector> elements, PackContentModel model,
            PackLayout packLayout = null)
        {
            SetupElements(elements, model, t => t.Component, packLayout);
        }


        /// <summary>
        /// Utility method to conventionally set up many PackElements.
        /// </summary>
        /// <param name="elements">Elements to set up.</param>
        /// <param name="model">Model to set up elements with.</param>
        /// <param name="packLayout">Layout to revalidate the elements in. Optional.</param>
        public static void SetupElements(IEnumerable<IconPackElementInjector> elements, RewardContentModel model,
            PackLayout packLayout = null)
        {
            // The reward's CurrentPack is passed to whichever private SetupElements overload
            // matches its type.
            var set = model.CurrentPack;
            SetupElements(elements, set, t => t.Component, packLayout);
        }

        /// <summary>
        /// Disabling blocks taps in NotifyTap, switches off rod card and thumbnail clicks and
        /// closes any open item tooltip. The flag is applied again when rod click forwarding is
        /// first wired in OnModelChanged, so this may be called before a rod model arrives.
        /// </summary>
        public void SetupClickEnabled(bool shouldEnableClicking)
        {
            clickedEnabled = shouldEnableClicking;
            SetRodClickEnabled(clickedEnabled);
            if (!clickedEnabled)
            {
                CloseItemTooltip();
            }
        }

        /// <summary>
        /// Passes the flag to both rod views that are present, whichever of them was subscribed.
        /// </summary>
        private void SetRodClickEnabled(bool enabled)
        {
            if (rodCard != null)
            {
                rodCard.Component.SetEnabled(enabled);
            }

            if (rodThumbnail != null)
            {
                rodThumbnail.Component.SetEnabled(enabled);
            }
        }

        /// <summary>
        /// Called when the component model is changed.
        /// </summary>
        protected override void OnModelChanged()
        {
            base.OnModelChanged();
            // Rod clicks are wired only once, and only after a non-empty model with a rod (its own
            // or one from booster params) arrives. The card takes precedence: if both views are
            // assigned, only rodCard's clicks are forwarded.
            if (!model.IsEmpty && GetRodModel() != null && !rodClicksInitialized)
            {
                if (rodCard != null)
                {
                    rodCard.Component.clicked += OnRodClicked;
                }
                else if (rodThumbnail != null)
                {
                    rodThumbnail.Component.clicked += OnRodThumbnailClicked;
                }

                SetRodClickEnabled(clickedEnabled);
                rodClicksInitialized = true;
            }

            // An empty model deactivates the whole GameObject and skips DoSetup, so the views keep
            // whatever they showed before.
            if (!model.IsEmpty)
            {
                gameObject.SetActive(true);
                DoSetup();
            }
            else
            {
                gameObject.SetActive(false);
            }
        }

        /// <summary>
        /// Rod clicks reuse the tap path with a null TapInfo; NotifyTap never reads its argument.
        /// </summary>
        private void OnRodClicked(RodModel rodModel)
        {
            NotifyTap(null);
        }

        private void OnRodThumbnailClicked(RodThumbnail rodModel)
        {
            NotifyTap(null);
        }

        /// <summary>
        /// Pairs element i with item i of the summary. With 5 elements and 3 items, elements 0 to 2
        /// are activated and set up and elements 3 and 4 are deactivated; items beyond the element
        /// count are not shown. The layout is revalidated afterwards because the set of active
        /// elements may have changed.
        /// </summary>
        private static void SetupElements<T>(
            IEnumerable<T> elements, ClaimableRewardModel model, Func<T, PackElement> converter,
            PackLayout packLayout = null) where T : MonoBehaviour
        {
            var index = 0;
            foreach (var element in elements)
            {
                if (index < model.Summary.Items.Count)
                {
                    element.gameObject.SetActive(true);
                    converter(element).Setup(model.Summary.Items[index]);
                }
                else
                {
                    element.gameObject.SetActive(false);
                }

                index++;
            }

            if (packLayout != null)
            {
                packLayout.Revalidate();
            }
        }

        /// <summary>
        /// Same pairing and hiding as the ClaimableRewardModel version, but over PackElementModels.
        /// </summary>
        private static void SetupElements<T>(
            IEnumerable<T> elements, PackContentModel model, Func<T, PackElement> converter,
            PackLayout packLayout = null) where T : MonoBehaviour
        {
            var index = 0;
            foreach (var element in elements)
            {
                if (index < model.PackElementModels.Count)
                {
                    element.gameObject.SetActive(true);
                    converter(element).Setup(model.PackElementModels[index]);
                }
                else
                {
                    element.gameObject.SetActive(false);
                }

                index++;
            }

            if (packLayout != null)
            {
                packLayout.Revalidate();
            }
        }

        /// <summary>
        /// Fills the views from the current model; only OnModelChanged calls this, and only for a
        /// non-empty model.
        /// </summary>
        private void DoSetup()
        {
            nameText?.Setup(model.TranslationId);

            amountText?.SetAmount(model.Amount);

            if (icon != null)
            {
                // The icon context gets the same count that the amount text shows.
                icon.Context.StandardParameters.Count = model.Amount;
                icon.AssetBundleEntryModel = model.Icon;
            }


            // Worked out once and reused by both draft switches below.
            var draftAmount = GetDraftAmount();

            // A draft amount of 3 maps to THREE_CARDS and 2 maps to TWO_CARDS. Anything else maps to BASIC,
            // including the default of 1 when there are no booster params. Both switches use the
            // same mapping.
            draftStateSwitch?.Component.Switch(draftAmount == 3 ? DraftCardsStateSwitch.State.THREE_CARDS
                : draftAmount == 2 ? DraftCardsStateSwitch.State.TWO_CARDS
                : DraftCardsStateSwitch.State.BASIC);

            draftCardStateSwitch?.Switch(
                draftAmount == 3
                    ? DraftCardsStateSwitch.State.THREE_CARDS
                    : draftAmount == 2
                        ? DraftCardsStateSwitch.State.TWO_CARDS
                        : DraftCardsStateSwitch.State.BASIC);

            var rod = GetRodModel();

            if (rodStateSwitch != null)
            {
                // The || short-circuits: when a thumbnail is assigned and a rod exists, the card
                // is not set up. The toggle is on only if one of the two views received a rod, and
                // no rod view is set up at all when rodStateSwitch is unassigned.
                var active = SetupRodThumbnail(rod) || SetupRodCard(rod);
                rodStateSwitch.Switch(active);
            }
        }

        /// <summary>
        /// Returns true only when a thumbnail view exists and a rod was passed to it.
        /// </summary>
        private bool SetupRodThumbnail(RodModel rodModel)
        {
            if (rodThumbnail == null)
            {
                return false;
            }

            if (rodModel != null)
            {
                rodThumbnail.Component.Setup(rodModel);
                return true;
            }

            return false;
        }

        /// <summary>
        /// Same contract as SetupRodThumbnail, for the rod card view.
        /// </summary>
        private bool SetupRodCard(RodModel rodModel)
        {
            if (rodCard == null)
            {
                return false;
            }

            if (rodModel != null)
            {
                rodCard?.Component.Setup(rodModel);
                return true;
            }

            return false;
        }

        /// <summary>
        /// A booster takes priority over a tooltip: a model with a booster opens the popup even
        /// when HasTooltip is true. Returns true only when a popup or tooltip was opened, and false
        /// for a null model or while clicks are disabled.
        /// </summary>
        private bool NotifyTap(TapInfo tapInfo)
        {
            if (model == null
                || !clickedEnabled)
            {
                return false;
            }

            if (model.Booster != null)
            {
                OpenBoosterPopup();
                return true;
            }

            if (model.HasTooltip)
            {
                OpenItemTooltip();
                return true;
            }

            return false;
        }

        /// <summary>
        /// Unity's ContextMenu attribute lets this tap path be triggered from the component's
        /// inspector menu.
        /// </summary>
        [ContextMenu("NotifyTap")]
        private void NotifyTap()
        {
            NotifyTap(new TapInfo());
        }

        /// <summary>
        /// Nothing opens when no booster params exist for the player's last unlocked fishery or
        /// league. Otherwise the popup model combines the resolved params with the booster's text
        /// key and large icon.
        /// </summary>
        private void OpenBoosterPopup()
        {
            var booster = GetBoosterParams();
            if (booster == null)
            {
                return;
            }

            var window = GetWindow();
            window.OnBoosterTapped(new BoosterPopupModel(booster, model.Booster.TranslationId,
                model.Booster.LargeIcon, null));
        }

        /// <summary>
        /// Finds the nearest Window on this GameObject or one of its parents.
        /// </summary>
        private Window GetWindow()
        {
            return gameObject.GetComponentInParent<Window>();
        }

        /// <summary>
        /// The tooltip object is activated on every open, but its show and hide handlers and its
        /// text are set only the first time, from the model current at that moment. Premium rods
        /// use the fixed key premiumExtendedGearTooltipText instead of the model's TranslationId.
        /// </summary>
        private void OpenItemTooltip()
        {
            if (itemTooltip == null)
            {
                return;
            }

            itemTooltip.gameObject.SetActive(true);
            if (!itemTooltipEventsAttached)
            {
                itemTooltip.Component.BeforeShow.Add(OnTooltipShown);
                itemTooltip.Component.AfterHide.Add(OnTooltipHidden);
                itemTooltipEventsAttached = true;
                itemTooltip.Component.Setup(model.IsPremiumRod ? "premiumExtendedGearTooltipText" : model.TranslationId);
            }

            itemTooltip.Component.Show();
        }

        /// <summary>
        /// Does nothing when no tooltip is assigned; SetupClickEnabled calls it when clicks are
        /// disabled.
        /// </summary>
        private void CloseItemTooltip()
        {
            itemTooltip?.Component?.Hide();
        }

        /// <summary>
        /// Takes the resting position again before offsetting, so a hide restores the icon to where
        /// it was at the latest show.
        /// </summary>
        private void OnTooltipShown(TooltipElement tooltip)
        {
            if (icon != null)
            {
                initIconPosition = icon.transform.localPosition;
                icon.transform.localPosition = initIconPosition + highlightPosition;
            }
        }

        private void OnTooltipHidden(TooltipElement tooltip)
        {
            if (icon != null)
            {
                icon.transform.localPosition = initIconPosition;
            }
        }

        /// <summary>
        /// Fishery-specific params come first; league params are used when the fishery lookup
        /// returns null. Both lookups use the current player's profile through Game.Instance, and
        /// the result is null when the model has no booster.
        /// </summary>
        private BoosterParamsContentModel GetBoosterParams()
        {
            return model.Booster != null
                ? model.Booster.GetParamsForFishery(
                      Game.Instance.PlayerManager.Player.Profile.LastUnlockedFishery.Id)
                  ??
                  model.Booster.GetParamsForLeague(
                      Game.Instance.PlayerManager.Player.Profile.LeagueId)
                : null;
        }

        private int GetDraftAmount()
        {
            var params_ = GetBoosterParams();
            return params_?.DraftAmount ?? 1;
        }

        /// <summary>
        /// The model's own rod takes priority; otherwise the rod card named in the booster params
        /// is used, if there is one.
        /// </summary>
        private RodModel GetRodModel()
        {
            return model.Rod ?? GetBoosterParams()?.SpecifiedRodCard;
        }

        /// <summary>
        /// Base for wrappers that know only a few fields: every member returns a default (null, 0
        /// or false), and subclasses override what they have. IsEmpty is false here, so an
        /// adapter-based wrapper is never hidden unless it overrides IsEmpty.
        /// </summary>
        private class ModelAdapter : IPackElementModel
        {
            public virtual string TranslationId { get { return null; } }

            public virtual int Amount { get { return 0; } }

            public virtual AssetBundleEntryModel Icon { get { return null; } }

            public virtual AbstractBoosterContentModel Booster { get { return null; } }

            public virtual bool IsPremiumRod { get { return false; } }

            public virtual bool IsEmpty { get { return false; } }

            public virtual RodModel Rod { get { return null; } }

            public virtual bool HasTooltip { get { return false; } }
        }

        /// <summary>
        /// Adapts a pack content entry. Only IsEmpty can be read when the wrapped pack is null,
        /// because every other member dereferences it; OnModelChanged reads IsEmpty before anything
        /// else.
        /// </summary>
        private class PackAmountElementWrapper : IPackElementModel
        {
            private readonly PackAmountElementContentModel pack;

            public PackAmountElementWrapper(PackAmountElementContentModel pack)
            {
                this.pack = pack;
            }

            public string TranslationId
            {
                get
                {
                    return pack.TranslationId;
                }
            }

            public int Amount
            {
                get
                {
                    // Shows the Max of the pack's Amount, converted with an int cast.
                    return (int)pack.Amount.Max;
                }
            }

            public AssetBundleEntryModel Icon
            {
                get
                {
                    return pack.Pack.PackIcon;
                }
            }

            public AbstractBoosterContentModel Booster
            {
                get
                {
                    // Uses Helper.SafeCast twice: first to treat pack.Pack as a
                    // BoosterPackElementContentModel, then to read that model's Booster.
                    return Helper.SafeCast((Helper.SafeCast<PackElementContentModel, BoosterPackElementContentModel>(
                        pack.Pack)), (BoosterPackElementContentModel p) => p.Booster);
                }
            }

            public bool IsPremiumRod
            {
                get
                {
                    // Both premium gear types count as premium rods, which also gives them a
                    // tooltip with the fixed premium text key.
                    return pack.Pack.Type == PackElementType.PREMIUM_GEAR ||
                           pack.Pack.Type == PackElementType.PREMIUM_EXTENDED_GEAR;
                }
            }

            public bool IsEmpty
            {
                get
                {
                    return pack == null;
                }
            }

            public RodModel Rod
            {
                get
                {
                    // Pack entries carry no rod of their own; GetRodModel can still find one in
                    // the booster params.
                    return null;
                }
            }

            public bool HasTooltip
            {
                get
                {
                    // Buffs, resources and premium rods get a tooltip; other pack types react to
                    // taps only through a booster.
                    return pack.Pack.Type == PackElementType.BUFF
                           || pack.Pack.Type == PackElementType.RESOURCE
                           || IsPremiumRod;
                }
            }
        }

        /// <summary>
        /// Adapts a claimable reward item; as with the pack wrapper, only IsEmpty can be read when
        /// the item is null.
        /// </summary>
        private class ClaimableRewardItemModelWrapper : IPackElementModel
        {
            private readonly ClaimableRewardItemModel item;

            public ClaimableRewardItemModelWrapper(ClaimableRewardItemModel item)
            {
                this.item = item;
            }

            public string TranslationId
            {
                get
                {
                    return item.TranslationId;
                }
            }

            public int Amount
            {
                get
                {
                    return item.Amount;
                }
            }

            public AssetBundleEntryModel Icon
            {
                get
                {
                    return item.LargeIcon;
                }
            }

            public AbstractBoosterContentModel Booster
            {
                get
                {
                    return item.Booster;
                }
            }

            public bool IsPremiumRod
            {
                get
                {
                    return item.IsPremiumExtendedGear;
                }
            }

            public bool IsEmpty
            {
                get
                {
                    return item == null;
                }
            }

            public RodModel Rod
            {
                get
                {
                    return item.Rod;
                }
            }

            public bool HasTooltip
            {
                get
                {
                    // Items flagged IsHC, IsSC or IsBuff, or marked as premium extended gear, get
                    // a tooltip.
                    return item.IsHC || item.IsSC || item.IsBuff || IsPremiumRod;
                }
            }
        }

        /// <summary>
        /// A timed booster is its own Booster, so a tap opens the booster popup. Its amount is
        /// fixed at 1, and the members it doesn't override keep the adapter defaults: no rod and no
        /// tooltip.
        /// </summary>
        private class TimedBoosterContentModelWrapper : ModelAdapter
        {
            private readonly TimedBoosterContentModel item;

            public TimedBoosterContentModelWrapper(TimedBoosterContentModel item)
            {
                this.item = item;
            }

            public override string TranslationId
            {
                get
                {
                    return item.TranslationId;
                }
            }

            public override int Amount
            {
                get
                {
                    return 1;
                }
            }

            public override AssetBundleEntryModel Icon
            {
                get
                {
                    return item.LargeIcon;
                }
            }

            public override AbstractBoosterContentModel Booster
            {
                get
                {
                    return item;
                }
            }

            public override bool IsEmpty
            {
                get
                {
                    return item == null;
                }
            }
        }

        /// <summary>
        /// Wrapper that represents prestige points.
        /// </summary>
        private class PrestigePointsRewardModelWrapper : ModelAdapter
        {
            /// <summary>
            /// Amount and Icon are get-only overrides, so they are fixed here at construction; the
            /// icon is created from a Resources path rather than taken from a content model.
            /// </summary>
            public PrestigePointsRewardModelWrapper(int amount)
            {
                Amount = amount;
                Icon = AssetBundleEntryModel.CreateFromResource("Icons/prestige-points-icon");
            }

            public override string TranslationId
            {
                get
                {
                    return "prestigePointsRewardItem";
                }
            }

            public override AssetBundleEntryModel Icon { get; }

            public override int Amount { get; }

            /// <summary>
            /// Always true, so a tap opens the item tooltip whenever one is assigned.
            /// </summary>
            public override bool HasTooltip
            {
                get
                {
                    return true;
                }
            }
        }

        /// <summary>
        /// Abstraction over possible reward types.
        /// </summary>
        public interface IPackElementModel
        {
            string TranslationId { get; }
            int Amount { get; }
            AssetBundleEntryModel Icon { get; }
            /// <summary>
            /// A non-null booster makes taps open the booster popup ahead of any tooltip, and
            /// supplies the draft count and possibly a rod.
            /// </summary>
            AbstractBoosterContentModel Booster { get; }
            bool IsPremiumRod { get; }
            /// <summary>
            /// True deactivates the element; the wrappers return true when their wrapped model is
            /// null.
            /// </summary>
            bool IsEmpty { get; }
            RodModel Rod { get; }
            bool HasTooltip { get; }
        }
    }
}
