using Assets.Code.Model.Player;

namespace Assets.Code.View.Elements.Mainscreen.Gear
{
    /// <summary>
    /// One page of the perks panel: the extended gear of a fishery and that fishery's place among
    /// all fisheries.
    /// </summary>
    public class GearPerksPanelElementModel
    {
        public ExtendedGearModel ExtendedGear;
        public FisheryModel Fishery;
        public int FisheryIndex;
        public int FisheriesNumber;
    }
}
