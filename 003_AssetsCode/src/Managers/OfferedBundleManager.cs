using System.Collections.Generic;
using System.Linq;
using Assets.Code.Managers.Network;
using Assets.Code.Model;
using Assets.Code.Model.Content;
using Assets.Code.Model.Proto;
using Dallato;

namespace Assets.Code.Managers
{
    /// <summary>
    /// The bundles and offer packs the server offers the player, with the best offer pack the
    /// mainscreen shows once per session.
    /// </summary>
    public class OfferedBundleManager : AbstractGameManager
    {
        public OrderedDelegate offersChanged = new OrderedDelegate();

        public List<ShopBundleModel> ShopBundles { get; private set; } = new List<ShopBundleModel>();

        public List<OfferPackModel> OfferPacks { get; private set; } = new List<OfferPackModel>();

        /// <summary>
        /// Set once the mainscreen showed the best offer pack.
        /// </summary>
        public bool OfferPackShown { get; set; }

        /// <summary>
        /// Set when a bundle arrives that the player did not see yet.
        /// </summary>
        public bool HasNewBundle { get; set; }

        /// <summary>
        /// The offer pack that can still be bought and expires first, or null.
        /// </summary>
        public OfferPackModel BestOfferPack
        {
            get { return OfferPacks.Where(p => p.CanBeBought).OrderBy(p => p.ExpireTime.Timestamp).FirstOrDefault(); }
        }

        public override void OnGameStarted()
        {
            base.OnGameStarted();
            Game.PlayerManager.initData += reply => OnPlayerInfo(reply.playerInfo);
            ResponseListener<PlayerInfo>.ResponseAfterPlayerInit(OnPlayerInfo, Game.PlayerManager, Game.ConnectionManager);
        }

        public ShopBundleModel GetChallengeBundle(string bundleId)
        {
            return ShopBundles.FirstOrDefault(b => b.Id == bundleId);
        }

        private void OnPlayerInfo(PlayerInfo playerInfo)
        {
            if (playerInfo.offeredBundles.Count == 0)
            {
                return;
            }
            var bundles = new List<ShopBundleModel>();
            var packs = new List<OfferPackModel>();
            foreach (var offered in playerInfo.offeredBundles)
            {
                if (offered.type == OfferedBundle.Type.OFFER_PACK)
                {
                    var pack = new OfferPackModel(LiveContent.GetOfferPack(offered.bundleId));
                    pack.Update(offered);
                    packs.Add(pack);
                }
                else
                {
                    var bundle = new ShopBundleModel(LiveContent.GetShopBundle(offered.bundleId));
                    HasNewBundle |= ShopBundles.All(b => b.Id != bundle.Id);
                    bundle.Update(offered);
                    bundles.Add(bundle);
                }
            }
            ShopBundles = bundles;
            OfferPacks = packs;
            offersChanged.Invoke();
        }
    }
}
