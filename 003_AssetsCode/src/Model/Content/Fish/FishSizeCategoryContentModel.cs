using Assets.Code.Enums;
using Assets.Code.Model.Proto.Content;

namespace Assets.Code.Model.Content.Fish
{
    /// <summary>
    /// A size class of caught fish (by its weight relative to the fish's maximum). FishSize is its
    /// place among the classes from smallest to largest (set once all are read), and it earns one
    /// star more than that place.
    /// </summary>
    public class FishSizeCategoryContentModel
    {
        public FishSizeCategoryContentModel(FishSizeCategoriesProto msg)
        {
            Id = msg.id;
            TranslationId = msg.translationId;
            NormalizedSize = new MinMaxModel(msg.normalizedSize);
        }

        public string Id { get; private set; }
        public string TranslationId { get; private set; }
        public MinMaxModel NormalizedSize { get; private set; }

        public FishSize FishSize { get; set; }
        public int StarsCount { get { return (int)FishSize + 1; } }
    }
}
