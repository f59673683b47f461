public sealed partial class ProtoSerializer : ProtoBuf.Meta.TypeModel {
    /// <summary>
    /// Decodes one ClanSettingsProto message from the reader. When the passed instance is non-null
    /// it merges into it; otherwise it creates the object lazily on the first field it sees. The
    /// loop takes field headers until ReadFieldHeader returns 0, which protobuf-net reports at the
    /// end of the stream or at the end of the enclosing sub-item. Scalar fields overwrite the value
    /// and set their Specified flag, nested messages merge into the existing child, and repeated
    /// fields append. The returned object is never null.
    /// </summary>
    private static Assets.Code.Model.Proto.Content.ClanSettingsProto Read(Assets.Code.Model.Proto.Content.ClanSettingsProto instance, ProtoBuf.ProtoReader source) {
        int fieldNumber;
        // Each header read sets source.FieldNumber and source.WireType, and the case bodies depend
        // on both. ReadInt32 and ReadString decode by that wire type, and field 8 branches on it.
        // Cases are matched by number, so their order in the switch, with 24 listed first, has no
        // effect on decoding.
        while ((fieldNumber = source.ReadFieldHeader()) > 0) {
            int num15;
            switch (fieldNumber) {
                default:
                    // The create-if-null block recurs in every case. NoteObject registers the new
                    // object with the reader before any field is assigned, which protobuf-net's
                    // reference tracking needs for objects still being built.
                    if (instance == null) {
                        Assets.Code.Model.Proto.Content.ClanSettingsProto obj23 = new Assets.Code.Model.Proto.Content.ClanSettingsProto();
                        ProtoBuf.ProtoReader.NoteObject(obj23, source);
                        instance = obj23;
                    }
                    // A field number with no case of its own, such as a gap or a number above 33,
                    // ends up here. Its raw bytes are stored on the instance as extension data
                    // rather than skipped. The Write methods below re-emit such data with
                    // ProtoWriter.AppendExtensionData, so a read-then-write pass keeps fields this
                    // reader has no case for.
                    source.AppendExtensionData(instance);
                    continue;
                case 24:
                    if (instance == null) {
                        Assets.Code.Model.Proto.Content.ClanSettingsProto obj = new Assets.Code.Model.Proto.Content.ClanSettingsProto();
                        ProtoBuf.ProtoReader.NoteObject(obj, source);
                        instance = obj;
                    }
                    // ReadInt32 decodes by the header's wire type. For a varint, the bytes 0x96
                    // 0x01 give 0x16 + (1 << 7) = 22 + 128 = 150. The shared num15 local only
                    // carries the value into the field.
                    num15 = source.ReadInt32();
                    instance.rankSize = num15;
                    // The Specified flag records that the field was present on the wire. A
                    // received 0 can thus be told apart from an absent field whose value merely
                    // defaults to 0, and the Write methods in this class test these flags to
                    // decide what to emit.
                    instance.rankSizeSpecified = true;
                    continue;
                case 25: {
                        if (instance == null) {
                            Assets.Code.Model.Proto.Content.ClanSettingsProto obj22 = new Assets.Code.Model.Proto.Content.ClanSettingsProto();
                            ProtoBuf.ProtoReader.NoteObject(obj22, source);
                            instance = obj22;
                        }
                        // Passing the current child to Read merges the incoming sub-message into
                        // it. A field 25 that appears twice, or a child already set before this
                        // call, gains fields instead of being replaced. When the child is null,
                        // Read builds a new one.
                        Assets.Code.Model.Proto.Content.ClanWallAchievementsLimitProto wallAchievementsLimit = instance.wallAchievementsLimit;
                        // StartSubItem reads the nested message's length prefix and limits the
                        // reader to that many bytes. The nested Read loop therefore ends at that
                        // boundary instead of consuming the parent's later fields.
                        ProtoBuf.SubItemToken token6 = ProtoBuf.ProtoReader.StartSubItem(source);
                        Assets.Code.Model.Proto.Content.ClanWallAchievementsLimitProto limitProto2 = Read(wallAchievementsLimit, source);
                        // EndSubItem takes the same token and restores the outer bounds before the
                        // parent loop resumes. Without it, the reader would stay limited to the
                        // child's end and the parent loop would stop early.
                        ProtoBuf.ProtoReader.EndSubItem(token6, source);
                        Assets.Code.Model.Proto.Content.ClanWallAchievementsLimitProto limitProto = limitProto2;
                        // The ClanWallAchievementsLimitProto Read below returns an object on every
                        // path, so for field 25 this assignment always runs. It matters when the
                        // child was null and Read built a fresh one.
                        if (limitProto != null) {
                            instance.wallAchievementsLimit = limitProto;
                        }
                        continue;
                    }
                case 26:
                    if (instance == null) {
                        Assets.Code.Model.Proto.Content.ClanSettingsProto obj2 = new Assets.Code.Model.Proto.Content.ClanSettingsProto();
                        ProtoBuf.ProtoReader.NoteObject(obj2, source);
                        instance = obj2;
                    }
                    // Fields 24 and 26 to 31, 33, 1 to 5, 10, 13, 14, 18, 20 and 21 all follow the
                    // same int32 pattern. Only the target field and its flag differ.
                    num15 = source.ReadInt32();
                    instance.wallTrimValue = num15;
                    instance.wallTrimValueSpecified = true;
                    continue;
                case 27:
                    if (instance == null) {
                        Assets.Code.Model.Proto.Content.ClanSettingsProto obj3 = new Assets.Code.Model.Proto.Content.ClanSettingsProto();
                        ProtoBuf.ProtoReader.NoteObject(obj3, source);
                        instance = obj3;
                    }
                    num15 = source.ReadInt32();
                    instance.clanBoardMessageLimit = num15;
                    instance.clanBoardMessageLimitSpecified = true;
                    continue;
                case 28:
                    if (instance == null) {
                        Assets.Code.Model.Proto.Content.ClanSettingsProto obj4 = new Assets.Code.Model.Proto.Content.ClanSettingsProto();
                        ProtoBuf.ProtoReader.NoteObject(obj4, source);
                        instance = obj4;
                    }
                    num15 = source.ReadInt32();
                    instance.clanEventBucketSize = num15;
                    instance.clanEventBucketSizeSpecified = true;
                    continue;
                case 29:
                    if (instance == null) {
                        Assets.Code.Model.Proto.Content.ClanSettingsProto obj5 = new Assets.Code.Model.Proto.Content.ClanSettingsProto();
                        ProtoBuf.ProtoReader.NoteObject(obj5, source);
                        instance = obj5;
                    }
                    num15 = source.ReadInt32();
                    instance.clanEventMinimumMembers = num15;
                    instance.clanEventMinimumMembersSpecified = true;
                    continue;
                case 30:
                    if (instance == null) {
                        Assets.Code.Model.Proto.Content.ClanSettingsProto obj6 = new Assets.Code.Model.Proto.Content.ClanSettingsProto();
                        ProtoBuf.ProtoReader.NoteObject(obj6, source);
                        instance = obj6;
                    }
                    num15 = source.ReadInt32();
                    instance.invitationTTL = num15;
                    instance.invitationTTLSpecified = true;
                    continue;
                case 31:
                    if (instance == null) {
                        Assets.Code.Model.Proto.Content.ClanSettingsProto obj7 = new Assets.Code.Model.Proto.Content.ClanSettingsProto();
                        ProtoBuf.ProtoReader.NoteObject(obj7, source);
                        instance = obj7;
                    }
                    num15 = source.ReadInt32();
                    instance.maxInvitationsToSinglePlayer = num15;
                    instance.maxInvitationsToSinglePlayerSpecified = true;
                    continue;
                case 32:
                    if (instance == null) {
                        Assets.Code.Model.Proto.Content.ClanSettingsProto obj8 = new Assets.Code.Model.Proto.Content.ClanSettingsProto();
                        ProtoBuf.ProtoReader.NoteObject(obj8, source);
                        instance = obj8;
                    }
                    {
                        // Strings arrive length-delimited. The guard keeps the old value only if
                        // ReadString yields null, while the Specified flag is set in either case.
                        string text = source.ReadString();
                        if (text != null) {
                            instance.minimumRoleToInvite = text;
                        }
                        instance.minimumRoleToInviteSpecified = true;
                        continue;
                    }
                case 33:
                    if (instance == null) {
                        Assets.Code.Model.Proto.Content.ClanSettingsProto obj9 = new Assets.Code.Model.Proto.Content.ClanSettingsProto();
                        ProtoBuf.ProtoReader.NoteObject(obj9, source);
                        instance = obj9;
                    }
                    num15 = source.ReadInt32();
                    instance.clanSearchMaxPrestigePoints = num15;
                    instance.clanSearchMaxPrestigePointsSpecified = true;
                    continue;
                case 1:
                    if (instance == null) {
                        Assets.Code.Model.Proto.Content.ClanSettingsProto obj10 = new Assets.Code.Model.Proto.Content.ClanSettingsProto();
                        ProtoBuf.ProtoReader.NoteObject(obj10, source);
                        instance = obj10;
                    }
                    num15 = source.ReadInt32();
                    instance.applicationTTL = num15;
                    instance.applicationTTLSpecified = true;
                    continue;
                case 2:
                    if (instance == null) {
                        Assets.Code.Model.Proto.Content.ClanSettingsProto obj11 = new Assets.Code.Model.Proto.Content.ClanSettingsProto();
                        ProtoBuf.ProtoReader.NoteObject(obj11, source);
                        instance = obj11;
                    }
                    num15 = source.ReadInt32();
                    instance.cardRequestReminderTime = num15;
                    instance.cardRequestReminderTimeSpecified = true;
                    continue;
                case 3:
                    if (instance == null) {
                        Assets.Code.Model.Proto.Content.ClanSettingsProto obj12 = new Assets.Code.Model.Proto.Content.ClanSettingsProto();
                        ProtoBuf.ProtoReader.NoteObject(obj12, source);
                        instance = obj12;
                    }
                    num15 = source.ReadInt32();
                    instance.clanChestCooldown = num15;
                    instance.clanChestCooldownSpecified = true;
                    continue;
                case 4:
                    if (instance == null) {
                        Assets.Code.Model.Proto.Content.ClanSettingsProto obj13 = new Assets.Code.Model.Proto.Content.ClanSettingsProto();
                        ProtoBuf.ProtoReader.NoteObject(obj13, source);
                        instance = obj13;
                    }
                    num15 = source.ReadInt32();
                    instance.clanChestDuration = num15;
                    instance.clanChestDurationSpecified = true;
                    continue;
                case 5:
                    if (instance == null) {
                        Assets.Code.Model.Proto.Content.ClanSettingsProto obj14 = new Assets.Code.Model.Proto.Content.ClanSettingsProto();
                        ProtoBuf.ProtoReader.NoteObject(obj14, source);
                        instance = obj14;
                    }
                    num15 = source.ReadInt32();
                    instance.clanChestStartTime = num15;
                    instance.clanChestStartTimeSpecified = true;
                    continue;
                case 6: {
                        if (instance == null) {
                            Assets.Code.Model.Proto.Content.ClanSettingsProto obj15 = new Assets.Code.Model.Proto.Content.ClanSettingsProto();
                            ProtoBuf.ProtoReader.NoteObject(obj15, source);
                            instance = obj15;
                        }
                        // Fields 6 and 7 share the MinMaxProto type but merge into separate
                        // children. The null check keeps the existing child when Read yields null.
                        Assets.Code.Model.Proto.Content.MinMaxProto clanDescriptionLength = instance.clanDescriptionLength;
                        ProtoBuf.SubItemToken token2 = ProtoBuf.ProtoReader.StartSubItem(source);
                        Assets.Code.Model.Proto.Content.MinMaxProto minMaxProto4 = Read(clanDescriptionLength, source);
                        ProtoBuf.ProtoReader.EndSubItem(token2, source);
                        Assets.Code.Model.Proto.Content.MinMaxProto minMaxProto3 = minMaxProto4;
                        if (minMaxProto3 != null) {
                            instance.clanDescriptionLength = minMaxProto3;
                        }
                        continue;
                    }
                case 7: {
                        if (instance == null) {
                            Assets.Code.Model.Proto.Content.ClanSettingsProto obj16 = new Assets.Code.Model.Proto.Content.ClanSettingsProto();
                            ProtoBuf.ProtoReader.NoteObject(obj16, source);
                            instance = obj16;
                        }
                        Assets.Code.Model.Proto.Content.MinMaxProto clanNameLength = instance.clanNameLength;
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                        Assets.Code.Model.Proto.Content.MinMaxProto minMaxProto2 = Read(clanNameLength, source);
                        ProtoBuf.ProtoReader.EndSubItem(token, source);
                        Assets.Code.Model.Proto.Content.MinMaxProto minMaxProto = minMaxProto2;
                        if (minMaxProto != null) {
                            instance.clanNameLength = minMaxProto;
                        }
                        continue;
                    }
                case 8: {
                        if (instance == null) {
                            Assets.Code.Model.Proto.Content.ClanSettingsProto obj17 = new Assets.Code.Model.Proto.Content.ClanSettingsProto();
                            ProtoBuf.ProtoReader.NoteObject(obj17, source);
                            instance = obj17;
                        }
                        // Field 8 is a repeated int32. The reader accepts both the packed and the
                        // one-header-per-value encoding, whichever the sender used.
                        System.Collections.Generic.List<int> list3 = instance.clanRequiredThropiesThresholds;
                        if (list3 == null) {
                            list3 = new System.Collections.Generic.List<int>();
                        }
                        // The length-delimited wire type means packed encoding: one header
                        // followed by a run of varints. For 100, 200 and 300 the bytes are key
                        // 0x42 (8 << 3 | 2), length 5, then 0x64, 0xC8 0x01 and 0xAC 0x02.
                        // HasSubValue returns true three times before it reaches the sub-item end.
                        if (source.WireType == ProtoBuf.WireType.String) {
                            ProtoBuf.SubItemToken token4 = ProtoBuf.ProtoReader.StartSubItem(source);
                            // HasSubValue tests only whether bytes remain before the sub-item
                            // boundary. Each ReadInt32 consumes exactly one varint, and an empty
                            // packed run (length 0) adds nothing.
                            while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, source)) {
                                list3.Add(source.ReadInt32());
                            }
                            ProtoBuf.ProtoReader.EndSubItem(token4, source);
                        }
                        else {
                            // In the unpacked form each value has its own header, key 0x40 (8 << 3
                            // | 0). The outer loop has already consumed the first header, so the
                            // do-while reads a value before it checks. TryReadFieldHeader consumes
                            // the next header only if it carries this same field number; otherwise
                            // it leaves the header for the outer loop.
                            int num16 = source.FieldNumber;
                            do {
                                list3.Add(source.ReadInt32());
                            } while (source.TryReadFieldHeader(num16));
                        }
                        continue;
                    }
                case 9:
                    if (instance == null) {
                        Assets.Code.Model.Proto.Content.ClanSettingsProto obj18 = new Assets.Code.Model.Proto.Content.ClanSettingsProto();
                        ProtoBuf.ProtoReader.NoteObject(obj18, source);
                        instance = obj18;
                    }
                    {
                        string text3 = source.ReadString();
                        if (text3 != null) {
                            instance.clanSearchFunction = text3;
                        }
                        instance.clanSearchFunctionSpecified = true;
                        continue;
                    }
                case 10:
                    if (instance == null) {
                        Assets.Code.Model.Proto.Content.ClanSettingsProto obj19 = new Assets.Code.Model.Proto.Content.ClanSettingsProto();
                        ProtoBuf.ProtoReader.NoteObject(obj19, source);
                        instance = obj19;
                    }
                    num15 = source.ReadInt32();
                    instance.clanSize = num15;
                    instance.clanSizeSpecified = true;
                    continue;
                case 11: {
                        if (instance == null) {
                            Assets.Code.Model.Proto.Content.ClanSettingsProto obj20 = new Assets.Code.Model.Proto.Content.ClanSettingsProto();
                            ProtoBuf.ProtoReader.NoteObject(obj20, source);
                            instance = obj20;
                        }
                        // Field 11 uses the same merge-into-child pattern as field 25. The
                        // PriceModelProto Read is chosen by the static type of createPrice.
                        Assets.Code.Model.Proto.Content.PriceModelProto createPrice = instance.createPrice;
                        ProtoBuf.SubItemToken token3 = ProtoBuf.ProtoReader.StartSubItem(source);
                        Assets.Code.Model.Proto.Content.PriceModelProto priceModelProto4 = Read(createPrice, source);
                        ProtoBuf.ProtoReader.EndSubItem(token3, source);
                        Assets.Code.Model.Proto.Content.PriceModelProto priceModelProto3 = priceModelProto4;
                        if (priceModelProto3 != null) {
                            instance.createPrice = priceModelProto3;
                        }
                        continue;
                    }
                case 12:
                    if (instance == null) {
                        Assets.Code.Model.Proto.Content.ClanSettingsProto obj21 = new Assets.Code.Model.Proto.Content.ClanSettingsProto();
                        ProtoBuf.ProtoReader.NoteObject(obj21, source);
                        instance = obj21;
                    }
                    {
                        System.Collections.Generic.List<Assets.Code.Model.Proto.Content.DonationRewardProto> list2 = instance.donationRewards;
                        if (list2 == null) {
                            list2 = new System.Collections.Generic.List<Assets.Code.Model.Proto.Content.DonationRewardProto>();
                        }
                        // Field 12 is a repeated message: each element is its own length-delimited
                        // record under number 12. The do-while reads a run of adjacent field-12
                        // records in one pass. A later, non-adjacent field 12 enters this case
                        // again and appends more.
                        int num14 = source.FieldNumber;
                        do {
                            System.Collections.Generic.List<Assets.Code.Model.Proto.Content.DonationRewardProto> list = list2;
                            ProtoBuf.SubItemToken token5 = ProtoBuf.ProtoReader.StartSubItem(source);
                            // Passing default (null) gives each element a fresh object, unlike the
                            // singular nested fields, which merge into their current child.
                            Assets.Code.Model.Proto.Content.DonationRewardProto donationRewardProto = Read(default(Assets.Code.Model.Proto.Content.DonationRewardProto), source);
                            ProtoBuf.ProtoReader.EndSubItem(token5, source);
                            // Elements keep their wire order, and duplicates remain separate
                            // entries.
                            list.Add(donationRewardProto);
                        } while (source.TryReadFieldHeader(num14));
                        continue;
                    }
                case 13:
                    if (instance == null) {
                        Assets.Code.Model.Proto.Content.ClanSettingsProto obj24 = new Assets.Code.Model.Proto.Content.ClanSettingsProto();
                        ProtoBuf.ProtoReader.NoteObject(obj24, source);
                        instance = obj24;
                    }
                    num15 = source.ReadInt32();
                    instance.donationStatsDuration = num15;
                    instance.donationStatsDurationSpecified = true;
                    continue;
                case 14:
                    if (instance == null) {
                        Assets.Code.Model.Proto.Content.ClanSettingsProto obj25 = new Assets.Code.Model.Proto.Content.ClanSettingsProto();
                        ProtoBuf.ProtoReader.NoteObject(obj25, source);
                        instance = obj25;
                    }
                    num15 = source.ReadInt32();
                    instance.donationStatsFirstResetTimestamp = num15;
                    instance.donationStatsFirstResetTimestampSpecified = true;
                    continue;
                case 15:
                    if (instance == null) {
                        Assets.Code.Model.Proto.Content.ClanSettingsProto obj26 = new Assets.Code.Model.Proto.Content.ClanSettingsProto();
                        ProtoBuf.ProtoReader.NoteObject(obj26, source);
                        instance = obj26;
                    }
                    {
                        string text2 = source.ReadString();
                        if (text2 != null) {
                            instance.id = text2;
                        }
                        instance.idSpecified = true;
                        continue;
                    }
                case 16:
                    if (instance == null) {
                        Assets.Code.Model.Proto.Content.ClanSettingsProto obj27 = new Assets.Code.Model.Proto.Content.ClanSettingsProto();
                        ProtoBuf.ProtoReader.NoteObject(obj27, source);
                        instance = obj27;
                    }
                    {
                        System.Collections.Generic.List<Assets.Code.Model.Proto.Content.InfluenceOnClanRankingProto> list5 = instance.influenceOnRanking;
                        if (list5 == null) {
                            list5 = new System.Collections.Generic.List<Assets.Code.Model.Proto.Content.InfluenceOnClanRankingProto>();
                        }
                        // This is the same repeated-message loop as field 12. The element type
                        // differs, so the matching Read overload is picked by the static type of
                        // the default(...) argument.
                        int num18 = source.FieldNumber;
                        do {
                            System.Collections.Generic.List<Assets.Code.Model.Proto.Content.InfluenceOnClanRankingProto> list4 = list5;
                            ProtoBuf.SubItemToken token7 = ProtoBuf.ProtoReader.StartSubItem(source);
                            Assets.Code.Model.Proto.Content.InfluenceOnClanRankingProto influenceOnClanRankingProto = Read(default(Assets.Code.Model.Proto.Content.InfluenceOnClanRankingProto), source);
                            ProtoBuf.ProtoReader.EndSubItem(token7, source);
                            list4.Add(influenceOnClanRankingProto);
                        } while (source.TryReadFieldHeader(num18));
                        continue;
                    }
                case 17:
                    if (instance == null) {
                        Assets.Code.Model.Proto.Content.ClanSettingsProto obj28 = new Assets.Code.Model.Proto.Content.ClanSettingsProto();
                        ProtoBuf.ProtoReader.NoteObject(obj28, source);
                        instance = obj28;
                    }
                    {
                        System.Collections.Generic.List<Assets.Code.Model.Proto.Content.ClanKickCooldownProto> list6 = instance.kickCooldowns;
                        if (list6 == null) {
                            list6 = new System.Collections.Generic.List<Assets.Code.Model.Proto.Content.ClanKickCooldownProto>();
                        }
                        // Same run-reading loop for field 17. The saved number 17 is what
                        // TryReadFieldHeader compares against, so a following field 18 ends the
                        // run.
                        int num19 = source.FieldNumber;
                        do {
                            System.Collections.Generic.List<Assets.Code.Model.Proto.Content.ClanKickCooldownProto> list7 = list6;
                            ProtoBuf.SubItemToken token8 = ProtoBuf.ProtoReader.StartSubItem(source);
                            Assets.Code.Model.Proto.Content.ClanKickCooldownProto clanKickCooldownProto = Read(default(Assets.Code.Model.Proto.Content.ClanKickCooldownProto), source);
                            ProtoBuf.ProtoReader.EndSubItem(token8, source);
                            list7.Add(clanKickCooldownProto);
                        } while (source.TryReadFieldHeader(num19));
                        continue;
                    }
                case 18:
                    if (instance == null) {
                        Assets.Code.Model.Proto.Content.ClanSettingsProto obj29 = new Assets.Code.Model.Proto.Content.ClanSettingsProto();
                        ProtoBuf.ProtoReader.NoteObject(obj29, source);
                        instance = obj29;
                    }
                    num15 = source.ReadInt32();
                    instance.leagueRankingPlaceMessageLimit = num15;
                    instance.leagueRankingPlaceMessageLimitSpecified = true;
                    continue;
                case 19:
                    if (instance == null) {
                        Assets.Code.Model.Proto.Content.ClanSettingsProto obj30 = new Assets.Code.Model.Proto.Content.ClanSettingsProto();
                        ProtoBuf.ProtoReader.NoteObject(obj30, source);
                        instance = obj30;
                    }
                    {
                        System.Collections.Generic.List<Assets.Code.Model.Proto.Content.LureRarityExchangeRatesProto> list8 = instance.lureRarityExchangeRates;
                        if (list8 == null) {
                            list8 = new System.Collections.Generic.List<Assets.Code.Model.Proto.Content.LureRarityExchangeRatesProto>();
                        }
                        // Same loop for field 19. A following field 20 header is left unread for
                        // the outer switch.
                        int num21 = source.FieldNumber;
                        do {
                            System.Collections.Generic.List<Assets.Code.Model.Proto.Content.LureRarityExchangeRatesProto> list9 = list8;
                            ProtoBuf.SubItemToken token9 = ProtoBuf.ProtoReader.StartSubItem(source);
                            Assets.Code.Model.Proto.Content.LureRarityExchangeRatesProto lureRarityExchangeRatesProto = Read(default(Assets.Code.Model.Proto.Content.LureRarityExchangeRatesProto), source);
                            ProtoBuf.ProtoReader.EndSubItem(token9, source);
                            list9.Add(lureRarityExchangeRatesProto);
                        } while (source.TryReadFieldHeader(num21));
                        continue;
                    }
                case 20:
                    if (instance == null) {
                        Assets.Code.Model.Proto.Content.ClanSettingsProto obj31 = new Assets.Code.Model.Proto.Content.ClanSettingsProto();
                        ProtoBuf.ProtoReader.NoteObject(obj31, source);
                        instance = obj31;
                    }
                    num15 = source.ReadInt32();
                    instance.maxWallMessageLength = num15;
                    instance.maxWallMessageLengthSpecified = true;
                    continue;
                case 21:
                    if (instance == null) {
                        Assets.Code.Model.Proto.Content.ClanSettingsProto obj32 = new Assets.Code.Model.Proto.Content.ClanSettingsProto();
                        ProtoBuf.ProtoReader.NoteObject(obj32, source);
                        instance = obj32;
                    }
                    num15 = source.ReadInt32();
                    instance.maximumClanSearchResultsCount = num15;
                    instance.maximumClanSearchResultsCountSpecified = true;
                    continue;
                case 22:
                    if (instance == null) {
                        Assets.Code.Model.Proto.Content.ClanSettingsProto obj33 = new Assets.Code.Model.Proto.Content.ClanSettingsProto();
                        ProtoBuf.ProtoReader.NoteObject(obj33, source);
                        instance = obj33;
                    }
                    {
                        string text5 = source.ReadString();
                        if (text5 != null) {
                            instance.minimumRoleToEdit = text5;
                        }
                        instance.minimumRoleToEditSpecified = true;
                        continue;
                    }
                case 23:
                    if (instance == null) {
                        Assets.Code.Model.Proto.Content.ClanSettingsProto obj34 = new Assets.Code.Model.Proto.Content.ClanSettingsProto();
                        ProtoBuf.ProtoReader.NoteObject(obj34, source);
                        instance = obj34;
                    }
                    {
                        // Fields 22, 23, 32, 9 and 15 are the string settings. Each one sets its
                        // Specified flag even when the null guard skips the assignment.
                        string text4 = source.ReadString();
                        if (text4 != null) {
                            instance.minimumRoleToGetApplications = text4;
                        }
                        instance.minimumRoleToGetApplicationsSpecified = true;
                        continue;
                    }
            }
        }
        // This point is reached once the message has ended. It covers a message with no fields at
        // all, such as a zero-length sub-item, so callers still get an object registered through
        // NoteObject like the others.
        if (instance == null) {
            Assets.Code.Model.Proto.Content.ClanSettingsProto obj35 = new Assets.Code.Model.Proto.Content.ClanSettingsProto();
            ProtoBuf.ProtoReader.NoteObject(obj35, source);
            instance = obj35;
        }
        // When an instance was passed in, the same object comes back, so callers can merge and
        // assign the result the same way in both cases.
        return instance;
    }

    /// <summary>
    /// Encodes ClanWallAchievementsLimitProto as up to three varint fields, each written only when
    /// its Specified flag is set, followed by any extension data captured on read. The output order
    /// is 1, 2, 3, though the reader below does not depend on order.
    /// </summary>
    private static void Write(Assets.Code.Model.Proto.Content.ClanWallAchievementsLimitProto instance, ProtoBuf.ProtoWriter dest) {
        // Only the exact type passes. A subclass would lose any members beyond these three, so its
        // type goes to ThrowUnexpectedSubtype.
        if (instance.GetType() != typeof(Assets.Code.Model.Proto.Content.ClanWallAchievementsLimitProto)) {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.Content.ClanWallAchievementsLimitProto), instance.GetType());
        }
        // With championshipMinPlace = 4 and the flag set, the output is 0x08 (1 << 3 | 0) then
        // 0x04. With the flag clear nothing is written even for a non-zero value, and a merging
        // reader then keeps whatever its own field held.
        if (instance.championshipMinPlaceSpecified) {
            int num = instance.championshipMinPlace;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(num, dest);
        }
        // With eventMinPlace = 3 the bytes are 0x10 0x03. A negative value goes through WriteInt32
        // as a sign-extended ten-byte varint, as protobuf int32 encoding requires.
        if (instance.eventMinPlaceSpecified) {
            int num2 = instance.eventMinPlace;
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(num2, dest);
        }
        if (instance.fishRecordMinPlaceSpecified) {
            int num3 = instance.fishRecordMinPlace;
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(num3, dest);
        }
        // Unknown fields stored during Read are appended after the known ones, so a
        // read-then-write pass keeps them.
        ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Decodes ClanWallAchievementsLimitProto, called for field 25 of ClanSettingsProto inside a
    /// sub-item, so the loop stops at that sub-item's boundary. The switch has no default: known
    /// fields take continue and skip the block after the switch, while unknown numbers fall out of
    /// the switch into it.
    /// </summary>
    private static Assets.Code.Model.Proto.Content.ClanWallAchievementsLimitProto Read(Assets.Code.Model.Proto.Content.ClanWallAchievementsLimitProto instance, ProtoBuf.ProtoReader source) {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0) {
            int num3;
            switch (fieldNumber) {
                case 1:
                    if (instance == null) {
                        Assets.Code.Model.Proto.Content.ClanWallAchievementsLimitProto obj3 = new Assets.Code.Model.Proto.Content.ClanWallAchievementsLimitProto();
                        ProtoBuf.ProtoReader.NoteObject(obj3, source);
                        instance = obj3;
                    }
                    num3 = source.ReadInt32();
                    instance.championshipMinPlace = num3;
                    instance.championshipMinPlaceSpecified = true;
                    continue;
                case 2:
                    if (instance == null) {
                        Assets.Code.Model.Proto.Content.ClanWallAchievementsLimitProto obj2 = new Assets.Code.Model.Proto.Content.ClanWallAchievementsLimitProto();
                        ProtoBuf.ProtoReader.NoteObject(obj2, source);
                        instance = obj2;
                    }
                    num3 = source.ReadInt32();
                    instance.eventMinPlace = num3;
                    instance.eventMinPlaceSpecified = true;
                    continue;
                case 3:
                    if (instance == null) {
                        Assets.Code.Model.Proto.Content.ClanWallAchievementsLimitProto obj = new Assets.Code.Model.Proto.Content.ClanWallAchievementsLimitProto();
                        ProtoBuf.ProtoReader.NoteObject(obj, source);
                        instance = obj;
                    }
                    num3 = source.ReadInt32();
                    instance.fishRecordMinPlace = num3;
                    instance.fishRecordMinPlaceSpecified = true;
                    continue;
            }
            // Only unknown fields reach this block. The instance is created if needed so the kept
            // bytes have an object to attach to.
            if (instance == null) {
                Assets.Code.Model.Proto.Content.ClanWallAchievementsLimitProto obj4 = new Assets.Code.Model.Proto.Content.ClanWallAchievementsLimitProto();
                ProtoBuf.ProtoReader.NoteObject(obj4, source);
                instance = obj4;
            }
            source.AppendExtensionData(instance);
        }
        // A zero-length sub-message still yields a new registered object, which is why the
        // field-25 caller always receives a non-null result.
        if (instance == null) {
            Assets.Code.Model.Proto.Content.ClanWallAchievementsLimitProto obj5 = new Assets.Code.Model.Proto.Content.ClanWallAchievementsLimitProto();
            ProtoBuf.ProtoReader.NoteObject(obj5, source);
            instance = obj5;
        }
        return instance;
    }

    /// <summary>
    /// Encodes ColorProto as up to three floats with the Fixed32 wire type, four bytes each. The
    /// numbering is b = 1, g = 2, r = 3, so output order is b, g, r. Code that maps these to an RGB
    /// tuple must go by field number, not by position.
    /// </summary>
    private static void Write(Assets.Code.Model.Proto.Content.ColorProto instance, ProtoBuf.ProtoWriter dest) {
        if (instance.GetType() != typeof(Assets.Code.Model.Proto.Content.ColorProto)) {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.Content.ColorProto), instance.GetType());
        }
        if (instance.bSpecified) {
            float num = instance.b;
            // For b = 1.0f the bytes are 0x0D (1 << 3 | 5) followed by 00 00 80 3F, the IEEE 754
            // single 0x3F800000 in little-endian order.
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Fixed32, dest);
            ProtoBuf.ProtoWriter.WriteSingle(num, dest);
        }
        if (instance.gSpecified) {
            float num2 = instance.g;
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Fixed32, dest);
            ProtoBuf.ProtoWriter.WriteSingle(num2, dest);
        }
        // A channel whose flag is clear is left out entirely, which is not the same as writing
        // 0.0f. A merging reader then keeps that channel's existing value.
        if (instance.rSpecified) {
            float num3 = instance.r;
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Fixed32, dest);
            ProtoBuf.ProtoWriter.WriteSingle(num3, dest);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Decodes ColorProto with the same create-on-first-field and unknown-field handling as the
    /// reader above, but with float values.
    /// </summary>
    private static Assets.Code.Model.Proto.Content.ColorProto Read(Assets.Code.Model.Proto.Content.ColorProto instance, ProtoBuf.ProtoReader source) {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0) {
            float num3;
            switch (fieldNumber) {
                case 1:
                    if (instance == null) {
                        Assets.Code.Model.Proto.Content.ColorProto obj3 = new Assets.Code.Model.Proto.Content.ColorProto();
                        ProtoBuf.ProtoReader.NoteObject(obj3, source);
                        instance = obj3;
                    }
                    // Reads the four-byte float the writer emits. No clamping is applied, so
                    // values outside 0..1 or 0..255 come through as sent.
                    num3 = source.ReadSingle();
                    instance.b = num3;
                    instance.bSpecified = true;
                    continue;
                case 2:
                    if (instance == null) {
                        Assets.Code.Model.Proto.Content.ColorProto obj2 = new Assets.Code.Model.Proto.Content.ColorProto();
                        ProtoBuf.ProtoReader.NoteObject(obj2, source);
                        instance = obj2;
                    }
                    num3 = source.ReadSingle();
                    instance.g = num3;
                    instance.gSpecified = true;
                    continue;
                case 3:
                    if (instance == null) {
                        Assets.Code.Model.Proto.Content.ColorProto obj = new Assets.Code.Model.Proto.Content.ColorProto();
                        ProtoBuf.ProtoReader.NoteObject(obj, source);
                        instance = obj;
                    }
                    num3 = source.ReadSingle();
                    instance.r = num3;
                    instance.rSpecified = true;
                    continue;
            }
            // Only unknown fields reach this point, mirroring the ClanWallAchievementsLimitProto
            // reader.
            if (instance == null) {
                Assets.Code.Model.Proto.Content.ColorProto obj4 = new Assets.Code.Model.Proto.Content.ColorProto();
                ProtoBuf.ProtoReader.NoteObject(obj4, source);
                instance = obj4;
            }
            source.AppendExtensionData(instance);
        }
        // An empty color message returns a new object on which this method has set no Specified
        // flag.
        if (instance == null) {
            Assets.Code.Model.Proto.Content.ColorProto obj5 = new Assets.Code.Model.Proto.Content.ColorProto();
            ProtoBuf.ProtoReader.NoteObject(obj5, source);
            instance = obj5;
        }
        return instance;
    }
}
