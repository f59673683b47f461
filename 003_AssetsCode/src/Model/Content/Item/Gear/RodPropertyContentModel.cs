using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Assets.Code.Enums;
using Assets.Code.Model.Content.Price;
using Assets.Code.Model.Proto.Content;
using Assets.Code.Utils;

namespace Assets.Code.Model.Content.Item.Gear
{
    /// <summary>
    /// A property a rod can have (more weight, more damage, ...): how its value is shown, which
    /// lures it acts on (by tag set and rarity) and what redrawing it costs.
    /// </summary>
    public class RodPropertyContentModel : TranslatableItemContentModel
    {
        private readonly Dictionary<string, List<string>> tagSets = new Dictionary<string, List<string>>();

        public RodPropertyContentModel(RodPropertyProto msg, PropertyRedrawPriceContentModel redrawPrice,
            Dictionary<string, RodModificatorIconContentModel> icons) : base(msg.id, msg.translationId)
        {
            DescriptionId = msg.descriptionId;
            Translation = msg.translation;
            RedrawPrice = redrawPrice.Price;
            var modificator = msg.rodModificator;
            if (modificator != null)
            {
                ModificatorType = modificator.modificatorType;
                DisplayType = modificator.modificatorDisplay;
                Precision = modificator.increaseBy;
                Rarities = modificator.raritiesList.Select(r => (LureRarity)((int)r + 1)).ToList();
                modificator.possibleTags.ForEach(t => tagSets[t.id] = t.tagsList);
            }
            else
            {
                Rarities = new List<LureRarity>();
            }
            RodModificatorIconContentModel icon;
            ModificatorIcon = icons.TryGetValue(ModificatorType.ToString(), out icon) || icons.TryGetValue(msg.id, out icon) ? icon.Icon : null;
        }

        public string DescriptionId { get; private set; }
        public ParametrizedTranslationProto Translation { get; private set; }
        public PriceContentModel RedrawPrice { get; private set; }
        public RodModificatorTypeEnumProto ModificatorType { get; private set; }
        public RodModificatorDisplayEnumProto DisplayType { get; private set; }
        public AssetBundleEntryModel ModificatorIcon { get; private set; }

        /// <summary>The step the value changes by.</summary>
        public float Precision { get; private set; }
        public bool IsIntegerPrecision { get { return Precision % 1f == 0f; } }

        /// <summary>Lure rarities the property acts on; empty means all.</summary>
        public List<LureRarity> Rarities { get; private set; }

        public bool IsWeightBonus { get { return ModificatorType == RodModificatorTypeEnumProto.ROD_WEIGHT_MODIFICATOR; } }

        public string Description { get { return Lockit.GetLockit(DescriptionId); } }

        /// <summary>The tags of the named tag set; empty (any lure) for an unknown or no set.</summary>
        public List<string> GetTagSet(string key)
        {
            List<string> tags;
            return key != null && tagSets.TryGetValue(key, out tags) ? tags : new List<string>();
        }

        /// <summary>
        /// The value as shown: a fraction as percent ("15%"), a time in seconds ("2s"), a damage
        /// as it is; whole numbers for integer properties, else up to two decimals.
        /// </summary>
        /// <summary>A value shown as a plain number or as a percentage.</summary>
        public static string ToValueText(float rawValue, RodPropertyModificatorDisplay display, bool isIntegerPrecision = false)
        {
            return display == RodPropertyModificatorDisplay.PERCENT
                ? ToValueText(rawValue, RodModificatorDisplayEnumProto.ROD_DISPLAY_PERCENT, isIntegerPrecision)
                : ToValueText(rawValue, RodModificatorDisplayEnumProto.ROD_DISPLAY_DAMAGE, isIntegerPrecision);
        }

        public static string ToValueText(float rawValue, RodModificatorDisplayEnumProto displayType, bool isIntegerPrecision)
        {
            string format = isIntegerPrecision ? "0" : "0.##";
            switch (displayType)
            {
                case RodModificatorDisplayEnumProto.ROD_DISPLAY_PERCENT:
                    return (rawValue * 100f).ToString(isIntegerPrecision ? "0" : "0.##", CultureInfo.InvariantCulture) + "%";
                case RodModificatorDisplayEnumProto.ROD_DISPLAY_TIME:
                    return rawValue.ToString(format, CultureInfo.InvariantCulture) + "s";
                default:
                    return rawValue.ToString(format, CultureInfo.InvariantCulture);
            }
        }
    }
}
