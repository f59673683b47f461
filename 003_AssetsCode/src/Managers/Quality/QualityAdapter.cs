using Assets.Code.Enums;

namespace Assets.Code.Managers.Quality
{
    /// <summary>
    /// Writes quality levels into an adaptable setting and records how the level moves. A move
    /// against the direction of the previous one is a flicker: it counts towards Flickering and
    /// raises Stability. A move in the same direction means the right level is still being
    /// searched for, so Stability starts again from zero. The owner counts the level as stabilized
    /// once Stability reaches the required level.
    /// </summary>
    public class QualityAdapter
    {
        private readonly IAdaptable<QualityLevel> adaptable;
        private bool moved;

        public QualityAdapter(IAdaptable<QualityLevel> adaptable, int requiredStabilityLevel)
        {
            this.adaptable = adaptable;
        }

        public void SetLevel(QualityLevel level)
        {
            QualityLevel current = adaptable.Level;
            if (level == current)
            {
                return;
            }
            bool down = level < current && current != QualityLevel.NONE;
            if (moved && down != adaptable.LastMoveWasDown)
            {
                adaptable.Flickering++;
                adaptable.Stability++;
            }
            else
            {
                adaptable.Stability = 0;
            }
            moved = true;
            adaptable.LastMoveWasDown = down;
            adaptable.Level = level;
        }
    }
}
