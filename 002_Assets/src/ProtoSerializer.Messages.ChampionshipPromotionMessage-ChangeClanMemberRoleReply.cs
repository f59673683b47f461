/*
 * Serializes and deserializes a set of championship and clan protobuf messages with protobuf-net's
 * low-level ProtoWriter and ProtoReader. Each Write overload first rejects subclasses, then writes
 * known fields in ascending field-number order, and ends with any stored unknown fields. Nested
 * messages are framed by StartSubItem and EndSubItem, with the nested type's own Write or Read
 * overload called between them. Each Read overload loops over field headers and dispatches on the
 * field number. It creates the target object on first need and registers it with the reader, and
 * files unrecognized fields as extension data. Passing a non-null instance to Read merges into it;
 * passing null yields a fresh object, even for empty input.
 */
using System.Collections.Generic;

  public sealed partial class ProtoSerializer : ProtoBuf.Meta.TypeModel {
    /// <summary>
    /// Decodes field 1 as an int32 into currentPlace and keeps every other field as extension data.
    /// A non-null instance is updated in place, so fields missing from the stream keep their
    /// existing values.
    /// </summary>
    private static Assets.Code.Model.Proto.ChampionshipPromotionMessage Read(Assets.Code.Model.Proto.ChampionshipPromotionMessage instance, ProtoBuf.ProtoReader source) {
      int num;
      // ReadFieldHeader returns 0 at the end of the current message or sub-item, which ends the
      // loop. Valid field numbers are positive, so every real field enters the switch.
      while ((num = source.ReadFieldHeader()) > 0) {
        switch (num) {
          case 1:
            // The object is created only when a field arrives and is passed to NoteObject before
            // any value is stored on it. That way the reader knows the object it is filling before
            // nested reads happen.
            if ((object) instance == null) {
              Assets.Code.Model.Proto.ChampionshipPromotionMessage promotionMessage = new Assets.Code.Model.Proto.ChampionshipPromotionMessage();
              ProtoBuf.ProtoReader.NoteObject((object) promotionMessage, source);
              instance = promotionMessage;
            }
            // No Specified flag exists for this field, so a decoded 0 simply overwrites
            // currentPlace like any other value.
            int num1 = source.ReadInt32();
            instance.currentPlace = num1;
            continue;
          default:
            if ((object) instance == null) {
              Assets.Code.Model.Proto.ChampionshipPromotionMessage promotionMessage = new Assets.Code.Model.Proto.ChampionshipPromotionMessage();
              ProtoBuf.ProtoReader.NoteObject((object) promotionMessage, source);
              instance = promotionMessage;
            }
            // Fields whose numbers this overload does not know are kept raw on the instance
            // through IExtensible. The matching Write can then emit them again, so newer server
            // fields survive a read-modify-write cycle.
            source.AppendExtensionData((ProtoBuf.IExtensible) instance);
            continue;
        }
      }
      // Reached when the stream held no fields at all. Returning a new default object means
      // callers never receive null from this method.
      if ((object) instance == null) {
        Assets.Code.Model.Proto.ChampionshipPromotionMessage promotionMessage = new Assets.Code.Model.Proto.ChampionshipPromotionMessage();
        ProtoBuf.ProtoReader.NoteObject((object) promotionMessage, source);
        instance = promotionMessage;
      }
      return instance;
    }
    /// <summary>
    /// Writes fields 1, 2, 3, 4, 6, 8 and 9 in that order. Numbers 5 and 7 are never produced here,
    /// and on read they fall into the extension-data branch.
    /// </summary>
    private static void Write(Assets.Code.Model.Proto.ChampionshipRanking instance, ProtoBuf.ProtoWriter dest) {
      // Only the exact type is accepted. A derived instance would have its extra members silently
      // dropped, so ThrowUnexpectedSubtype stops the write instead.
      if ((object) instance.GetType() != typeof (Assets.Code.Model.Proto.ChampionshipRanking))
        ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (Assets.Code.Model.Proto.ChampionshipRanking), instance.GetType());
      string id = instance.id;
      // A null id is left out of the stream entirely. On read, an absent field 1 leaves the
      // target's id untouched rather than clearing it.
      if (id != null) {
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
        ProtoBuf.ProtoWriter.WriteString(id, dest);
      }
      List<Assets.Code.Model.Proto.ChampionshipRankingEntry> ranking = instance.ranking;
      if (ranking != null) {
        // Repeated fields are not packed: each list element becomes its own field-2 record with
        // its own header. A three-entry list yields three separate length-delimited records, and
        // an empty list writes nothing.
        using (List<Assets.Code.Model.Proto.ChampionshipRankingEntry>.Enumerator enumerator = ranking.GetEnumerator()) {
          while (enumerator.MoveNext()) {
            Assets.Code.Model.Proto.ChampionshipRankingEntry current = enumerator.Current;
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
            // StartSubItem opens a length-prefixed region and EndSubItem closes it with the final
            // length. The two must bracket the nested Write exactly, or the bytes that follow are
            // framed wrongly.
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem((object) current, dest);
            ProtoSerializer.Write(current, dest);
            ProtoBuf.ProtoWriter.EndSubItem(token, dest);
          }
        }
      }
      // myPlace goes out only when its Specified flag is set. A real place of 0 can then be told
      // apart from no place at all.
      if (instance.myPlaceSpecified) {
        int myPlace = instance.myPlace;
        ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(myPlace, dest);
      }
      List<Assets.Code.Model.Proto.ChampionshipFish> myFish = instance.myFish;
      if (myFish != null) {
        using (List<Assets.Code.Model.Proto.ChampionshipFish>.Enumerator enumerator = myFish.GetEnumerator()) {
          while (enumerator.MoveNext()) {
            Assets.Code.Model.Proto.ChampionshipFish current = enumerator.Current;
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, dest);
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem((object) current, dest);
            ProtoSerializer.Write(current, dest);
            ProtoBuf.ProtoWriter.EndSubItem(token, dest);
          }
        }
      }
      // score has no Specified flag and is always written, even when 0. For field 6 as a varint
      // the tag byte is (6 << 3) | 0 = 48.
      int score = instance.score;
      ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, dest);
      ProtoBuf.ProtoWriter.WriteInt32(score, dest);
      string rewardsId = instance.rewardsId;
      if (rewardsId != null) {
        ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.String, dest);
        ProtoBuf.ProtoWriter.WriteString(rewardsId, dest);
      }
      // Each string becomes its own field-9 record, one length-delimited record per element.
      List<string> fish = instance.fish;
      if (fish != null) {
        using (List<string>.Enumerator enumerator = fish.GetEnumerator()) {
          while (enumerator.MoveNext()) {
            string current = enumerator.Current;
            ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.String, dest);
            ProtoBuf.ProtoWriter.WriteString(current, dest);
          }
        }
      }
      // Stored unknown fields go after all known ones, so a round-tripped message keeps the fields
      // this code does not model.
      ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible) instance, dest);
    }
    /// <summary>
    /// Fills a ChampionshipRanking from fields 1, 2, 3, 4, 6, 8 and 9; anything else goes to
    /// extension data. Scalar fields overwrite earlier values when they repeat.
    /// </summary>
    private static Assets.Code.Model.Proto.ChampionshipRanking Read(Assets.Code.Model.Proto.ChampionshipRanking instance, ProtoBuf.ProtoReader source) {
      int num;
      while ((num = source.ReadFieldHeader()) > 0) {
        switch (num) {
          case 1:
            if ((object) instance == null) {
              Assets.Code.Model.Proto.ChampionshipRanking championshipRanking = new Assets.Code.Model.Proto.ChampionshipRanking();
              ProtoBuf.ProtoReader.NoteObject((object) championshipRanking, source);
              instance = championshipRanking;
            }
            // Assignment happens only for a non-null result, so an existing id is never replaced
            // by null.
            string str1 = source.ReadString();
            if (str1 != null) {
              instance.id = str1;
              continue;
            }
            continue;
          case 2:
            if ((object) instance == null) {
              Assets.Code.Model.Proto.ChampionshipRanking championshipRanking = new Assets.Code.Model.Proto.ChampionshipRanking();
              ProtoBuf.ProtoReader.NoteObject((object) championshipRanking, source);
              instance = championshipRanking;
            }
            List<Assets.Code.Model.Proto.ChampionshipRankingEntry> championshipRankingEntryList = instance.ranking;
            if (championshipRankingEntryList == null) {
              championshipRankingEntryList = new List<Assets.Code.Model.Proto.ChampionshipRankingEntry>();
            }
            // The current field number is remembered so the inner loop can keep consuming records
            // of the same field without returning to the outer switch.
            int fieldNumber1 = source.FieldNumber;
            // Adjacent records are read in one run. For headers 2, 2, 3 this loop reads two
            // entries; TryReadFieldHeader then sees 3 and leaves it for the outer switch. A later,
            // non-adjacent field-2 record re-enters this case.
            do {
              List<Assets.Code.Model.Proto.ChampionshipRankingEntry> targetList = championshipRankingEntryList;
              // Each entry is a length-delimited sub-message. StartSubItem limits the nested Read
              // to that region, and EndSubItem checks it was fully consumed before the next
              // header.
              ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
              // The typed null makes the entry Read build a new object for every element, so
              // elements never merge into one another.
              Assets.Code.Model.Proto.ChampionshipRankingEntry championshipRankingEntry = ProtoSerializer.Read((Assets.Code.Model.Proto.ChampionshipRankingEntry) null, source);
              ProtoBuf.ProtoReader.EndSubItem(token, source);
              targetList.Add(championshipRankingEntry);
            }
            while (source.TryReadFieldHeader(fieldNumber1));
            continue;
          case 3:
            if ((object) instance == null) {
              Assets.Code.Model.Proto.ChampionshipRanking championshipRanking = new Assets.Code.Model.Proto.ChampionshipRanking();
              ProtoBuf.ProtoReader.NoteObject((object) championshipRanking, source);
              instance = championshipRanking;
            }
            int num1 = source.ReadInt32();
            instance.myPlace = num1;
            // The flag is set along with the value, so a decoded place, including 0, is written
            // back out by Write.
            instance.myPlaceSpecified = true;
            continue;
          case 4:
            if ((object) instance == null) {
              Assets.Code.Model.Proto.ChampionshipRanking championshipRanking = new Assets.Code.Model.Proto.ChampionshipRanking();
              ProtoBuf.ProtoReader.NoteObject((object) championshipRanking, source);
              instance = championshipRanking;
            }
            List<Assets.Code.Model.Proto.ChampionshipFish> championshipFishList = instance.myFish;
            if (championshipFishList == null) {
              championshipFishList = new List<Assets.Code.Model.Proto.ChampionshipFish>();
            }
            // Same run-reading pattern as field 2, but each record holds a ChampionshipFish
            // sub-message.
            int fieldNumber2 = source.FieldNumber;
            do {
              List<Assets.Code.Model.Proto.ChampionshipFish> targetList = championshipFishList;
              ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
              Assets.Code.Model.Proto.ChampionshipFish championshipFish = ProtoSerializer.Read((Assets.Code.Model.Proto.ChampionshipFish) null, source);
              ProtoBuf.ProtoReader.EndSubItem(token, source);
              targetList.Add(championshipFish);
            }
            while (source.TryReadFieldHeader(fieldNumber2));
            continue;
          case 6:
            if ((object) instance == null) {
              Assets.Code.Model.Proto.ChampionshipRanking championshipRanking = new Assets.Code.Model.Proto.ChampionshipRanking();
              ProtoBuf.ProtoReader.NoteObject((object) championshipRanking, source);
              instance = championshipRanking;
            }
            // Plain overwrite, with no flag, matching Write, which always emits score.
            int num2 = source.ReadInt32();
            instance.score = num2;
            continue;
          case 8:
            if ((object) instance == null) {
              Assets.Code.Model.Proto.ChampionshipRanking championshipRanking = new Assets.Code.Model.Proto.ChampionshipRanking();
              ProtoBuf.ProtoReader.NoteObject((object) championshipRanking, source);
              instance = championshipRanking;
            }
            // Same null guard as field 1: a null result keeps the current rewardsId.
            string str2 = source.ReadString();
            if (str2 != null) {
              instance.rewardsId = str2;
              continue;
            }
            continue;
          case 9:
            if ((object) instance == null) {
              Assets.Code.Model.Proto.ChampionshipRanking championshipRanking = new Assets.Code.Model.Proto.ChampionshipRanking();
              ProtoBuf.ProtoReader.NoteObject((object) championshipRanking, source);
              instance = championshipRanking;
            }
            List<string> stringList = instance.fish;
            if (stringList == null)
              stringList = new List<string>();
            // Strings are read directly without sub-item framing, because each field-9 record is a
            // single length-delimited string.
            int fieldNumber3 = source.FieldNumber;
            do
              stringList.Add(source.ReadString());
            while (source.TryReadFieldHeader(fieldNumber3));
            continue;
          default:
            if ((object) instance == null) {
              Assets.Code.Model.Proto.ChampionshipRanking championshipRanking = new Assets.Code.Model.Proto.ChampionshipRanking();
              ProtoBuf.ProtoReader.NoteObject((object) championshipRanking, source);
              instance = championshipRanking;
            }
            // Unknown numbers, including the unused 5 and 7, are kept for re-emission by Write.
            source.AppendExtensionData((ProtoBuf.IExtensible) instance);
            continue;
        }
      }
      // An empty sub-message or stream still yields a new ChampionshipRanking with default values.
      if ((object) instance == null) {
        Assets.Code.Model.Proto.ChampionshipRanking championshipRanking = new Assets.Code.Model.Proto.ChampionshipRanking();
        ProtoBuf.ProtoReader.NoteObject((object) championshipRanking, source);
        instance = championshipRanking;
      }
      return instance;
    }
    /// <summary>
    /// Writes place (1) and points (3) unconditionally as varints. The nested playerInfo (2) and
    /// extendedGearInfo (4) are written only when they are non-null.
    /// </summary>
    private static void Write(Assets.Code.Model.Proto.ChampionshipRankingEntry instance, ProtoBuf.ProtoWriter dest) {
      if ((object) instance.GetType() != typeof (Assets.Code.Model.Proto.ChampionshipRankingEntry))
        ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (Assets.Code.Model.Proto.ChampionshipRankingEntry), instance.GetType());
      // place is sent even when 0. With field 1 as a varint, the tag byte is (1 << 3) | 0 = 8.
      int place = instance.place;
      ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
      ProtoBuf.ProtoWriter.WriteInt32(place, dest);
      Assets.Code.Model.Proto.PlayerGeneralInfo playerInfo = instance.playerInfo;
      // Each nested message is framed as a length-delimited sub-item. Its tag byte for field 2 is
      // (2 << 3) | 2 = 18.
      if (playerInfo != null) {
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
        ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem((object) playerInfo, dest);
        ProtoSerializer.Write(playerInfo, dest);
        ProtoBuf.ProtoWriter.EndSubItem(token, dest);
      }
      int points = instance.points;
      ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
      ProtoBuf.ProtoWriter.WriteInt32(points, dest);
      Assets.Code.Model.Proto.ExtendedGearSimpleInfo extendedGearInfo = instance.extendedGearInfo;
      if (extendedGearInfo != null) {
        ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, dest);
        ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem((object) extendedGearInfo, dest);
        ProtoSerializer.Write(extendedGearInfo, dest);
        ProtoBuf.ProtoWriter.EndSubItem(token, dest);
      }
      ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible) instance, dest);
    }
    /// <summary>
    /// Reads the four known ranking-entry fields. Sub-message fields pass their current value into
    /// the nested Read so it can update that object.
    /// </summary>
    private static Assets.Code.Model.Proto.ChampionshipRankingEntry Read(Assets.Code.Model.Proto.ChampionshipRankingEntry instance, ProtoBuf.ProtoReader source) {
      int num;
      while ((num = source.ReadFieldHeader()) > 0) {
        switch (num) {
          case 1:
            if ((object) instance == null) {
              Assets.Code.Model.Proto.ChampionshipRankingEntry championshipRankingEntry = new Assets.Code.Model.Proto.ChampionshipRankingEntry();
              ProtoBuf.ProtoReader.NoteObject((object) championshipRankingEntry, source);
              instance = championshipRankingEntry;
            }
            // place has no Specified flag, so a decoded value simply replaces the old one.
            int num1 = source.ReadInt32();
            instance.place = num1;
            continue;
          case 2:
            if ((object) instance == null) {
              Assets.Code.Model.Proto.ChampionshipRankingEntry championshipRankingEntry = new Assets.Code.Model.Proto.ChampionshipRankingEntry();
              ProtoBuf.ProtoReader.NoteObject((object) championshipRankingEntry, source);
              instance = championshipRankingEntry;
            }
            // The existing playerInfo, possibly null, goes to the nested Read. When it is
            // non-null, the nested Read works on that object, so a second field-2 record adds to
            // it instead of replacing it.
            Assets.Code.Model.Proto.PlayerGeneralInfo generalInfo1 = instance.playerInfo;
            ProtoBuf.SubItemToken token1 = ProtoBuf.ProtoReader.StartSubItem(source);
            Assets.Code.Model.Proto.PlayerGeneralInfo generalInfo2 = ProtoSerializer.Read(generalInfo1, source);
            ProtoBuf.ProtoReader.EndSubItem(token1, source);
            Assets.Code.Model.Proto.PlayerGeneralInfo generalInfo3 = generalInfo2;
            // The result is stored only when non-null, so an existing playerInfo is never cleared
            // by this step.
            if (generalInfo3 != null) {
              instance.playerInfo = generalInfo3;
              continue;
            }
            continue;
          case 3:
            if ((object) instance == null) {
              Assets.Code.Model.Proto.ChampionshipRankingEntry championshipRankingEntry = new Assets.Code.Model.Proto.ChampionshipRankingEntry();
              ProtoBuf.ProtoReader.NoteObject((object) championshipRankingEntry, source);
              instance = championshipRankingEntry;
            }
            int num2 = source.ReadInt32();
            instance.points = num2;
            continue;
          case 4:
            if ((object) instance == null) {
              Assets.Code.Model.Proto.ChampionshipRankingEntry championshipRankingEntry = new Assets.Code.Model.Proto.ChampionshipRankingEntry();
              ProtoBuf.ProtoReader.NoteObject((object) championshipRankingEntry, source);
              instance = championshipRankingEntry;
            }
            // Same merge-then-assign pattern as playerInfo, applied to the gear sub-message in
            // field 4.
            Assets.Code.Model.Proto.ExtendedGearSimpleInfo simpleInfo1 = instance.extendedGearInfo;
            ProtoBuf.SubItemToken token2 = ProtoBuf.ProtoReader.StartSubItem(source);
            Assets.Code.Model.Proto.ExtendedGearSimpleInfo simpleInfo2 = ProtoSerializer.Read(simpleInfo1, source);
            ProtoBuf.ProtoReader.EndSubItem(token2, source);
            Assets.Code.Model.Proto.ExtendedGearSimpleInfo simpleInfo3 = simpleInfo2;
            if (simpleInfo3 != null) {
              instance.extendedGearInfo = simpleInfo3;
              continue;
            }
            continue;
          default:
            if ((object) instance == null) {
              Assets.Code.Model.Proto.ChampionshipRankingEntry championshipRankingEntry = new Assets.Code.Model.Proto.ChampionshipRankingEntry();
              ProtoBuf.ProtoReader.NoteObject((object) championshipRankingEntry, source);
              instance = championshipRankingEntry;
            }
            source.AppendExtensionData((ProtoBuf.IExtensible) instance);
            continue;
        }
      }
      // An entry with no fields still comes back as a default object. The list loop in the ranking
      // Read relies on getting an element to add.
      if ((object) instance == null) {
        Assets.Code.Model.Proto.ChampionshipRankingEntry championshipRankingEntry = new Assets.Code.Model.Proto.ChampionshipRankingEntry();
        ProtoBuf.ProtoReader.NoteObject((object) championshipRankingEntry, source);
        instance = championshipRankingEntry;
      }
      return instance;
    }
    /// <summary>
    /// Writes two ChampionshipRanking sub-messages, current (1) and previous (2), with the same
    /// ranking Write, then info (3). Any of them is left out when null.
    /// </summary>
    private static void Write(Assets.Code.Model.Proto.ChampionshipRankingReply instance, ProtoBuf.ProtoWriter dest) {
      if ((object) instance.GetType() != typeof (Assets.Code.Model.Proto.ChampionshipRankingReply))
        ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (Assets.Code.Model.Proto.ChampionshipRankingReply), instance.GetType());
      Assets.Code.Model.Proto.ChampionshipRanking current = instance.current;
      if (current != null) {
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
        ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem((object) current, dest);
        ProtoSerializer.Write(current, dest);
        ProtoBuf.ProtoWriter.EndSubItem(token, dest);
      }
      // previous uses the same framing as current, so a reader tells the two apart only by field
      // number.
      Assets.Code.Model.Proto.ChampionshipRanking previous = instance.previous;
      if (previous != null) {
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
        ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem((object) previous, dest);
        ProtoSerializer.Write(previous, dest);
        ProtoBuf.ProtoWriter.EndSubItem(token, dest);
      }
      Assets.Code.Model.Proto.CurrentChampionshipInfo info = instance.info;
      if (info != null) {
        ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, dest);
        ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem((object) info, dest);
        ProtoSerializer.Write(info, dest);
        ProtoBuf.ProtoWriter.EndSubItem(token, dest);
      }
      ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible) instance, dest);
    }
    /// <summary>
    /// Reads up to three sub-messages. Each is passed its existing object for merging and is
    /// assigned back only when the nested Read returns non-null.
    /// </summary>
    private static Assets.Code.Model.Proto.ChampionshipRankingReply Read(Assets.Code.Model.Proto.ChampionshipRankingReply instance, ProtoBuf.ProtoReader source) {
      int num;
      while ((num = source.ReadFieldHeader()) > 0) {
        switch (num) {
          case 1:
            if ((object) instance == null) {
              Assets.Code.Model.Proto.ChampionshipRankingReply championshipRankingReply = new Assets.Code.Model.Proto.ChampionshipRankingReply();
              ProtoBuf.ProtoReader.NoteObject((object) championshipRankingReply, source);
              instance = championshipRankingReply;
            }
            // A non-null current ranking is updated in place by the ranking Read. Its lists and
            // scalars then take the new values instead of starting from a fresh object.
            Assets.Code.Model.Proto.ChampionshipRanking championshipRanking1 = instance.current;
            ProtoBuf.SubItemToken token1 = ProtoBuf.ProtoReader.StartSubItem(source);
            Assets.Code.Model.Proto.ChampionshipRanking championshipRanking2 = ProtoSerializer.Read(championshipRanking1, source);
            ProtoBuf.ProtoReader.EndSubItem(token1, source);
            Assets.Code.Model.Proto.ChampionshipRanking championshipRanking3 = championshipRanking2;
            if (championshipRanking3 != null) {
              instance.current = championshipRanking3;
              continue;
            }
            continue;
          case 2:
            if ((object) instance == null) {
              Assets.Code.Model.Proto.ChampionshipRankingReply championshipRankingReply = new Assets.Code.Model.Proto.ChampionshipRankingReply();
              ProtoBuf.ProtoReader.NoteObject((object) championshipRankingReply, source);
              instance = championshipRankingReply;
            }
            // Field 2 fills previous in the same way, independently of current.
            Assets.Code.Model.Proto.ChampionshipRanking championshipRanking4 = instance.previous;
            ProtoBuf.SubItemToken token2 = ProtoBuf.ProtoReader.StartSubItem(source);
            Assets.Code.Model.Proto.ChampionshipRanking championshipRanking5 = ProtoSerializer.Read(championshipRanking4, source);
            ProtoBuf.ProtoReader.EndSubItem(token2, source);
            Assets.Code.Model.Proto.ChampionshipRanking championshipRanking6 = championshipRanking5;
            if (championshipRanking6 != null) {
              instance.previous = championshipRanking6;
              continue;
            }
            continue;
          case 3:
            if ((object) instance == null) {
              Assets.Code.Model.Proto.ChampionshipRankingReply championshipRankingReply = new Assets.Code.Model.Proto.ChampionshipRankingReply();
              ProtoBuf.ProtoReader.NoteObject((object) championshipRankingReply, source);
              instance = championshipRankingReply;
            }
            // info is read through the CurrentChampionshipInfo overload inside its own sub-item
            // region.
            Assets.Code.Model.Proto.CurrentChampionshipInfo currentChampionshipInfo1 = instance.info;
            ProtoBuf.SubItemToken token3 = ProtoBuf.ProtoReader.StartSubItem(source);
            Assets.Code.Model.Proto.CurrentChampionshipInfo currentChampionshipInfo2 = ProtoSerializer.Read(currentChampionshipInfo1, source);
            ProtoBuf.ProtoReader.EndSubItem(token3, source);
            Assets.Code.Model.Proto.CurrentChampionshipInfo currentChampionshipInfo3 = currentChampionshipInfo2;
            if (currentChampionshipInfo3 != null) {
              instance.info = currentChampionshipInfo3;
              continue;
            }
            continue;
          default:
            if ((object) instance == null) {
              Assets.Code.Model.Proto.ChampionshipRankingReply championshipRankingReply = new Assets.Code.Model.Proto.ChampionshipRankingReply();
              ProtoBuf.ProtoReader.NoteObject((object) championshipRankingReply, source);
              instance = championshipRankingReply;
            }
            source.AppendExtensionData((ProtoBuf.IExtensible) instance);
            continue;
        }
      }
      // A reply with no fields becomes a default reply, with current, previous and info all left
      // at their defaults.
      if ((object) instance == null) {
        Assets.Code.Model.Proto.ChampionshipRankingReply championshipRankingReply = new Assets.Code.Model.Proto.ChampionshipRankingReply();
        ProtoBuf.ProtoReader.NoteObject((object) championshipRankingReply, source);
        instance = championshipRankingReply;
      }
      return instance;
    }
    /// <summary>
    /// The request has no known fields of its own, so only stored extension data is written. A
    /// freshly created request therefore serializes to zero bytes.
    /// </summary>
    private static void Write(Assets.Code.Model.Proto.ChampionshipRankingRequest instance, ProtoBuf.ProtoWriter dest) {
      if ((object) instance.GetType() != typeof (Assets.Code.Model.Proto.ChampionshipRankingRequest))
        ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (Assets.Code.Model.Proto.ChampionshipRankingRequest), instance.GetType());
      ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible) instance, dest);
    }
    /// <summary>
    /// Any field found is stored as extension data without a switch, because the type declares no
    /// known numbers. Empty input returns a new request.
    /// </summary>
    private static Assets.Code.Model.Proto.ChampionshipRankingRequest Read(Assets.Code.Model.Proto.ChampionshipRankingRequest instance, ProtoBuf.ProtoReader source) {
      int num;
      while ((num = source.ReadFieldHeader()) > 0) {
        if ((object) instance == null) {
          Assets.Code.Model.Proto.ChampionshipRankingRequest championshipRankingRequest = new Assets.Code.Model.Proto.ChampionshipRankingRequest();
          ProtoBuf.ProtoReader.NoteObject((object) championshipRankingRequest, source);
          instance = championshipRankingRequest;
        }
        source.AppendExtensionData((ProtoBuf.IExtensible) instance);
      }
      if ((object) instance == null) {
        Assets.Code.Model.Proto.ChampionshipRankingRequest championshipRankingRequest = new Assets.Code.Model.Proto.ChampionshipRankingRequest();
        ProtoBuf.ProtoReader.NoteObject((object) championshipRankingRequest, source);
        instance = championshipRankingRequest;
      }
      return instance;
    }
    /// <summary>
    /// Writes place (1) only when placeSpecified is set, then reward (2) and championshipId (3)
    /// only when non-null.
    /// </summary>
    private static void Write(Assets.Code.Model.Proto.ChampionshipRewardMessage instance, ProtoBuf.ProtoWriter dest) {
      if ((object) instance.GetType() != typeof (Assets.Code.Model.Proto.ChampionshipRewardMessage))
        ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (Assets.Code.Model.Proto.ChampionshipRewardMessage), instance.GetType());
      if (instance.placeSpecified) {
        int place = instance.place;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(place, dest);
      }
      Assets.Code.Model.Proto.ClaimableReward reward = instance.reward;
      if (reward != null) {
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
        ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem((object) reward, dest);
        ProtoSerializer.Write(reward, dest);
        ProtoBuf.ProtoWriter.EndSubItem(token, dest);
      }
      string championshipId = instance.championshipId;
      if (championshipId != null) {
        ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, dest);
        ProtoBuf.ProtoWriter.WriteString(championshipId, dest);
      }
      ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible) instance, dest);
    }
    /// <summary>
    /// Reads place with its Specified flag, merges the reward sub-message into any existing reward,
    /// and sets championshipId when the read string is non-null.
    /// </summary>
    private static Assets.Code.Model.Proto.ChampionshipRewardMessage Read(Assets.Code.Model.Proto.ChampionshipRewardMessage instance, ProtoBuf.ProtoReader source) {
      int num;
      while ((num = source.ReadFieldHeader()) > 0) {
        switch (num) {
          case 1:
            if ((object) instance == null) {
              Assets.Code.Model.Proto.ChampionshipRewardMessage rewardMessage = new Assets.Code.Model.Proto.ChampionshipRewardMessage();
              ProtoBuf.ProtoReader.NoteObject((object) rewardMessage, source);
              instance = rewardMessage;
            }
            int num1 = source.ReadInt32();
            instance.place = num1;
            // Setting the flag here keeps a read-then-write round trip from dropping place, since
            // Write checks placeSpecified.
            instance.placeSpecified = true;
            continue;
          case 2:
            if ((object) instance == null) {
              Assets.Code.Model.Proto.ChampionshipRewardMessage rewardMessage = new Assets.Code.Model.Proto.ChampionshipRewardMessage();
              ProtoBuf.ProtoReader.NoteObject((object) rewardMessage, source);
              instance = rewardMessage;
            }
            // The existing reward is handed to the ClaimableReward Read, so repeated field-2
            // records combine into one object.
            Assets.Code.Model.Proto.ClaimableReward claimableReward1 = instance.reward;
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
            Assets.Code.Model.Proto.ClaimableReward claimableReward2 = ProtoSerializer.Read(claimableReward1, source);
            ProtoBuf.ProtoReader.EndSubItem(token, source);
            Assets.Code.Model.Proto.ClaimableReward claimableReward3 = claimableReward2;
            if (claimableReward3 != null) {
              instance.reward = claimableReward3;
              continue;
            }
            continue;
          case 3:
            if ((object) instance == null) {
              Assets.Code.Model.Proto.ChampionshipRewardMessage rewardMessage = new Assets.Code.Model.Proto.ChampionshipRewardMessage();
              ProtoBuf.ProtoReader.NoteObject((object) rewardMessage, source);
              instance = rewardMessage;
            }
            // Assignment is skipped for a null result, so an existing championshipId stays as it
            // was.
            string championshipId = source.ReadString();
            if (championshipId != null) {
              instance.championshipId = championshipId;
              continue;
            }
            continue;
          default:
            if ((object) instance == null) {
              Assets.Code.Model.Proto.ChampionshipRewardMessage rewardMessage = new Assets.Code.Model.Proto.ChampionshipRewardMessage();
              ProtoBuf.ProtoReader.NoteObject((object) rewardMessage, source);
              instance = rewardMessage;
            }
            source.AppendExtensionData((ProtoBuf.IExtensible) instance);
            continue;
        }
      }
      if ((object) instance == null) {
        Assets.Code.Model.Proto.ChampionshipRewardMessage rewardMessage = new Assets.Code.Model.Proto.ChampionshipRewardMessage();
        ProtoBuf.ProtoReader.NoteObject((object) rewardMessage, source);
        instance = rewardMessage;
      }
      return instance;
    }
    /// <summary>
    /// Both fields are optional behind Specified flags. With neither flag set, only stored
    /// extension data is written, possibly nothing.
    /// </summary>
    private static void Write(Assets.Code.Model.Proto.ChampionshipScoreUpdatedMessage instance, ProtoBuf.ProtoWriter dest) {
      if ((object) instance.GetType() != typeof (Assets.Code.Model.Proto.ChampionshipScoreUpdatedMessage))
        ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (Assets.Code.Model.Proto.ChampionshipScoreUpdatedMessage), instance.GetType());
      // For place = 5 with placeSpecified true, the output starts with tag byte 8 and then the
      // varint 5.
      if (instance.placeSpecified) {
        int place = instance.place;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(place, dest);
      }
      if (instance.scoreSpecified) {
        int score = instance.score;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(score, dest);
      }
      ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible) instance, dest);
    }
    /// <summary>
    /// Each known field sets its value and its Specified flag together. Write reproduces exactly
    /// the fields that were present in the input.
    /// </summary>
    private static Assets.Code.Model.Proto.ChampionshipScoreUpdatedMessage Read(Assets.Code.Model.Proto.ChampionshipScoreUpdatedMessage instance, ProtoBuf.ProtoReader source) {
      int num;
      while ((num = source.ReadFieldHeader()) > 0) {
        switch (num) {
          case 1:
            if ((object) instance == null) {
              Assets.Code.Model.Proto.ChampionshipScoreUpdatedMessage scoreUpdatedMessage = new Assets.Code.Model.Proto.ChampionshipScoreUpdatedMessage();
              ProtoBuf.ProtoReader.NoteObject((object) scoreUpdatedMessage, source);
              instance = scoreUpdatedMessage;
            }
            int num1 = source.ReadInt32();
            instance.place = num1;
            instance.placeSpecified = true;
            continue;
          case 2:
            if ((object) instance == null) {
              Assets.Code.Model.Proto.ChampionshipScoreUpdatedMessage scoreUpdatedMessage = new Assets.Code.Model.Proto.ChampionshipScoreUpdatedMessage();
              ProtoBuf.ProtoReader.NoteObject((object) scoreUpdatedMessage, source);
              instance = scoreUpdatedMessage;
            }
            int num2 = source.ReadInt32();
            instance.score = num2;
            // scoreSpecified set alongside score. A score field that never arrives leaves the flag
            // and the value as they were on the given instance.
            instance.scoreSpecified = true;
            continue;
          default:
            if ((object) instance == null) {
              Assets.Code.Model.Proto.ChampionshipScoreUpdatedMessage scoreUpdatedMessage = new Assets.Code.Model.Proto.ChampionshipScoreUpdatedMessage();
              ProtoBuf.ProtoReader.NoteObject((object) scoreUpdatedMessage, source);
              instance = scoreUpdatedMessage;
            }
            source.AppendExtensionData((ProtoBuf.IExtensible) instance);
            continue;
        }
      }
      // With no fields present, a new message is returned with both Specified flags at their
      // defaults.
      if ((object) instance == null) {
        Assets.Code.Model.Proto.ChampionshipScoreUpdatedMessage scoreUpdatedMessage = new Assets.Code.Model.Proto.ChampionshipScoreUpdatedMessage();
        ProtoBuf.ProtoReader.NoteObject((object) scoreUpdatedMessage, source);
        instance = scoreUpdatedMessage;
      }
      return instance;
    }
    /// <summary>
    /// Status goes out first as field 1 and is always written. The nested clan info follows as
    /// field 2 only when it is non-null, then any extension data.
    /// </summary>
    private static void Write(Assets.Code.Model.Proto.ChangeClanMemberRoleReply instance, ProtoBuf.ProtoWriter dest) {
      if ((object) instance.GetType() != typeof (Assets.Code.Model.Proto.ChangeClanMemberRoleReply))
        ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (Assets.Code.Model.Proto.ChangeClanMemberRoleReply), instance.GetType());
      // Status is a nested enum. Its values pass through the explicit mapping below instead of a
      // direct cast to int.
      Assets.Code.Model.Proto.ChangeClanMemberRoleReply.Status status = instance.status;
      ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
      // Each status is mapped by name to a fixed wire number: SUCCESS 1, FAILED_ROLE_VALUE_IS_TOO_HIGH 2,
      // FAILED_ROLE_VALUE_IS_TOO_LOW 3, FAILED_MEMBER_MULTIPLIER_IS_HIGH 4. The bytes sent therefore do not depend on the
      // enum's own numeric values. A new enum member needs its own case here, or writing it
      // throws.
      switch (status) {
        case Assets.Code.Model.Proto.ChangeClanMemberRoleReply.Status.SUCCESS:
          ProtoBuf.ProtoWriter.WriteInt32(1, dest);
          break;
        case Assets.Code.Model.Proto.ChangeClanMemberRoleReply.Status.FAILED_ROLE_VALUE_IS_TOO_HIGH:
          ProtoBuf.ProtoWriter.WriteInt32(2, dest);
          break;
        case Assets.Code.Model.Proto.ChangeClanMemberRoleReply.Status.FAILED_ROLE_VALUE_IS_TOO_LOW:
          ProtoBuf.ProtoWriter.WriteInt32(3, dest);
          break;
        case Assets.Code.Model.Proto.ChangeClanMemberRoleReply.Status.FAILED_MEMBER_MULTIPLIER_IS_HIGH:
          ProtoBuf.ProtoWriter.WriteInt32(4, dest);
          break;
        default:
          ProtoBuf.ProtoWriter.ThrowEnumException(dest, (object) status);
          break;
      }
      // The clan info is written as a length-delimited sub-message through the DetailedClanInfo
      // Write overload.
      Assets.Code.Model.Proto.DetailedClanInfo info = instance.info;
      if (info != null) {
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
        ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem((object) info, dest);
        ProtoSerializer.Write(info, dest);
        ProtoBuf.ProtoWriter.EndSubItem(token, dest);
      }
      // Extension data comes last, after status and info, as in every other Write here.
      ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible) instance, dest);
    }
  }
