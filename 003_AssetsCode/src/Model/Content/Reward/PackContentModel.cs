using Assets.Code.Enums;
using System.Collections.Generic;
using System.Linq;
using Assets.Code.Model.Content.Item.Booster;
using Assets.Code.Model.Proto.Content;

namespace Assets.Code.Model.Content.Reward
{
    /// <summary>
    /// A set of things given together (a reward, a shop pack). The elements are kept in content
    /// order and in sorted order (by type, then id).
    /// </summary>
    public class PackContentModel
    {
        public PackContentModel(PackProto msg) : this(msg.id, msg.translationId, msg.packElements)
        {
        }

        public PackContentModel(string id, string translationId, List<PackElementProto> elements)
        {
            Id = id;
            TranslationId = translationId;
            UnsortedPackElementModels = elements.ConvertAll(e => new PackAmountElementContentModel(e));
            PackElementModels = UnsortedPackElementModels.OrderBy(e => e.Pack).ToList();
        }

        public string Id { get; private set; }
        public string TranslationId { get; private set; }

        public List<PackAmountElementContentModel> PackElementModels { get; private set; }
        public List<PackAmountElementContentModel> UnsortedPackElementModels { get; private set; }

        public PackAmountElementContentModel FirstPackElement { get { return PackElementModels.FirstOrDefault(); } }

        public List<PackAmountElementContentModel> ResourcePackElementModels
        {
            get { return PackElementModels.Where(e => e.Pack != null && e.Pack.Type == PackElementType.RESOURCE).ToList(); }
        }

        /// <summary>
        /// The amount of the resource the pack gives (a resource element's id is the resource's
        /// name); 0 to 0 when it gives none.
        /// </summary>
        public MinMaxModel GetResourceAmount(ResourceType type)
        {
            var element = ResourcePackElementModels.FirstOrDefault(e => e.Pack.Id == type.ToString());
            return element == null ? new MinMaxModel(0, 0) : element.Amount;
        }

        /// <summary>The booster of the first booster element, or null when the pack has none.</summary>
        public AbstractBoosterContentModel FirstBooster
        {
            get
            {
                var element = PackElementModels.Select(e => e.Pack).OfType<BoosterPackElementContentModel>().FirstOrDefault();
                return element == null ? null : element.Booster;
            }
        }
    }
}
