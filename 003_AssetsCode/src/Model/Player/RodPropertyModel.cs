/*
 * Describes one property rolled on a rod: its raw value, the key of its tag set and a super flag,
 * with display data read from the property's content. Translation fills the tag names into the
 * text. IsActive decides whether the property applies to a lure, and GetWeightBonus uses that to
 * return either the value or 0.
 */
using Assets.Code.Model.Content;
using Assets.Code.Model.Content.Item.Gear;
using Assets.Code.Model.Content.Price;
using Assets.Code.Model.Item;
using Assets.Code.Model.Player;
using Assets.Code.Utils;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

namespace Assets.Code.Model.Player
{
    public class RodPropertyModel : TranslatableContentItemModel<RodPropertyContentModel>
    {
        /// <summary>
        /// Key passed to the content's GetTagSet to get the tag list.
        /// </summary>
        private string tagSet;

        public RodPropertyModel(Proto.RodProperty property, RodPropertyContentModel contentItem)
            : base(contentItem)
        {
            RawValue = property.value;
            this.tagSet = property.tagsKey;
            // Properties from a server proto are never super; only forced content sets this flag.
            IsSuper = false;
        }

        public RodPropertyModel(ForcedRodPropertyContentModel property, RodPropertyContentModel contentItem)
           : base(contentItem)
        {
            RawValue = property.Value;
            this.tagSet = property.TagsKey;
            IsSuper = property.IsSuper;
        }

        public List<string> Tags { get { return contentItem.GetTagSet(tagSet); } }
        public float RawValue { get; private set; }
        public string ValueText { get { return ToValueText(RawValue); } }
        public AssetBundleEntryModel Icon { get { return contentItem.ModificatorIcon; } }
        public PriceContentModel RedrawPrice { get { return contentItem.RedrawPrice; } }
        public string DescriptionId { get { return contentItem.DescriptionId; } }
        public string Description { get { return contentItem.Description; } }
        public float Precision { get { return contentItem.Precision; } }
        public bool IsIntegerPrecision { get { return contentItem.IsIntegerPrecision; } }
        public bool IsSuper { get; private set; }

        /// <summary>
        /// Only the value changes; the tag set and the super flag stay as they were.
        /// </summary>
        public void Update(Proto.RodProperty property)
        {
            RawValue = property.value;
            SignalUpdate();
        }

        public ParametrizedTranslationModel Translation
        {
            get
            {
                var translation = new ParametrizedTranslationModel(contentItem.Translation);
                string tags = "";
                // Each tag adds a comma prefix, and the first one is cut off afterwards: tags A
                // and B give ", A, B" and then "A, B". With no tags the parameter is not added.
                Tags.ForEach(t => tags += ", " + Lockit.GetLockit(t));
                if (tags.Length > 0)
                {
                    tags = tags.Substring(2);
                    translation.AddRawParameter("{tag_name}", tags);
                }
                return translation;
            }
        }

        public string ToValueText(float rawValue)
        {
            return RodPropertyContentModel.ToValueText(rawValue, contentItem.DisplayType, contentItem.IsIntegerPrecision);
        }

        public bool IsActive(LureModel lure)
        {
            // An empty tag list or an empty rarity list matches any lure; otherwise the lure needs
            // a shared tag and a listed rarity.
            var tagFlag = Tags.Any(tag => lure.Tags.Contains(tag)) || Tags.Count == 0;
            var rarityFlag = contentItem.Rarities.Contains(lure.Rarity) || contentItem.Rarities.Count == 0;
            return tagFlag && rarityFlag;
        }

        public float GetWeightBonus(LureModel lure)
        {
            return contentItem.IsWeightBonus && IsActive(lure) ? RawValue : 0;
        }
    }
}
