using ProtoBuf;
using ProtoBuf.Meta;

#pragma warning disable CS1591, CS0612, CS3021, IDE1006
public sealed partial class ProtoSerializer : TypeModel
{
    /// <summary>
    /// Writes one FishTagEnumProto as field 1 with Varint wire type, holding the tag's integer
    /// value. The output carries no names, only numbers. Renumbering an existing member therefore
    /// changes how previously stored or sent data is read back, and adding a member with a new
    /// number keeps old data readable. The switch follows one fixed pattern: every named member is
    /// written as its own cast value.
    /// </summary>
    private static void Write(global::Assets.Code.Model.Proto.Content.FishTagEnumProto value, ProtoBuf.ProtoWriter dest)
    {

        // The field header is written before the value is checked, so when an out-of-range value
        // makes ThrowEnumException throw, field 1's header is already in dest and no value follows
        // it. A caller that catches the exception should not go on using this writer's output as a
        // complete message.
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Varint, dest);
        // The switch is on the integer value rather than on the enum, so a number cast into the
        // enum without a matching name still lands in the default branch and is checked there.
        switch ((int)value)
        {
            // Undefined is written like any other member: as far as this method goes, it is always
            // emitted explicitly with its number and never skipped.
            case (int)global::Assets.Code.Model.Proto.Content.FishTagEnumProto.Undefined: ProtoBuf.ProtoWriter.WriteInt32((int)global::Assets.Code.Model.Proto.Content.FishTagEnumProto.Undefined, dest); break;
            case (int)global::Assets.Code.Model.Proto.Content.FishTagEnumProto.Sale: ProtoBuf.ProtoWriter.WriteInt32((int)global::Assets.Code.Model.Proto.Content.FishTagEnumProto.Sale, dest); break;
            case (int)global::Assets.Code.Model.Proto.Content.FishTagEnumProto.Bargain: ProtoBuf.ProtoWriter.WriteInt32((int)global::Assets.Code.Model.Proto.Content.FishTagEnumProto.Bargain, dest); break;
            case (int)global::Assets.Code.Model.Proto.Content.FishTagEnumProto.Facebook: ProtoBuf.ProtoWriter.WriteInt32((int)global::Assets.Code.Model.Proto.Content.FishTagEnumProto.Facebook, dest); break;
            case (int)global::Assets.Code.Model.Proto.Content.FishTagEnumProto.Encyclopedia: ProtoBuf.ProtoWriter.WriteInt32((int)global::Assets.Code.Model.Proto.Content.FishTagEnumProto.Encyclopedia, dest); break;
            case (int)global::Assets.Code.Model.Proto.Content.FishTagEnumProto.SignificantDiscount: ProtoBuf.ProtoWriter.WriteInt32((int)global::Assets.Code.Model.Proto.Content.FishTagEnumProto.SignificantDiscount, dest); break;
            case (int)global::Assets.Code.Model.Proto.Content.FishTagEnumProto.CardTriples: ProtoBuf.ProtoWriter.WriteInt32((int)global::Assets.Code.Model.Proto.Content.FishTagEnumProto.CardTriples, dest); break;
            case (int)global::Assets.Code.Model.Proto.Content.FishTagEnumProto.Piggybank: ProtoBuf.ProtoWriter.WriteInt32((int)global::Assets.Code.Model.Proto.Content.FishTagEnumProto.Piggybank, dest); break;
            case (int)global::Assets.Code.Model.Proto.Content.FishTagEnumProto.TheBestDiscount: ProtoBuf.ProtoWriter.WriteInt32((int)global::Assets.Code.Model.Proto.Content.FishTagEnumProto.TheBestDiscount, dest); break;
            case (int)global::Assets.Code.Model.Proto.Content.FishTagEnumProto.BiggestDiscount: ProtoBuf.ProtoWriter.WriteInt32((int)global::Assets.Code.Model.Proto.Content.FishTagEnumProto.BiggestDiscount, dest); break;
            case (int)global::Assets.Code.Model.Proto.Content.FishTagEnumProto.SmallAmount: ProtoBuf.ProtoWriter.WriteInt32((int)global::Assets.Code.Model.Proto.Content.FishTagEnumProto.SmallAmount, dest); break;
            case (int)global::Assets.Code.Model.Proto.Content.FishTagEnumProto.TimeCheck: ProtoBuf.ProtoWriter.WriteInt32((int)global::Assets.Code.Model.Proto.Content.FishTagEnumProto.TimeCheck, dest); break;
            case (int)global::Assets.Code.Model.Proto.Content.FishTagEnumProto.LuckyBonus: ProtoBuf.ProtoWriter.WriteInt32((int)global::Assets.Code.Model.Proto.Content.FishTagEnumProto.LuckyBonus, dest); break;
            case (int)global::Assets.Code.Model.Proto.Content.FishTagEnumProto.TweetHunter: ProtoBuf.ProtoWriter.WriteInt32((int)global::Assets.Code.Model.Proto.Content.FishTagEnumProto.TweetHunter, dest); break;
            case (int)global::Assets.Code.Model.Proto.Content.FishTagEnumProto.UnbelievableDeal: ProtoBuf.ProtoWriter.WriteInt32((int)global::Assets.Code.Model.Proto.Content.FishTagEnumProto.UnbelievableDeal, dest); break;
            case (int)global::Assets.Code.Model.Proto.Content.FishTagEnumProto.FisherKing: ProtoBuf.ProtoWriter.WriteInt32((int)global::Assets.Code.Model.Proto.Content.FishTagEnumProto.FisherKing, dest); break;
            case (int)global::Assets.Code.Model.Proto.Content.FishTagEnumProto.BigTime: ProtoBuf.ProtoWriter.WriteInt32((int)global::Assets.Code.Model.Proto.Content.FishTagEnumProto.BigTime, dest); break;
            case (int)global::Assets.Code.Model.Proto.Content.FishTagEnumProto.MaxDamage: ProtoBuf.ProtoWriter.WriteInt32((int)global::Assets.Code.Model.Proto.Content.FishTagEnumProto.MaxDamage, dest); break;
            case (int)global::Assets.Code.Model.Proto.Content.FishTagEnumProto.Epic: ProtoBuf.ProtoWriter.WriteInt32((int)global::Assets.Code.Model.Proto.Content.FishTagEnumProto.Epic, dest); break;
            case (int)global::Assets.Code.Model.Proto.Content.FishTagEnumProto.TaskKiller: ProtoBuf.ProtoWriter.WriteInt32((int)global::Assets.Code.Model.Proto.Content.FishTagEnumProto.TaskKiller, dest); break;
            case (int)global::Assets.Code.Model.Proto.Content.FishTagEnumProto.TaskAssassin: ProtoBuf.ProtoWriter.WriteInt32((int)global::Assets.Code.Model.Proto.Content.FishTagEnumProto.TaskAssassin, dest); break;
            case (int)global::Assets.Code.Model.Proto.Content.FishTagEnumProto.Destroyer: ProtoBuf.ProtoWriter.WriteInt32((int)global::Assets.Code.Model.Proto.Content.FishTagEnumProto.Destroyer, dest); break;
            case (int)global::Assets.Code.Model.Proto.Content.FishTagEnumProto.Maniac: ProtoBuf.ProtoWriter.WriteInt32((int)global::Assets.Code.Model.Proto.Content.FishTagEnumProto.Maniac, dest); break;
            case (int)global::Assets.Code.Model.Proto.Content.FishTagEnumProto.Marathoner: ProtoBuf.ProtoWriter.WriteInt32((int)global::Assets.Code.Model.Proto.Content.FishTagEnumProto.Marathoner, dest); break;
            case (int)global::Assets.Code.Model.Proto.Content.FishTagEnumProto.SpeedMarathoner: ProtoBuf.ProtoWriter.WriteInt32((int)global::Assets.Code.Model.Proto.Content.FishTagEnumProto.SpeedMarathoner, dest); break;
            case (int)global::Assets.Code.Model.Proto.Content.FishTagEnumProto.Bombs: ProtoBuf.ProtoWriter.WriteInt32((int)global::Assets.Code.Model.Proto.Content.FishTagEnumProto.Bombs, dest); break;
            case (int)global::Assets.Code.Model.Proto.Content.FishTagEnumProto.BigGoldRain: ProtoBuf.ProtoWriter.WriteInt32((int)global::Assets.Code.Model.Proto.Content.FishTagEnumProto.BigGoldRain, dest); break;
            case (int)global::Assets.Code.Model.Proto.Content.FishTagEnumProto.TourObserver: ProtoBuf.ProtoWriter.WriteInt32((int)global::Assets.Code.Model.Proto.Content.FishTagEnumProto.TourObserver, dest); break;
            case (int)global::Assets.Code.Model.Proto.Content.FishTagEnumProto.TourKiller: ProtoBuf.ProtoWriter.WriteInt32((int)global::Assets.Code.Model.Proto.Content.FishTagEnumProto.TourKiller, dest); break;
            case (int)global::Assets.Code.Model.Proto.Content.FishTagEnumProto.TourRhythm: ProtoBuf.ProtoWriter.WriteInt32((int)global::Assets.Code.Model.Proto.Content.FishTagEnumProto.TourRhythm, dest); break;
            case (int)global::Assets.Code.Model.Proto.Content.FishTagEnumProto.TourReachTime: ProtoBuf.ProtoWriter.WriteInt32((int)global::Assets.Code.Model.Proto.Content.FishTagEnumProto.TourReachTime, dest); break;
            case (int)global::Assets.Code.Model.Proto.Content.FishTagEnumProto.TourFirstRang: ProtoBuf.ProtoWriter.WriteInt32((int)global::Assets.Code.Model.Proto.Content.FishTagEnumProto.TourFirstRang, dest); break;
            case (int)global::Assets.Code.Model.Proto.Content.FishTagEnumProto.TourSecondRang: ProtoBuf.ProtoWriter.WriteInt32((int)global::Assets.Code.Model.Proto.Content.FishTagEnumProto.TourSecondRang, dest); break;
            case (int)global::Assets.Code.Model.Proto.Content.FishTagEnumProto.TourThirdRang: ProtoBuf.ProtoWriter.WriteInt32((int)global::Assets.Code.Model.Proto.Content.FishTagEnumProto.TourThirdRang, dest); break;
            case (int)global::Assets.Code.Model.Proto.Content.FishTagEnumProto.TourFourthRang: ProtoBuf.ProtoWriter.WriteInt32((int)global::Assets.Code.Model.Proto.Content.FishTagEnumProto.TourFourthRang, dest); break;
            case (int)global::Assets.Code.Model.Proto.Content.FishTagEnumProto.TourLastRang: ProtoBuf.ProtoWriter.WriteInt32((int)global::Assets.Code.Model.Proto.Content.FishTagEnumProto.TourLastRang, dest); break;
            // The Roulette_day_0 to Roulette_day_6 and Roulette_week_0 to Roulette_week_6 members
            // that follow each get their own case. Adding a day or week member means adding a
            // matching case, or relying on the default branch's 0 to 154 range to pass it through.
            case (int)global::Assets.Code.Model.Proto.Content.FishTagEnumProto.TourHunter1: ProtoBuf.ProtoWriter.WriteInt32((int)global::Assets.Code.Model.Proto.Content.FishTagEnumProto.TourHunter1, dest); break;
            case (int)global::Assets.Code.Model.Proto.Content.FishTagEnumProto.Roulette_day_0: ProtoBuf.ProtoWriter.WriteInt32((int)global::Assets.Code.Model.Proto.Content.FishTagEnumProto.Roulette_day_0, dest); break;
            case (int)global::Assets.Code.Model.Proto.Content.FishTagEnumProto.Roulette_day_1: ProtoBuf.ProtoWriter.WriteInt32((int)global::Assets.Code.Model.Proto.Content.FishTagEnumProto.Roulette_day_1, dest); break;
            case (int)global::Assets.Code.Model.Proto.Content.FishTagEnumProto.Roulette_day_2: ProtoBuf.ProtoWriter.WriteInt32((int)global::Assets.Code.Model.Proto.Content.FishTagEnumProto.Roulette_day_2, dest); break;
            case (int)global::Assets.Code.Model.Proto.Content.FishTagEnumProto.Roulette_day_3: ProtoBuf.ProtoWriter.WriteInt32((int)global::Assets.Code.Model.Proto.Content.FishTagEnumProto.Roulette_day_3, dest); break;
            case (int)global::Assets.Code.Model.Proto.Content.FishTagEnumProto.Roulette_day_4: ProtoBuf.ProtoWriter.WriteInt32((int)global::Assets.Code.Model.Proto.Content.FishTagEnumProto.Roulette_day_4, dest); break;
            case (int)global::Assets.Code.Model.Proto.Content.FishTagEnumProto.Roulette_day_5: ProtoBuf.ProtoWriter.WriteInt32((int)global::Assets.Code.Model.Proto.Content.FishTagEnumProto.Roulette_day_5, dest); break;
            case (int)global::Assets.Code.Model.Proto.Content.FishTagEnumProto.Roulette_day_6: ProtoBuf.ProtoWriter.WriteInt32((int)global::Assets.Code.Model.Proto.Content.FishTagEnumProto.Roulette_day_6, dest); break;
            case (int)global::Assets.Code.Model.Proto.Content.FishTagEnumProto.Roulette_week_0: ProtoBuf.ProtoWriter.WriteInt32((int)global::Assets.Code.Model.Proto.Content.FishTagEnumProto.Roulette_week_0, dest); break;
            case (int)global::Assets.Code.Model.Proto.Content.FishTagEnumProto.Roulette_week_1: ProtoBuf.ProtoWriter.WriteInt32((int)global::Assets.Code.Model.Proto.Content.FishTagEnumProto.Roulette_week_1, dest); break;
            case (int)global::Assets.Code.Model.Proto.Content.FishTagEnumProto.Roulette_week_2: ProtoBuf.ProtoWriter.WriteInt32((int)global::Assets.Code.Model.Proto.Content.FishTagEnumProto.Roulette_week_2, dest); break;
            case (int)global::Assets.Code.Model.Proto.Content.FishTagEnumProto.Roulette_week_3: ProtoBuf.ProtoWriter.WriteInt32((int)global::Assets.Code.Model.Proto.Content.FishTagEnumProto.Roulette_week_3, dest); break;
            case (int)global::Assets.Code.Model.Proto.Content.FishTagEnumProto.Roulette_week_4: ProtoBuf.ProtoWriter.WriteInt32((int)global::Assets.Code.Model.Proto.Content.FishTagEnumProto.Roulette_week_4, dest); break;
            case (int)global::Assets.Code.Model.Proto.Content.FishTagEnumProto.Roulette_week_5: ProtoBuf.ProtoWriter.WriteInt32((int)global::Assets.Code.Model.Proto.Content.FishTagEnumProto.Roulette_week_5, dest); break;
            case (int)global::Assets.Code.Model.Proto.Content.FishTagEnumProto.Roulette_week_6: ProtoBuf.ProtoWriter.WriteInt32((int)global::Assets.Code.Model.Proto.Content.FishTagEnumProto.Roulette_week_6, dest); break;
            case (int)global::Assets.Code.Model.Proto.Content.FishTagEnumProto.Roulette_jackpot: ProtoBuf.ProtoWriter.WriteInt32((int)global::Assets.Code.Model.Proto.Content.FishTagEnumProto.Roulette_jackpot, dest); break;
            case (int)global::Assets.Code.Model.Proto.Content.FishTagEnumProto.TourLegendFirstRang: ProtoBuf.ProtoWriter.WriteInt32((int)global::Assets.Code.Model.Proto.Content.FishTagEnumProto.TourLegendFirstRang, dest); break;
            case (int)global::Assets.Code.Model.Proto.Content.FishTagEnumProto.TourLegendSecondRang: ProtoBuf.ProtoWriter.WriteInt32((int)global::Assets.Code.Model.Proto.Content.FishTagEnumProto.TourLegendSecondRang, dest); break;
            case (int)global::Assets.Code.Model.Proto.Content.FishTagEnumProto.TourLegendThirdRang: ProtoBuf.ProtoWriter.WriteInt32((int)global::Assets.Code.Model.Proto.Content.FishTagEnumProto.TourLegendThirdRang, dest); break;
            case (int)global::Assets.Code.Model.Proto.Content.FishTagEnumProto.TourLegendFourthRang: ProtoBuf.ProtoWriter.WriteInt32((int)global::Assets.Code.Model.Proto.Content.FishTagEnumProto.TourLegendFourthRang, dest); break;
            case (int)global::Assets.Code.Model.Proto.Content.FishTagEnumProto.TourLegendLastRang: ProtoBuf.ProtoWriter.WriteInt32((int)global::Assets.Code.Model.Proto.Content.FishTagEnumProto.TourLegendLastRang, dest); break;
            case (int)global::Assets.Code.Model.Proto.Content.FishTagEnumProto.TourKillerFirstRang: ProtoBuf.ProtoWriter.WriteInt32((int)global::Assets.Code.Model.Proto.Content.FishTagEnumProto.TourKillerFirstRang, dest); break;
            case (int)global::Assets.Code.Model.Proto.Content.FishTagEnumProto.TourKillerSecondRang: ProtoBuf.ProtoWriter.WriteInt32((int)global::Assets.Code.Model.Proto.Content.FishTagEnumProto.TourKillerSecondRang, dest); break;
            case (int)global::Assets.Code.Model.Proto.Content.FishTagEnumProto.TourKillerThirdRang: ProtoBuf.ProtoWriter.WriteInt32((int)global::Assets.Code.Model.Proto.Content.FishTagEnumProto.TourKillerThirdRang, dest); break;
            case (int)global::Assets.Code.Model.Proto.Content.FishTagEnumProto.TourKillerFourthRang: ProtoBuf.ProtoWriter.WriteInt32((int)global::Assets.Code.Model.Proto.Content.FishTagEnumProto.TourKillerFourthRang, dest); break;
            case (int)global::Assets.Code.Model.Proto.Content.FishTagEnumProto.TourKillerLastRang: ProtoBuf.ProtoWriter.WriteInt32((int)global::Assets.Code.Model.Proto.Content.FishTagEnumProto.TourKillerLastRang, dest); break;
            case (int)global::Assets.Code.Model.Proto.Content.FishTagEnumProto.TourSeasonItem: ProtoBuf.ProtoWriter.WriteInt32((int)global::Assets.Code.Model.Proto.Content.FishTagEnumProto.TourSeasonItem, dest); break;
            // TourMapFocus2 comes before TourMapFocus1 here. Case order has no effect on output,
            // because each case writes its own member's number.
            case (int)global::Assets.Code.Model.Proto.Content.FishTagEnumProto.TourMapFocus2: ProtoBuf.ProtoWriter.WriteInt32((int)global::Assets.Code.Model.Proto.Content.FishTagEnumProto.TourMapFocus2, dest); break;
            case (int)global::Assets.Code.Model.Proto.Content.FishTagEnumProto.TourMapFocus1: ProtoBuf.ProtoWriter.WriteInt32((int)global::Assets.Code.Model.Proto.Content.FishTagEnumProto.TourMapFocus1, dest); break;
            case (int)global::Assets.Code.Model.Proto.Content.FishTagEnumProto.TourMegaItem: ProtoBuf.ProtoWriter.WriteInt32((int)global::Assets.Code.Model.Proto.Content.FishTagEnumProto.TourMegaItem, dest); break;
            case (int)global::Assets.Code.Model.Proto.Content.FishTagEnumProto.DragonGoldenKey: ProtoBuf.ProtoWriter.WriteInt32((int)global::Assets.Code.Model.Proto.Content.FishTagEnumProto.DragonGoldenKey, dest); break;
            case (int)global::Assets.Code.Model.Proto.Content.FishTagEnumProto.DragonMobShower: ProtoBuf.ProtoWriter.WriteInt32((int)global::Assets.Code.Model.Proto.Content.FishTagEnumProto.DragonMobShower, dest); break;
            case (int)global::Assets.Code.Model.Proto.Content.FishTagEnumProto.DragonPoolOfPower: ProtoBuf.ProtoWriter.WriteInt32((int)global::Assets.Code.Model.Proto.Content.FishTagEnumProto.DragonPoolOfPower, dest); break;
            case (int)global::Assets.Code.Model.Proto.Content.FishTagEnumProto.DragonActionTime: ProtoBuf.ProtoWriter.WriteInt32((int)global::Assets.Code.Model.Proto.Content.FishTagEnumProto.DragonActionTime, dest); break;
            case (int)global::Assets.Code.Model.Proto.Content.FishTagEnumProto.DragonScreenShowering: ProtoBuf.ProtoWriter.WriteInt32((int)global::Assets.Code.Model.Proto.Content.FishTagEnumProto.DragonScreenShowering, dest); break;
            case (int)global::Assets.Code.Model.Proto.Content.FishTagEnumProto.DragonBlockTaming: ProtoBuf.ProtoWriter.WriteInt32((int)global::Assets.Code.Model.Proto.Content.FishTagEnumProto.DragonBlockTaming, dest); break;
            case (int)global::Assets.Code.Model.Proto.Content.FishTagEnumProto.DragonAxiomPathFinder: ProtoBuf.ProtoWriter.WriteInt32((int)global::Assets.Code.Model.Proto.Content.FishTagEnumProto.DragonAxiomPathFinder, dest); break;
            case (int)global::Assets.Code.Model.Proto.Content.FishTagEnumProto.DragonDecisionConnoisseur: ProtoBuf.ProtoWriter.WriteInt32((int)global::Assets.Code.Model.Proto.Content.FishTagEnumProto.DragonDecisionConnoisseur, dest); break;
            case (int)global::Assets.Code.Model.Proto.Content.FishTagEnumProto.DragonPoolOfPowerRLLight: ProtoBuf.ProtoWriter.WriteInt32((int)global::Assets.Code.Model.Proto.Content.FishTagEnumProto.DragonPoolOfPowerRLLight, dest); break;
            // LockTarget sits among the Dragon members, but nothing in this method groups members
            // by name, so where a case appears has no effect on what is written.
            case (int)global::Assets.Code.Model.Proto.Content.FishTagEnumProto.LockTarget: ProtoBuf.ProtoWriter.WriteInt32((int)global::Assets.Code.Model.Proto.Content.FishTagEnumProto.LockTarget, dest); break;
            case (int)global::Assets.Code.Model.Proto.Content.FishTagEnumProto.DragonRepositoryRookie: ProtoBuf.ProtoWriter.WriteInt32((int)global::Assets.Code.Model.Proto.Content.FishTagEnumProto.DragonRepositoryRookie, dest); break;
            case (int)global::Assets.Code.Model.Proto.Content.FishTagEnumProto.DragonRepositoryAdvanced: ProtoBuf.ProtoWriter.WriteInt32((int)global::Assets.Code.Model.Proto.Content.FishTagEnumProto.DragonRepositoryAdvanced, dest); break;
            case (int)global::Assets.Code.Model.Proto.Content.FishTagEnumProto.DragonRepositoryWellKnown: ProtoBuf.ProtoWriter.WriteInt32((int)global::Assets.Code.Model.Proto.Content.FishTagEnumProto.DragonRepositoryWellKnown, dest); break;
            case (int)global::Assets.Code.Model.Proto.Content.FishTagEnumProto.DragonRepositoryGreat: ProtoBuf.ProtoWriter.WriteInt32((int)global::Assets.Code.Model.Proto.Content.FishTagEnumProto.DragonRepositoryGreat, dest); break;
            case (int)global::Assets.Code.Model.Proto.Content.FishTagEnumProto.DragonRepositoryMagnificient: ProtoBuf.ProtoWriter.WriteInt32((int)global::Assets.Code.Model.Proto.Content.FishTagEnumProto.DragonRepositoryMagnificient, dest); break;
            case (int)global::Assets.Code.Model.Proto.Content.FishTagEnumProto.DragonRepositoryGrandiose: ProtoBuf.ProtoWriter.WriteInt32((int)global::Assets.Code.Model.Proto.Content.FishTagEnumProto.DragonRepositoryGrandiose, dest); break;
            case (int)global::Assets.Code.Model.Proto.Content.FishTagEnumProto.DragonRepositoryWorthy: ProtoBuf.ProtoWriter.WriteInt32((int)global::Assets.Code.Model.Proto.Content.FishTagEnumProto.DragonRepositoryWorthy, dest); break;
            case (int)global::Assets.Code.Model.Proto.Content.FishTagEnumProto.DragonRepositoryAmazing: ProtoBuf.ProtoWriter.WriteInt32((int)global::Assets.Code.Model.Proto.Content.FishTagEnumProto.DragonRepositoryAmazing, dest); break;
            case (int)global::Assets.Code.Model.Proto.Content.FishTagEnumProto.DragonRepositoryLegendary: ProtoBuf.ProtoWriter.WriteInt32((int)global::Assets.Code.Model.Proto.Content.FishTagEnumProto.DragonRepositoryLegendary, dest); break;
            case (int)global::Assets.Code.Model.Proto.Content.FishTagEnumProto.DragonRepositoryTrophyHunter: ProtoBuf.ProtoWriter.WriteInt32((int)global::Assets.Code.Model.Proto.Content.FishTagEnumProto.DragonRepositoryTrophyHunter, dest); break;
            case (int)global::Assets.Code.Model.Proto.Content.FishTagEnumProto.DragonRepositoryTreasureFinder: ProtoBuf.ProtoWriter.WriteInt32((int)global::Assets.Code.Model.Proto.Content.FishTagEnumProto.DragonRepositoryTreasureFinder, dest); break;
            case (int)global::Assets.Code.Model.Proto.Content.FishTagEnumProto.DragonRepositorySuperhero: ProtoBuf.ProtoWriter.WriteInt32((int)global::Assets.Code.Model.Proto.Content.FishTagEnumProto.DragonRepositorySuperhero, dest); break;
            case (int)global::Assets.Code.Model.Proto.Content.FishTagEnumProto.DragonRepositoryMasterYour: ProtoBuf.ProtoWriter.WriteInt32((int)global::Assets.Code.Model.Proto.Content.FishTagEnumProto.DragonRepositoryMasterYour, dest); break;
            // When a member is added to FishTagEnumProto, add a case here in the same form. Leave
            // the default bound unchanged only if the new number is still at most 154.
            case (int)global::Assets.Code.Model.Proto.Content.FishTagEnumProto.DragonFree_gun_dance: ProtoBuf.ProtoWriter.WriteInt32((int)global::Assets.Code.Model.Proto.Content.FishTagEnumProto.DragonFree_gun_dance, dest); break;
            default:
                // Values not named above are still written as their plain number when they fall in
                // 0 to 154 inclusive, so a value such as 150 with no enum name is written and not
                // refused. Only a negative value or one above 154 reaches ThrowEnumException, and
                // nothing is written for the value itself in that case. If the enum gains members
                // past 154, this bound has to move with it, or those new values will be refused
                // even though their names exist.
                if ((int)value >= 0 && (int)value <= 154) ProtoBuf.ProtoWriter.WriteInt32((int)value, dest);
                else ProtoBuf.ProtoWriter.ThrowEnumException(dest, value);
                break;
        }

    }


}

#pragma warning restore CS1591, CS0612, CS3021, IDE1006
