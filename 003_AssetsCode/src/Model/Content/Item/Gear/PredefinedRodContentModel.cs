using System.Collections.Generic;
using Assets.Code.Model.Proto.Content;

namespace Assets.Code.Model.Content.Item.Gear
{
    /// <summary>A rod offered as it is: a content rod under its own id, with fixed properties.</summary>
    public class PredefinedRodContentModel : RodContentModel
    {
        public PredefinedRodContentModel(PredefinedRodProto msg) : base(msg.id, LiveContent.GetRod(msg.rodId))
        {
            OfferTranslationId = msg.offerTranslationId;
            ForcedProperties = msg.properties.ConvertAll(p => new ForcedRodPropertyContentModel(p));
        }

        public string OfferTranslationId { get; private set; }
        public List<ForcedRodPropertyContentModel> ForcedProperties { get; private set; }
    }
}
