namespace Assets.Code.Model.Content.Item.ExtendedGear
{
    /// <summary>A perk slot of a gear, opened by an upgrade step of its basic or premium line.</summary>
    public class ExtendedGearPerkSlotContentModel
    {
        public ExtendedGearPerkSlotContentModel(ExtendedGearContentModel extendedGear, int slotIndex, bool premium, ExtendedGearUpgradeContentModel upgrade)
        {
            ExtendedGear = extendedGear;
            SlotIndex = slotIndex;
            Premium = premium;
            Upgrade = upgrade;
        }

        public ExtendedGearContentModel ExtendedGear { get; private set; }
        public int SlotIndex { get; private set; }
        public bool Premium { get; private set; }
        public ExtendedGearUpgradeContentModel Upgrade { get; private set; }
    }
}
