using System.Collections.Generic;
using Assets.Code.Managers.Network;
using Assets.Code.Model.Proto;

namespace Assets.Code.Managers
{
    /// <summary>
    /// Which rewarded ad placements the player may watch now, as the server lists them with the
    /// player's info. Watching an ad needs the ads SDK, whose stand-in never rewards.
    /// </summary>
    public class RewardedAdsManager : AbstractGameManager
    {
        private readonly HashSet<string> availablePlacements = new HashSet<string>();
        private bool adsEnabled;

        public override void OnGameStarted()
        {
            base.OnGameStarted();
            Game.PlayerManager.initData += reply => OnPlayerInfo(reply.playerInfo);
            ResponseListener<PlayerInfo>.ResponseAfterPlayerInit(OnPlayerInfo, Game.PlayerManager, Game.ConnectionManager);
        }

        public bool IsPlacementAvailable(string placementId)
        {
            return adsEnabled && availablePlacements.Contains(placementId);
        }

        private void OnPlayerInfo(PlayerInfo playerInfo)
        {
            adsEnabled = playerInfo.rewardedAdsEnabled;
            availablePlacements.Clear();
            availablePlacements.UnionWith(playerInfo.availableRewardedAds);
        }
    }
}
