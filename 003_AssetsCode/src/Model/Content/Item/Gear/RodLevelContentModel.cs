using System.Collections.Generic;
using Assets.Code.Model.Proto.Content;

namespace Assets.Code.Model.Content.Item.Gear
{
    /// <summary>
    /// A level of a rod (Value, 1-based, out of MaxValue levels): its look, line, bonuses and the
    /// rods of this level needed to evolve to the next one.
    /// </summary>
    public class RodLevelContentModel
    {
        private readonly List<string> possiblePropertyIds;

        /// <summary>
        /// The basket names the properties a rod of this level can draw; the maxima are the best
        /// values over all levels of the rod.
        /// </summary>
        public RodLevelContentModel(RodLevelProto msg, int value, int maxValue, RodPropertiesBasketProto basket, float maxCriticalStrikeChance, float maxComboBonus)
        {
            possiblePropertyIds = basket == null ? new List<string>() : basket.properties.ConvertAll(p => p.element);
            ShortAssetModel = AssetBundleEntryModel.Create(msg.gearModelShort);
            MaxCriticalStrikeChance = maxCriticalStrikeChance;
            MaxComboBonus = maxComboBonus;
            Value = value;
            MaxValue = maxValue;
            SmallIcon = AssetBundleEntryModel.Create(msg.gearSmallIcon);
            LargeIcon = AssetBundleEntryModel.Create(msg.gearLargeIcon);
            AssetModel = AssetBundleEntryModel.Create(msg.gearModel);
            LineAssetModel = AssetBundleEntryModel.Create(msg.gearLine);
            CriticalStrikeChance = msg.criticalStrikeChance;
            ComboBonus = msg.comboBonus;
            RodsRequiredToEvolve = msg.rodsRequiredForEvolve;
            PropertyBasketId = msg.propertyBasket;
        }

        public int Value { get; private set; }
        public int MaxValue { get; private set; }
        public AssetBundleEntryModel SmallIcon { get; private set; }
        public AssetBundleEntryModel LargeIcon { get; private set; }
        public AssetBundleEntryModel AssetModel { get; private set; }
        public AssetBundleEntryModel LineAssetModel { get; private set; }
        public float CriticalStrikeChance { get; private set; }
        public float ComboBonus { get; private set; }
        public AssetBundleEntryModel ShortAssetModel { get; private set; }
        public float MaxCriticalStrikeChance { get; private set; }
        public float MaxComboBonus { get; private set; }

        public List<RodPropertyContentModel> AllPossibleProperties
        {
            get { return possiblePropertyIds.ConvertAll(LiveContent.GetRodProperty); }
        }
        public int RodsRequiredToEvolve { get; private set; }
        public string PropertyBasketId { get; private set; }
    }
}
