using Assets.Code.Model.Content.Item.Booster;
using Assets.Code.Model.Proto.Content;

namespace Assets.Code.Model.Content
{
    /// <summary>
    /// One level of the clan chest: the crowns (hooks) the clan must gather in total to reach it,
    /// and the booster it gives.
    /// </summary>
    public class ClanChestSettingsContentModel
    {
        private readonly string boosterId;

        public ClanChestSettingsContentModel(ClanChestProto msg)
        {
            Id = msg.id;
            Level = (int)msg.level;
            RequiredHooks = msg.requiredHooks;
            boosterId = msg.reward;
            Icon = AssetBundleEntryModel.Create(msg.largeIconAssetBundleEntry);
        }

        public string Id { get; private set; }
        public int Level { get; private set; }
        public int RequiredHooks { get; private set; }
        public AssetBundleEntryModel Icon { get; private set; }
        public BoosterContentModel Booster { get { return LiveContent.GetBooster(boosterId); } }
    }
}
