namespace Assets.Code.Model.Content.Item.Booster
{
    /// <summary>The rod part of a booster as the booster popup shows it.</summary>
    public class BoosterParamsRodInfoContentModel
    {
        public BoosterParamsRodInfoContentModel(BoosterRodGroupContentModel rodGroup)
        {
            RodGroup = rodGroup;
            Amount = rodGroup.Amount;
            Level = rodGroup.Level;
        }

        public BoosterRodGroupContentModel RodGroup { get; private set; }
        public int Amount { get; private set; }
        public MinMaxModel Level { get; private set; }
    }
}
