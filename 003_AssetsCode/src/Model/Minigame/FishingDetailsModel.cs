/*
 * Holds the points a catch earned from each source, copied from the proto, plus a luck flag that
 * the caller supplies.
 */
namespace Assets.Code.Model.Minigame
{
    public class FishingDetailsModel
    {
        public int PointsForLevel { get; }
        public int PointsForBuffs { get; }
        public int PointsForCombo { get; }
        public int PointsForLuck { get; }
        public int PointsForPerks { get; }
        public int PointsForGear { get; }

        public int TotalPoints
        {
            // Summed from the six parts on each read, so it always matches them.
            get { return PointsForLevel + PointsForBuffs + PointsForCombo + PointsForLuck + PointsForPerks + PointsForGear; }
        }

        /// <summary>
        /// Comes from the constructor argument, not from the proto details.
        /// </summary>
        public bool IsLuckActive { get; }

        public FishingDetailsModel(Proto.FishingDetails details, bool isLuckActive)
        {
            PointsForLevel = details.pointsForLevel;
            PointsForBuffs = details.pointsForBuffs;
            PointsForPerks = details.pointsForPerks;
            PointsForCombo = details.pointsForCombo;
            PointsForLuck = details.pointsForLuck;
            PointsForGear = details.pointsForGear;
            IsLuckActive = isLuckActive;
        }
    }
}
