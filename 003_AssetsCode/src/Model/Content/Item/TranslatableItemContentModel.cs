namespace Assets.Code.Model.Content.Item
{
    /// <summary>A content entry with a name, given as a translation id.</summary>
    public class TranslatableItemContentModel : ItemContentModel
    {
        public TranslatableItemContentModel(string id, string translationId) : base(id)
        {
            TranslationId = translationId;
        }

        public string TranslationId { get; private set; }
    }
}
