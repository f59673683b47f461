/*
 * Turns one challenge ranking proto into an entry the view can use. It copies the player's name,
 * level, trophies, points and place, and builds the flag, profile, perks and rod from the proto.
 * The reward starts unset, and the Facebook button and local-player flags start false. The three
 * Setup methods fill these in afterwards, each overwriting a single property.
 */
using System.Collections.Generic;
using Assets.Code.Model.Content.Reward;
using Assets.Code.Model.Equipement;
using Assets.Code.Model.Player;
using Assets.Code.Model.Proto;

public class ChallengeRankingEntryModel
{

    public string Name { get; private set; }
    public int NumOfThrophies { get; private set; }
    public int Level { get; private set; }
    public int Points { get; private set; }
    public int Place { get; private set; }
    public RewardContentModel Reward { get; private set; }
    public Assets.Code.Model.AssetBundleEntryModel Flag { get; private set; }
    public string Id { get; private set; }
    public bool ShowFacebookConnectButton { get; private set; }
    public string FacebookId { get; private set; }
    public PlayerProfileModel PlayerProfileModel { get; private set; }
    public bool IsLocal { get; private set; }
    public List<BasePerkModel> Perks { get; private set; }
    public RodModel Rod { get; private set; }


    public ChallengeRankingEntryModel(ChallengeRankingEntry proto)
    {
        Name = proto.playerInfo.name;
        Level = proto.playerInfo.level;
        NumOfThrophies = proto.playerInfo.throphies;
        Points = proto.points;
        Place = proto.place;
        Flag = Assets.Code.Model.AssetBundleEntryModel.GetFlagAssetBundleEntry(proto.playerInfo.country);
        Id = proto.playerInfo.id;
        // Both flags default to false here, so callers that need them must set them through
        // SetupFacebookConnectButton and SetupLocal after construction.
        ShowFacebookConnectButton = false;
        FacebookId = proto.playerInfo.facebookUserId;
        IsLocal = false;
        PlayerProfileModel = new PlayerProfileModel(proto.playerInfo);
        Perks = BasePerkModel.CreateFromSimpleExtendedGearInfo(proto.gearInfo);
        // Must come after the profile line, because the rod takes its level from
        // PlayerProfileModel rather than straight from the proto.
        Rod = RodModel.CreateFromRodInfo(proto.gearInfo.rod, true, PlayerProfileModel.Level);
    }

    public void SetupReward(RewardContentModel reward)
    {
        Reward = reward;
    }

    public void SetupFacebookConnectButton(bool showFacebookButton)
    {
        ShowFacebookConnectButton = showFacebookButton;
    }

    public void SetupLocal(bool isLocal)
    {
        IsLocal = isLocal;
    }
}
