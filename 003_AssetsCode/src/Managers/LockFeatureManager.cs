using System.Collections.Generic;
using Assets.Code.Managers.LockFeature;
using Assets.Code.Managers.Network;
using Assets.Code.Model.Content;
using Assets.Code.Model.Proto;

namespace Assets.Code.Managers
{
    /// <summary>
    /// The features locked until the player reaches a level: one lock model per feature of the
    /// content, locked while the player's level is below the feature's unlock level.
    /// </summary>
    public class LockFeatureManager : AbstractGameManager
    {
        private readonly Dictionary<string, LockFeatureModel> locks = new Dictionary<string, LockFeatureModel>();
        private int playerLevel;

        public override void OnGameStarted()
        {
            base.OnGameStarted();
            Game.PlayerManager.initData += reply => OnPlayerInfo(reply.playerInfo);
            ResponseListener<PlayerInfo>.ResponseAfterPlayerInit(OnPlayerInfo, Game.PlayerManager, Game.ConnectionManager);
        }

        public override void SetupWithContentModel()
        {
            base.SetupWithContentModel();
            Setup(LiveContent.AllLockFeatures);
        }

        /// <summary>
        /// One lock model per feature, locked until the player's level is known.
        /// </summary>
        public void Setup(IEnumerable<LockFeatureContentModel> features)
        {
            locks.Clear();
            foreach (var feature in features)
            {
                locks[feature.Id] = new LockFeatureModel(feature, playerLevel < feature.UnlockLevel);
            }
        }

        /// <summary>
        /// Locks each feature whose unlock level is above the player's level, and unlocks the rest.
        /// </summary>
        public void UpdatePlayerLevel(int level)
        {
            playerLevel = level;
            foreach (var lockModel in locks.Values)
            {
                lockModel.Locked = level < lockModel.UnlockLevel;
            }
        }

        public bool HasLockFeature(string id)
        {
            return id != null && locks.ContainsKey(id);
        }

        public LockFeatureModel GetLockModel(string id)
        {
            LockFeatureModel lockModel;
            return id != null && locks.TryGetValue(id, out lockModel) ? lockModel : null;
        }

        public LockFeatureModel GetLockModel(Enums.LockFeatureType type)
        {
            foreach (var lockModel in locks.Values)
            {
                if (lockModel.Type == type)
                {
                    return lockModel;
                }
            }
            return null;
        }

        private void OnPlayerInfo(PlayerInfo playerInfo)
        {
            if (playerInfo.generalInfo != null)
            {
                UpdatePlayerLevel(playerInfo.generalInfo.level);
            }
        }
    }
}
