namespace Assets.Code.Model.Content.Item
{
    /// <summary>
    /// Base of the content entries the player can own or meet: each has the id the content
    /// tables and the server name it by.
    /// </summary>
    public class ItemContentModel
    {
        public ItemContentModel(string id)
        {
            Id = id;
        }

        public string Id { get; private set; }
    }
}
