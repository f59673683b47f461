/*
 * Content model for a timed booster. It holds icon and model asset entries, an unlock time, an
 * instant-unlock price, and a parameter pack that supplies booster settings per fishery or per
 * league.
 */
using Assets.Code.Enums;
using Assets.Code.Model.Content.Item;
using Assets.Code.Model.Content.Item.Booster;
using Assets.Code.Model.Content.Price;
using Assets.Code.Model.Proto.Content;

namespace Assets.Code.Model.Content
{
    public class TimedBoosterContentModel : ModelItemContentModel, AbstractBoosterContentModel
    {
        public TimedBoosterContentModel(TimedBoosterProto msg) : base(
            msg.id,
            msg.translationId,
            AssetBundleEntryModel.Create(msg.smallIconAssetBundleEntry),
            AssetBundleEntryModel.Create(msg.largeIconAssetBundleEntry),
            AssetBundleEntryModel.Create(msg.modelAssetBundleEntry))
        {
            // The parameter pack is built once here, and every later query below reads from it.
            ParamsPack = new BoosterParamsPack(msg.paramsPack);
            UnlockTime = msg.unlockTime;
            // The instant-unlock cost is wrapped as a single-price model.
            UnlockPrice = new SinglePriceContentModel(msg.unlockInstantCost);
        }
        
        public int UnlockTime
        {
            get; private set;
        }

        public SinglePriceContentModel UnlockPrice
        {
            get; private set;
        }

        public bool SpecifiedForLeagues { get { return ParamsPack.SpecifiedForLeagues; } }

        public BoosterParamsPack ParamsPack { get; private set; }

        /// <summary>
        /// The fishery and league lookups, like SpecifiedForLeagues, pass straight to ParamsPack,
        /// so this model keeps no per-fishery state of its own.
        /// </summary>
        public BoosterParamsContentModel GetParamsForFishery(string fisheryId)
        {
            return ParamsPack.GetParamsForFishery(fisheryId);
        }

        public BoosterParamsContentModel GetParamsForLeague(string leagueId)
        {
            return ParamsPack.GetParamsForLeague(leagueId);
        }
    }
}
