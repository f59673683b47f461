namespace Assets.Code.Model.Content.Item.Lure
{
    /// <summary>A number of cards of one lure, as a booster lists the lures it gives.</summary>
    public class LureAmountContentModel
    {
        public LureAmountContentModel(LureContentModel lure, int amount)
        {
            LureContentModel = lure;
            Amount = amount;
        }

        public LureContentModel LureContentModel { get; private set; }
        public int Amount { get; private set; }
    }
}
