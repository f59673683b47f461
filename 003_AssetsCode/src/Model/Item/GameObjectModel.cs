/*
 * An item model built from a plain identifier rather than from content data, whose amount is set
 * from outside through SetAmount.
 */
namespace Assets.Code.Model.Item
{
    public class GameObjectModel : ItemModel
    {
        private readonly string id;
        private readonly string translationId;

        public GameObjectModel(string id, string translationId)
        {
            this.id = id;
            this.translationId = translationId;
        }

        /// <summary>
        /// Without a separate translation id, the item id doubles as the translation id.
        /// </summary>
        public GameObjectModel(string id)
        {
            this.id = id;
            this.translationId = id;
        }

        public void SetAmount(int amount)
        {
            Amount = amount;
        }

        public override string Id { get { return id; } }
        public override string TranslationId { get { return translationId; } }
    }
}
