namespace Assets.Code.Model.Content.Item.Booster
{
    /// <summary>
    /// What a booster and a timed booster share: how they are shown and the draw parameters for a
    /// fishery or a league.
    /// </summary>
    public interface AbstractBoosterContentModel
    {
        string Id { get; }
        string TranslationId { get; }
        AssetBundleEntryModel SmallIcon { get; }
        AssetBundleEntryModel LargeIcon { get; }
        AssetBundleEntryModel AssetModel { get; }

        BoosterParamsContentModel GetParamsForFishery(string fisheryId);
        BoosterParamsContentModel GetParamsForLeague(string leagueId);
    }
}
