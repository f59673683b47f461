using Assets.Code.Managers.LockFeature;

namespace Assets.Code.Enums
{
    public static class LockFeatureTypeExtensions
    {
        /// <summary>
        /// The game's lock model of the feature.
        /// </summary>
        public static LockFeatureModel GetLockModel(this LockFeatureType type)
        {
            return Game.Instance.LockFeatureManager.GetLockModel(type);
        }
    }
}
