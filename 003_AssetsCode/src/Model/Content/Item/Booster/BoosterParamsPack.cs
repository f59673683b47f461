using System.Collections.Generic;
using Assets.Code.Model.Proto.Content;

namespace Assets.Code.Model.Content.Item.Booster
{
    /// <summary>
    /// Which draw parameters a booster uses where: by fishery id, by league id, and a default
    /// for any fishery the content does not name. Parameters are looked up in the content's
    /// booster parameter table when asked for.
    /// </summary>
    public class BoosterParamsPack
    {
        private readonly Dictionary<string, string> paramsForFishery = new Dictionary<string, string>();
        private readonly Dictionary<string, string> paramsForLeague = new Dictionary<string, string>();
        private readonly string defaultParamsId;

        public BoosterParamsPack(BoosterParamsPackProto msg)
        {
            if (msg == null)
                return;
            defaultParamsId = msg.defaultParamsIdSpecified ? msg.defaultParamsId : null;
            msg.paramsForFishery.ForEach(r => paramsForFishery[r.id] = r.paramsId);
            msg.paramsForLeague.ForEach(r => paramsForLeague[r.id] = r.paramsId);
        }

        public bool SpecifiedForLeagues { get { return paramsForLeague.Count > 0; } }

        /// <summary>The fishery's parameters, else the default ones, else null.</summary>
        public BoosterParamsContentModel GetParamsForFishery(string fisheryId)
        {
            string paramsId;
            if (fisheryId == null || !paramsForFishery.TryGetValue(fisheryId, out paramsId))
                paramsId = defaultParamsId;
            return paramsId == null ? null : LiveContent.GetBoosterParams(paramsId);
        }

        /// <summary>The league's parameters, or null when the league has none.</summary>
        public BoosterParamsContentModel GetParamsForLeague(string leagueId)
        {
            string paramsId;
            return leagueId != null && paramsForLeague.TryGetValue(leagueId, out paramsId) ? LiveContent.GetBoosterParams(paramsId) : null;
        }
    }
}
