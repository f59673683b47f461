namespace Assets.Code.Model.Content.Item.Lure
{
    /// <summary>A number of cards of one lure, as a booster lists the lures it gives.</summary>
    public class LureAmountContentModel
    {
        public LureContentModel LureContentModel { get; private set; }
    }
}
