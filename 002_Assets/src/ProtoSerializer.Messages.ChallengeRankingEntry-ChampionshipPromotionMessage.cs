/*
 * Converts a set of challenge and championship message classes to and from the protobuf wire
 * format, as members of a TypeModel subclass. Each Write first rejects any object that is not
 * exactly the expected class. It then emits the known fields by number and wire type, and ends
 * with the unknown fields kept on the instance. Each Read loops over field headers until the
 * message or sub-item ends. It creates and registers the target object on first need, sends known
 * fields to members and everything else to extension data, and always returns a non-null object,
 * even for empty input. Nested messages are framed by StartSubItem and EndSubItem and handled by
 * the matching overload, and ChallengeStatusReply.State is mapped to fixed wire numbers in both
 * directions.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class ProtoSerializer : TypeModel {
   /// <summary>
   /// Merges the wire fields into instance, or into a new entry when instance is null, and returns
   /// it. Fields 1 and 3 are varint ints stored in place and points. Fields 2 and 4 are
   /// length-delimited sub-messages read into playerInfo and gearInfo. When a field repeats on the
   /// wire, each occurrence overwrites the last, so the final place value wins.
   /// </summary>
   static Assets.Code.Model.Proto.ChallengeRankingEntry Read(Assets.Code.Model.Proto.ChallengeRankingEntry instance, ProtoBuf.ProtoReader reader) {
      int num;
      // ReadFieldHeader gives the next field number, or zero when the current message or sub-item
      // has no more bytes, and that zero ends the loop.
      while ((num = reader.ReadFieldHeader()) > 0) {
         int field = num;
         switch (field) {
            case 1: {
                  // Every case repeats this lazy creation, so whichever field arrives first
                  // creates the entry. NoteObject registers the new object with the reader before
                  // any value is stored in it.
                  if (instance == null) {
                     global::Assets.Code.Model.Proto.ChallengeRankingEntry obj;
                     ProtoBuf.ProtoReader.NoteObject(
                        obj = new global::Assets.Code.Model.Proto.ChallengeRankingEntry(), reader);
                     instance = obj;
                  }
                  // ReadInt32 decodes a varint. For example, the bytes 08 07 are tag 0x08, which
                  // is field 1 as a varint, followed by 7, so place becomes 7.
                  global::System.Int32 tmp = reader.ReadInt32();
                  instance.place = tmp;
                  continue;
               }
            case 2: {
                  if (instance == null) {
                     global::Assets.Code.Model.Proto.ChallengeRankingEntry obj;
                     ProtoBuf.ProtoReader.NoteObject(
                        obj = new global::Assets.Code.Model.Proto.ChallengeRankingEntry(), reader);
                     instance = obj;
                  }
                  // The current playerInfo is passed to the nested Read, so fields merge into an
                  // existing object instead of replacing it. When playerInfo is null, the nested
                  // Read builds a new one.
                  global::Assets.Code.Model.Proto.PlayerGeneralInfo subValue =
                     instance.playerInfo;
                  // StartSubItem reads the length prefix and limits the reader to that many bytes,
                  // so the nested Read loop stops at the sub-message boundary. EndSubItem must
                  // follow with the same token to restore the outer limit.
                  ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                  global::Assets.Code.Model.Proto.PlayerGeneralInfo newSubValue =
                     ProtoSerializer.Read(subValue, reader);
                  ProtoBuf.ProtoReader.EndSubItem(token, reader);
                  // Only a non-null result replaces the member, so this field never clears an
                  // existing playerInfo.
                  if (newSubValue != null) {
                     instance.playerInfo = newSubValue;
                  }
                  continue;
               }
            case 3: {
                  if (instance == null) {
                     global::Assets.Code.Model.Proto.ChallengeRankingEntry obj;
                     ProtoBuf.ProtoReader.NoteObject(
                        obj = new global::Assets.Code.Model.Proto.ChallengeRankingEntry(), reader);
                     instance = obj;
                  }
                  global::System.Int32 tmp = reader.ReadInt32();
                  instance.points = tmp;
                  continue;
               }
            case 4: {
                  if (instance == null) {
                     global::Assets.Code.Model.Proto.ChallengeRankingEntry obj;
                     ProtoBuf.ProtoReader.NoteObject(
                        obj = new global::Assets.Code.Model.Proto.ChallengeRankingEntry(), reader);
                     instance = obj;
                  }
                  // Same merge pattern as field 2, applied to gearInfo with the
                  // ExtendedGearSimpleInfo overload.
                  global::Assets.Code.Model.Proto.ExtendedGearSimpleInfo subValue =
                     instance.gearInfo;
                  ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                  global::Assets.Code.Model.Proto.ExtendedGearSimpleInfo newSubValue =
                     ProtoSerializer.Read(subValue, reader);
                  ProtoBuf.ProtoReader.EndSubItem(token, reader);
                  if (newSubValue != null) {
                     instance.gearInfo = newSubValue;
                  }
                  continue;
               }
            default: {
                  if (instance == null) {
                     global::Assets.Code.Model.Proto.ChallengeRankingEntry obj;
                     ProtoBuf.ProtoReader.NoteObject(
                        obj = new global::Assets.Code.Model.Proto.ChallengeRankingEntry(), reader);
                     instance = obj;
                  }
                  // AppendExtensionData consumes the unrecognised field's payload and stores it on
                  // the instance. The loop then continues at the next header, and Write can emit
                  // the field again later.
                  reader.AppendExtensionData(instance);
                  continue;
               }
         }
      }
      // An empty message ends the loop before any case runs, so the default-constructed entry
      // created here is what the caller receives instead of null.
      if (instance == null) {
         global::Assets.Code.Model.Proto.ChallengeRankingEntry obj;
         ProtoBuf.ProtoReader.NoteObject(
            obj = new global::Assets.Code.Model.Proto.ChallengeRankingEntry(), reader);
         instance = obj;
      }
      return instance;
   }
   /// <summary>
   /// Emits ChallengeRankingReply as field 2 (ranking) when it is set, followed by the kept unknown
   /// fields. This type neither writes nor reads a field 1.
   /// </summary>
   static void Write(Assets.Code.Model.Proto.ChallengeRankingReply obj, ProtoBuf.ProtoWriter dest) {
      global::Assets.Code.Model.Proto.ChallengeRankingReply instance =
         (global::Assets.Code.Model.Proto.ChallengeRankingReply)obj;
      // Only the exact class passes. A derived object throws here, before any byte is written.
      if (instance.GetType() != typeof(global::Assets.Code.Model.Proto.ChallengeRankingReply)) {
         ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(
            typeof(global::Assets.Code.Model.Proto.ChallengeRankingReply), instance.GetType());
      }
      // A null ranking writes nothing, so the receiver sees the field as absent and its Read keeps
      // whatever ranking the target already held.
      global::Assets.Code.Model.Proto.ChallengeRanking tmp40 = instance.ranking;
      if (tmp40 != null) {
         // The tag byte is (2 << 3) | 2 = 0x12, which means field 2 with a length-delimited
         // payload.
         ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
         // StartSubItem reserves room for the length prefix, and EndSubItem fills it in once the
         // nested ChallengeRanking Write has produced its bytes. The two calls must stay paired
         // around that Write.
         ProtoBuf.SubItemToken token41 =
            ProtoBuf.ProtoWriter.StartSubItem(tmp40, dest);
         ProtoSerializer.Write(tmp40, dest);
         ProtoBuf.ProtoWriter.EndSubItem(token41, dest);
      }
      // Unknown fields kept by an earlier Read are written after all known fields.
      ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
   }
   /// <summary>
   /// Reads ChallengeRankingReply by merging each field 2 into the existing ranking. Every other
   /// field number, including 1, becomes extension data.
   /// </summary>
   static global::Assets.Code.Model.Proto.ChallengeRankingReply Read(
      global::Assets.Code.Model.Proto.ChallengeRankingReply instance, ProtoBuf.ProtoReader reader) {
      int num;
      // The nested ChallengeRanking Read runs its own copy of this loop inside the sub-item
      // bounds, so a zero header there ends only the inner message.
      while ((num = reader.ReadFieldHeader()) > 0) {
         int field = num;
         switch (field) {
            case 2: {
                  if (instance == null) {
                     global::Assets.Code.Model.Proto.ChallengeRankingReply obj;
                     ProtoBuf.ProtoReader.NoteObject(
                        obj = new global::Assets.Code.Model.Proto.ChallengeRankingReply(), reader);
                     instance = obj;
                  }
                  global::Assets.Code.Model.Proto.ChallengeRanking subValue =
                     instance.ranking;
                  ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                  global::Assets.Code.Model.Proto.ChallengeRanking newSubValue =
                     ProtoSerializer.Read(subValue, reader);
                  ProtoBuf.ProtoReader.EndSubItem(token, reader);
                  // As in the entry reader, a null result leaves the current ranking in place.
                  if (newSubValue != null) {
                     instance.ranking = newSubValue;
                  }
                  continue;
               }
            default: {
                  if (instance == null) {
                     global::Assets.Code.Model.Proto.ChallengeRankingReply obj;
                     ProtoBuf.ProtoReader.NoteObject(
                        obj = new global::Assets.Code.Model.Proto.ChallengeRankingReply(), reader);
                     instance = obj;
                  }
                  reader.AppendExtensionData(instance);
                  continue;
               }
         }
      }
      if (instance == null) {
         global::Assets.Code.Model.Proto.ChallengeRankingReply obj;
         ProtoBuf.ProtoReader.NoteObject(
            obj = new global::Assets.Code.Model.Proto.ChallengeRankingReply(), reader);
         instance = obj;
      }
      return instance;
   }
   /// <summary>
   /// Field 1 is challengeId, written when it is not null, followed by the unknown fields kept
   /// from an earlier read.
   /// </summary>
   static void Write(Assets.Code.Model.Proto.ChallengeRankingRequest obj, ProtoBuf.ProtoWriter dest) {
      global::Assets.Code.Model.Proto.ChallengeRankingRequest instance =
         (global::Assets.Code.Model.Proto.ChallengeRankingRequest)obj;
      if (instance.GetType() != typeof(global::Assets.Code.Model.Proto.ChallengeRankingRequest)) {
         ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(
            typeof(global::Assets.Code.Model.Proto.ChallengeRankingRequest), instance.GetType());
      }
      {
         // A null challengeId writes nothing. An empty string still writes field 1 with zero
         // length, as the bytes 0A 00.
         global::System.String tmp = instance.challengeId;
         if (tmp != null) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
            ProtoBuf.ProtoWriter.WriteString(tmp, dest);
         }
      }
      ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
   }
   /// <summary>
   /// Field 1 is challengeId; every other field read is kept as extension data, and an empty
   /// message still yields a new instance.
   /// </summary>
   static global::Assets.Code.Model.Proto.ChallengeRankingRequest Read(
      global::Assets.Code.Model.Proto.ChallengeRankingRequest instance,
      ProtoBuf.ProtoReader reader) {
      int num;
      // Every field but challengeId is unknown to this type, so each one goes to extension data
      // and none is dropped.
      while ((num = reader.ReadFieldHeader()) > 0) {
         int field = num;
         // The instance is created once before the switch, covering both the known field and the
         // default case.
         if (instance == null) {
            global::Assets.Code.Model.Proto.ChallengeRankingRequest obj;
            ProtoBuf.ProtoReader.NoteObject(
               obj = new global::Assets.Code.Model.Proto.ChallengeRankingRequest(), reader);
            instance = obj;
         }
         switch (field) {
            case 1: {
                  global::System.String tmp = reader.ReadString();
                  // A non-null string replaces challengeId. If field 1 appears twice, the second
                  // value is the one kept.
                  if (tmp != null) {
                     instance.challengeId = tmp;
                  }
                  continue;
               }
            default: {
                  reader.AppendExtensionData(instance);
                  continue;
               }
         }
      }
      // Reached when the request arrived with no fields at all, which yields a request with
      // challengeId left as the constructor set it.
      if (instance == null) {
         global::Assets.Code.Model.Proto.ChallengeRankingRequest obj;
         ProtoBuf.ProtoReader.NoteObject(
            obj = new global::Assets.Code.Model.Proto.ChallengeRankingRequest(), reader);
         instance = obj;
      }
      return instance;
   }
   /// <summary>
   /// The refresh reply and request and the reward-claim reply have no known fields and only
   /// carry unknown fields through; the reward-claim request carries challengeId as field 1.
   /// </summary>
   static void Write(Assets.Code.Model.Proto.ChallengeRefreshReply obj, ProtoBuf.ProtoWriter dest) {
      global::Assets.Code.Model.Proto.ChallengeRefreshReply instance =
         (global::Assets.Code.Model.Proto.ChallengeRefreshReply)obj;
      if (instance.GetType() != typeof(global::Assets.Code.Model.Proto.ChallengeRefreshReply)) {
         ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(
            typeof(global::Assets.Code.Model.Proto.ChallengeRefreshReply), instance.GetType());
      }
      ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
   }
   static global::Assets.Code.Model.Proto.ChallengeRefreshReply Read(
      global::Assets.Code.Model.Proto.ChallengeRefreshReply instance, ProtoBuf.ProtoReader reader) {
      int num;
      // Every header, whatever its number, goes straight to AppendExtensionData, so a read
      // followed by a write reproduces the unknown fields that arrived.
      while ((num = reader.ReadFieldHeader()) > 0) {
         int field = num;
         if (instance == null) {
            global::Assets.Code.Model.Proto.ChallengeRefreshReply obj;
            ProtoBuf.ProtoReader.NoteObject(
               obj = new global::Assets.Code.Model.Proto.ChallengeRefreshReply(), reader);
            instance = obj;
         }
         reader.AppendExtensionData(instance);
      }
      if (instance == null) {
         global::Assets.Code.Model.Proto.ChallengeRefreshReply obj;
         ProtoBuf.ProtoReader.NoteObject(
            obj = new global::Assets.Code.Model.Proto.ChallengeRefreshReply(), reader);
         instance = obj;
      }
      return instance;
   }
   /// <summary>
   /// The refresh request has only extension data to write, so one with no kept unknown fields is
   /// encoded as an empty message.
   /// </summary>
   static void Write(Assets.Code.Model.Proto.ChallengeRefreshRequest obj, ProtoBuf.ProtoWriter dest) {
      global::Assets.Code.Model.Proto.ChallengeRefreshRequest instance =
         (global::Assets.Code.Model.Proto.ChallengeRefreshRequest)obj;
      if (instance.GetType() != typeof(global::Assets.Code.Model.Proto.ChallengeRefreshRequest)) {
         ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(
            typeof(global::Assets.Code.Model.Proto.ChallengeRefreshRequest), instance.GetType());
      }
      ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
   }
   static global::Assets.Code.Model.Proto.ChallengeRefreshRequest Read(
      global::Assets.Code.Model.Proto.ChallengeRefreshRequest instance,
      ProtoBuf.ProtoReader reader) {
      int num;
      // Same pass-through loop as the refresh reply. No field number is interpreted.
      while ((num = reader.ReadFieldHeader()) > 0) {
         int field = num;
         if (instance == null) {
            global::Assets.Code.Model.Proto.ChallengeRefreshRequest obj;
            ProtoBuf.ProtoReader.NoteObject(
               obj = new global::Assets.Code.Model.Proto.ChallengeRefreshRequest(), reader);
            instance = obj;
         }
         reader.AppendExtensionData(instance);
      }
      if (instance == null) {
         global::Assets.Code.Model.Proto.ChallengeRefreshRequest obj;
         ProtoBuf.ProtoReader.NoteObject(
            obj = new global::Assets.Code.Model.Proto.ChallengeRefreshRequest(), reader);
         instance = obj;
      }
      return instance;
   }
   static void Write(Assets.Code.Model.Proto.ChallengeRewardClaimReply obj,
      ProtoBuf.ProtoWriter dest) {
      global::Assets.Code.Model.Proto.ChallengeRewardClaimReply instance =
         (global::Assets.Code.Model.Proto.ChallengeRewardClaimReply)obj;
      if (instance.GetType() !=
          typeof(global::Assets.Code.Model.Proto.ChallengeRewardClaimReply)) {
         ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(
            typeof(global::Assets.Code.Model.Proto.ChallengeRewardClaimReply), instance.GetType());
      }
      ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
   }
   static global::Assets.Code.Model.Proto.ChallengeRewardClaimReply Read(
      global::Assets.Code.Model.Proto.ChallengeRewardClaimReply instance,
      ProtoBuf.ProtoReader reader) {
      int num;
      while ((num = reader.ReadFieldHeader()) > 0) {
         int field = num;
         if (instance == null) {
            global::Assets.Code.Model.Proto.ChallengeRewardClaimReply obj;
            ProtoBuf.ProtoReader.NoteObject(
               obj = new global::Assets.Code.Model.Proto.ChallengeRewardClaimReply(), reader);
            instance = obj;
         }
         // The instance exists by this point because the null check above runs on every pass, so
         // the extension data always has a target object.
         reader.AppendExtensionData(instance);
      }
      if (instance == null) {
         global::Assets.Code.Model.Proto.ChallengeRewardClaimReply obj;
         ProtoBuf.ProtoReader.NoteObject(
            obj = new global::Assets.Code.Model.Proto.ChallengeRewardClaimReply(), reader);
         instance = obj;
      }
      return instance;
   }
   /// <summary>
   /// Same layout as ChallengeRankingRequest: the string challengeId goes out as field 1 only when
   /// it is non-null.
   /// </summary>
   static void Write(Assets.Code.Model.Proto.ChallengeRewardClaimRequest obj,
      ProtoBuf.ProtoWriter dest) {
      global::Assets.Code.Model.Proto.ChallengeRewardClaimRequest instance =
         (global::Assets.Code.Model.Proto.ChallengeRewardClaimRequest)obj;
      if (instance.GetType() !=
          typeof(global::Assets.Code.Model.Proto.ChallengeRewardClaimRequest)) {
         ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(
            typeof(global::Assets.Code.Model.Proto.ChallengeRewardClaimRequest), instance.GetType());
      }
      {
         global::System.String tmp = instance.challengeId;
         if (tmp != null) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
            ProtoBuf.ProtoWriter.WriteString(tmp, dest);
         }
      }
      ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
   }
   static global::Assets.Code.Model.Proto.ChallengeRewardClaimRequest Read(
      global::Assets.Code.Model.Proto.ChallengeRewardClaimRequest instance,
      ProtoBuf.ProtoReader reader) {
      int num;
      while ((num = reader.ReadFieldHeader()) > 0) {
         int field = num;
         if (instance == null) {
            global::Assets.Code.Model.Proto.ChallengeRewardClaimRequest obj;
            ProtoBuf.ProtoReader.NoteObject(
               obj = new global::Assets.Code.Model.Proto.ChallengeRewardClaimRequest(), reader);
            instance = obj;
         }
         // Field 1 fills challengeId and all other field numbers are kept as extension data, so no
         // field is skipped without being stored.
         switch (field) {
            case 1: {
                  global::System.String tmp = reader.ReadString();
                  if (tmp != null) {
                     instance.challengeId = tmp;
                  }
                  continue;
               }
            default: {
                  reader.AppendExtensionData(instance);
                  continue;
               }
         }
      }
      if (instance == null) {
         global::Assets.Code.Model.Proto.ChallengeRewardClaimRequest obj;
         ProtoBuf.ProtoReader.NoteObject(
            obj = new global::Assets.Code.Model.Proto.ChallengeRewardClaimRequest(), reader);
         instance = obj;
      }
      return instance;
   }
   /// <summary>
   /// ChallengeScoreUpdatedMessage has no presence flags, so place and score are both written even
   /// when zero. For example, place 3 and score 1200 give 08 03 10 B0 09, where 1200 takes two
   /// varint bytes.
   /// </summary>
   static void Write(Assets.Code.Model.Proto.ChallengeScoreUpdatedMessage obj,
      ProtoBuf.ProtoWriter dest) {
      global::Assets.Code.Model.Proto.ChallengeScoreUpdatedMessage instance =
         (global::Assets.Code.Model.Proto.ChallengeScoreUpdatedMessage)obj;
      if (instance.GetType() !=
          typeof(global::Assets.Code.Model.Proto.ChallengeScoreUpdatedMessage)) {
         ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(
            typeof(global::Assets.Code.Model.Proto.ChallengeScoreUpdatedMessage), instance.GetType());
      }
      {
         // WriteInt32 sign-extends a negative value to 64 bits, so a negative place takes ten
         // varint bytes on the wire.
         int tmp = instance.place;
         ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
         ProtoBuf.ProtoWriter.WriteInt32(tmp, dest);
      }
      {
         int tmp = instance.score;
         ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
         ProtoBuf.ProtoWriter.WriteInt32(tmp, dest);
      }
      // Kept unknown fields follow the two known ones.
      ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
   }
   /// <summary>
   /// If field 1 or 2 is missing from the input, place or score keeps the value already on the
   /// target instance. For a new instance, that is whatever its constructor set.
   /// </summary>
   static global::Assets.Code.Model.Proto.ChallengeScoreUpdatedMessage Read(
      global::Assets.Code.Model.Proto.ChallengeScoreUpdatedMessage instance,
      ProtoBuf.ProtoReader reader) {
      int num;
      while ((num = reader.ReadFieldHeader()) > 0) {
         int field = num;
         switch (field) {
            case 1: {
                  if (instance == null) {
                     global::Assets.Code.Model.Proto.ChallengeScoreUpdatedMessage obj;
                     ProtoBuf.ProtoReader.NoteObject(
                        obj = new global::Assets.Code.Model.Proto.ChallengeScoreUpdatedMessage(),
                        reader);
                     instance = obj;
                  }
                  // A repeated field 1 overwrites place, so only the last value on the wire
                  // remains.
                  global::System.Int32 tmp = reader.ReadInt32();
                  instance.place = tmp;
                  continue;
               }
            case 2: {
                  if (instance == null) {
                     global::Assets.Code.Model.Proto.ChallengeScoreUpdatedMessage obj;
                     ProtoBuf.ProtoReader.NoteObject(
                        obj = new global::Assets.Code.Model.Proto.ChallengeScoreUpdatedMessage(),
                        reader);
                     instance = obj;
                  }
                  global::System.Int32 tmp = reader.ReadInt32();
                  instance.score = tmp;
                  continue;
               }
            default: {
                  if (instance == null) {
                     global::Assets.Code.Model.Proto.ChallengeScoreUpdatedMessage obj;
                     ProtoBuf.ProtoReader.NoteObject(
                        obj = new global::Assets.Code.Model.Proto.ChallengeScoreUpdatedMessage(),
                        reader);
                     instance = obj;
                  }
                  reader.AppendExtensionData(instance);
                  continue;
               }
         }
      }
      // An empty input yields a new message with both ints left unset by this reader.
      if (instance == null) {
         global::Assets.Code.Model.Proto.ChallengeScoreUpdatedMessage obj;
         ProtoBuf.ProtoReader.NoteObject(
            obj = new global::Assets.Code.Model.Proto.ChallengeScoreUpdatedMessage(), reader);
         instance = obj;
      }
      return instance;
   }
   /// <summary>
   /// Writes state first and unconditionally. Fields 2 to 5 follow only when their Specified flags
   /// are true, then each list part as its own field 6, then the kept unknown fields.
   /// </summary>
   static void Write(Assets.Code.Model.Proto.ChallengeStatusReply obj, ProtoBuf.ProtoWriter dest) {
      global::Assets.Code.Model.Proto.ChallengeStatusReply instance =
         (global::Assets.Code.Model.Proto.ChallengeStatusReply)obj;
      if (instance.GetType() != typeof(global::Assets.Code.Model.Proto.ChallengeStatusReply)) {
         ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(
            typeof(global::Assets.Code.Model.Proto.ChallengeStatusReply), instance.GetType());
      }
      {
         // state has no presence flag, so field 1 is always written and must hold one of the six
         // mapped values.
         global::Assets.Code.Model.Proto.ChallengeStatusReply.State tmp =
            instance.state;
         ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
         // Wire numbers are fixed here: Unavailable is 1, Open 2, Closed 3, Completed 4, Live 5 and
         // Locked 6, whatever the enum's underlying values are. Any other value throws after field header 1 is already
         // written, so the output must then be discarded. This mapping must match the reader below
         // and the standalone enum Write and Read.
         switch (tmp) {
            case Assets.Code.Model.Proto.ChallengeStatusReply.State.Unavailable: {
                  ProtoBuf.ProtoWriter.WriteInt32(1, dest);
                  break;
               }
            case Assets.Code.Model.Proto.ChallengeStatusReply.State.Open: {
                  ProtoBuf.ProtoWriter.WriteInt32(2, dest);
                  break;
               }
            case Assets.Code.Model.Proto.ChallengeStatusReply.State.Closed: {
                  ProtoBuf.ProtoWriter.WriteInt32(3, dest);
                  break;
               }
            case Assets.Code.Model.Proto.ChallengeStatusReply.State.Completed: {
                  ProtoBuf.ProtoWriter.WriteInt32(4, dest);
                  break;
               }
            case Assets.Code.Model.Proto.ChallengeStatusReply.State.Live: {
                  ProtoBuf.ProtoWriter.WriteInt32(5, dest);
                  break;
               }
            case Assets.Code.Model.Proto.ChallengeStatusReply.State.Locked: {
                  ProtoBuf.ProtoWriter.WriteInt32(6, dest);
                  break;
               }
            default: {
                  ProtoBuf.ProtoWriter.ThrowEnumException(dest, tmp);
                  break;
               }
         }
      }
      // Field 2 needs both the flag and a non-null string. A true flag with a null challengeId
      // writes nothing.
      if (instance.challengeIdSpecified) {
         global::System.String tmp = instance.challengeId;
         if (tmp != null) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
            ProtoBuf.ProtoWriter.WriteString(tmp, dest);
         }
      }
      // With timeToEndSpecified true and timeToEnd = 300, this writes 18 AC 02: tag 0x18 for field
      // 3 as a varint, then 300 as two varint bytes. A false flag skips the field even when the
      // value is non-zero.
      if (instance.timeToEndSpecified) {
         int tmp40 = instance.timeToEnd;
         ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
         ProtoBuf.ProtoWriter.WriteInt32(tmp40, dest);
      }
      // With the flag false, place is left off the wire entirely, so a zero place and an unknown
      // place can be told apart by the receiver.
      if (instance.placeSpecified) {
         int tmp41 = instance.place;
         ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
         ProtoBuf.ProtoWriter.WriteInt32(tmp41, dest);
      }
      if (instance.timeToAutoClaimSpecified) {
         int tmp42 = instance.timeToAutoClaim;
         ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, dest);
         ProtoBuf.ProtoWriter.WriteInt32(tmp42, dest);
      }
      // challengeStatuses is enumerated with no null check, so it must hold a list (possibly
      // empty) before Write runs. Each part becomes its own length-delimited field 6 entry with
      // tag 0x32, in list order, and an empty list writes nothing.
      foreach (global::Assets.Code.Model.Proto.ChallengeStatusReplyPart part in instance.challengeStatuses) {
         ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.String, dest);
         ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(part, dest);
         // This call resolves to the ChallengeStatusReplyPart overload, which writes the part's
         // fields inside the sub-item bounds.
         Write(part, dest);
         ProtoBuf.ProtoWriter.EndSubItem(token, dest);
      }
      // Kept unknown fields come after the repeated parts.
      ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
   }
   /// <summary>
   /// Field 1 goes through the enum mapping. Fields 2 to 5 store their value and raise the matching
   /// Specified flag. Each field 6 appends one decoded part, and other numbers become extension
   /// data.
   /// </summary>
   static global::Assets.Code.Model.Proto.ChallengeStatusReply Read(
      global::Assets.Code.Model.Proto.ChallengeStatusReply instance, ProtoBuf.ProtoReader reader) {
      // state lives across loop passes and is assigned only by the six known wire values. Because
      // the default case throws, instance.state is only ever set from a mapped value.
      global::Assets.Code.Model.Proto.ChallengeStatusReply.State state = default;
      int num;
      while ((num = reader.ReadFieldHeader()) > 0) {
         int field = num;
         switch (field) {
            case 1: {
                  if (instance == null) {
                     global::Assets.Code.Model.Proto.ChallengeStatusReply obj;
                     ProtoBuf.ProtoReader.NoteObject(
                        obj = new global::Assets.Code.Model.Proto.ChallengeStatusReply(), reader);
                     instance = obj;
                  }
                  // Wire values outside 1..6 throw instead of going to extension data, so a state
                  // added on the sending side fails the whole message rather than being kept. The
                  // field number in num is no longer needed, so it is reused to hold the wire
                  // value for the error.
                  switch ((num = reader.ReadInt32())) {
                     case 1:
                        state = global::Assets.Code.Model.Proto.ChallengeStatusReply.State.Unavailable;
                        break;
                     case 2:
                        state = global::Assets.Code.Model.Proto.ChallengeStatusReply.State.Open;
                        break;
                     case 3:
                        state = global::Assets.Code.Model.Proto.ChallengeStatusReply.State.Closed;
                        break;
                     case 4:
                        state = global::Assets.Code.Model.Proto.ChallengeStatusReply.State.Completed;
                        break;
                     case 5:
                        state = global::Assets.Code.Model.Proto.ChallengeStatusReply.State.Live;
                        break;
                     case 6:
                        state = global::Assets.Code.Model.Proto.ChallengeStatusReply.State.Locked;
                        break;
                     default:
                        reader.ThrowEnumException(
                           typeof(global::Assets.Code.Model.Proto.ChallengeStatusReply.State), num);
                        break;
                  }
                  // A repeated field 1 overwrites state, so the last value on the wire wins.
                  instance.state = state;
                  continue;
               }
            case 2: {
                  if (instance == null) {
                     global::Assets.Code.Model.Proto.ChallengeStatusReply obj;
                     ProtoBuf.ProtoReader.NoteObject(
                        obj = new global::Assets.Code.Model.Proto.ChallengeStatusReply(), reader);
                     instance = obj;
                  }
                  global::System.String tmp = reader.ReadString();
                  if (tmp != null) {
                     instance.challengeId = tmp;
                  }
                  // The flag is raised even if ReadString returned null, so on a later Write only
                  // the null check keeps field 2 off the wire.
                  instance.challengeIdSpecified = true;
                  continue;
               }
            case 3: {
                  if (instance == null) {
                     global::Assets.Code.Model.Proto.ChallengeStatusReply obj;
                     ProtoBuf.ProtoReader.NoteObject(
                        obj = new global::Assets.Code.Model.Proto.ChallengeStatusReply(), reader);
                     instance = obj;
                  }
                  global::System.Int32 tmp = reader.ReadInt32();
                  instance.timeToEnd = tmp;
                  // Setting the flag together with the value lets Write emit field 3 again after a
                  // round trip. A wire value of 0 still counts as present.
                  instance.timeToEndSpecified = true;
                  continue;
               }
            case 4: {
                  if (instance == null) {
                     global::Assets.Code.Model.Proto.ChallengeStatusReply obj;
                     ProtoBuf.ProtoReader.NoteObject(
                        obj = new global::Assets.Code.Model.Proto.ChallengeStatusReply(), reader);
                     instance = obj;
                  }
                  global::System.Int32 tmp = reader.ReadInt32();
                  instance.place = tmp;
                  // Same rule as field 3: place and placeSpecified are set together, so a received
                  // place of 0 is kept as present.
                  instance.placeSpecified = true;
                  continue;
               }
            case 5: {
                  if (instance == null) {
                     global::Assets.Code.Model.Proto.ChallengeStatusReply obj;
                     ProtoBuf.ProtoReader.NoteObject(
                        obj = new global::Assets.Code.Model.Proto.ChallengeStatusReply(), reader);
                     instance = obj;
                  }
                  global::System.Int32 tmp = reader.ReadInt32();
                  instance.timeToAutoClaim = tmp;
                  instance.timeToAutoClaimSpecified = true;
                  continue;
               }
            // This case assigns the new instance inside the NoteObject call instead of through a
            // local, with the same effect as the other cases.
            case 6: {
                  if (instance == null) {
                     ProtoBuf.ProtoReader.NoteObject(
                        instance = new global::Assets.Code.Model.Proto.ChallengeStatusReply(), reader);
                  }
                  ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                  // Each entry is read into a fresh part, since default is null here, and
                  // appended. Nothing clears the list first, so reading into an instance that
                  // already holds parts adds to them. Add is called directly, so the list must
                  // already exist on the instance.
                  instance.challengeStatuses.Add(Read(default(global::Assets.Code.Model.Proto.ChallengeStatusReplyPart), reader));
                  ProtoBuf.ProtoReader.EndSubItem(token, reader);
                  continue;
               }
            default: {
                  if (instance == null) {
                     global::Assets.Code.Model.Proto.ChallengeStatusReply obj;
                     ProtoBuf.ProtoReader.NoteObject(
                        obj = new global::Assets.Code.Model.Proto.ChallengeStatusReply(), reader);
                     instance = obj;
                  }
                  reader.AppendExtensionData(instance);
                  continue;
               }
         }
      }
      // An empty input returns a reply whose state was never assigned by this reader and whose
      // Specified flags all stay as the constructor set them.
      if (instance == null) {
         global::Assets.Code.Model.Proto.ChallengeStatusReply obj;
         ProtoBuf.ProtoReader.NoteObject(
            obj = new global::Assets.Code.Model.Proto.ChallengeStatusReply(), reader);
         instance = obj;
      }
      return instance;
   }
   /// <summary>
   /// Writes a State on its own: field header 1 followed by the fixed wire number. For example,
   /// State.Live gives 08 05. A value outside the six cases reaches ThrowEnumException only after
   /// the header has been written.
   /// </summary>
   static void Write(global::Assets.Code.Model.Proto.ChallengeStatusReply.State value,
      ProtoBuf.ProtoWriter dest) {
      ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
      switch (value) {
         case Assets.Code.Model.Proto.ChallengeStatusReply.State.Unavailable: {
               ProtoBuf.ProtoWriter.WriteInt32(1, dest);
               break;
            }
         case Assets.Code.Model.Proto.ChallengeStatusReply.State.Open: {
               ProtoBuf.ProtoWriter.WriteInt32(2, dest);
               break;
            }
         case Assets.Code.Model.Proto.ChallengeStatusReply.State.Closed: {
               ProtoBuf.ProtoWriter.WriteInt32(3, dest);
               break;
            }
         case Assets.Code.Model.Proto.ChallengeStatusReply.State.Completed: {
               ProtoBuf.ProtoWriter.WriteInt32(4, dest);
               break;
            }
         case Assets.Code.Model.Proto.ChallengeStatusReply.State.Live: {
               ProtoBuf.ProtoWriter.WriteInt32(5, dest);
               break;
            }
         case Assets.Code.Model.Proto.ChallengeStatusReply.State.Locked: {
               ProtoBuf.ProtoWriter.WriteInt32(6, dest);
               break;
            }
         default: {
               ProtoBuf.ProtoWriter.ThrowEnumException(dest, value);
               break;
            }
      }
   }
   /// <summary>
   /// The incoming value is ignored and the result comes only from the wire. 1 to 6 map to
   /// Unavailable, Open, Closed, Completed, Live and Locked, and anything else throws.
   /// </summary>
   static global::Assets.Code.Model.Proto.ChallengeStatusReply.State Read(
      global::Assets.Code.Model.Proto.ChallengeStatusReply.State value, ProtoBuf.ProtoReader source) {
      // result starts at the enum's default, but every path that reaches the return has assigned a
      // mapped value, because the default case throws.
      global::Assets.Code.Model.Proto.ChallengeStatusReply.State result = default;
      // Only the value is read here and no field header is consumed. The caller must already have
      // read header 1, which the matching Write emits itself.
      int wireValue = source.ReadInt32();
      switch (wireValue) {
         case 1:
            result = global::Assets.Code.Model.Proto.ChallengeStatusReply.State
               .Unavailable;
            break;
         case 2:
            result = global::Assets.Code.Model.Proto.ChallengeStatusReply.State.Open;
            break;
         case 3:
            result = global::Assets.Code.Model.Proto.ChallengeStatusReply.State.Closed;
            break;
         case 4:
            result = global::Assets.Code.Model.Proto.ChallengeStatusReply.State.Completed;
            break;
         case 5:
            result = global::Assets.Code.Model.Proto.ChallengeStatusReply.State.Live;
            break;
         case 6:
            result = global::Assets.Code.Model.Proto.ChallengeStatusReply.State.Locked;
            break;
         default:
            // wireValue is passed along so the exception reports the number that was actually
            // received, such as 7.
            source.ThrowEnumException(
               typeof(global::Assets.Code.Model.Proto.ChallengeStatusReply.State),
               wireValue);
            break;
      }
      return result;
   }
   /// <summary>
   /// ChallengeStatusRequest has no known fields. Write emits only kept unknown fields, and the
   /// Read below stores every incoming field as extension data.
   /// </summary>
   static void Write(Assets.Code.Model.Proto.ChallengeStatusRequest obj, ProtoBuf.ProtoWriter dest) {
      global::Assets.Code.Model.Proto.ChallengeStatusRequest instance =
         (global::Assets.Code.Model.Proto.ChallengeStatusRequest)obj;
      if (instance.GetType() != typeof(global::Assets.Code.Model.Proto.ChallengeStatusRequest)) {
         ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(
            typeof(global::Assets.Code.Model.Proto.ChallengeStatusRequest), instance.GetType());
      }
      ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
   }
   static global::Assets.Code.Model.Proto.ChallengeStatusRequest Read(
      global::Assets.Code.Model.Proto.ChallengeStatusRequest instance,
      ProtoBuf.ProtoReader reader) {
      int num;
      // Each header, regardless of number, is consumed by AppendExtensionData, which keeps the
      // loop moving to the next field.
      while ((num = reader.ReadFieldHeader()) > 0) {
         int field = num;
         if (instance == null) {
            global::Assets.Code.Model.Proto.ChallengeStatusRequest obj;
            ProtoBuf.ProtoReader.NoteObject(
               obj = new global::Assets.Code.Model.Proto.ChallengeStatusRequest(), reader);
            instance = obj;
         }
         reader.AppendExtensionData(instance);
      }
      if (instance == null) {
         global::Assets.Code.Model.Proto.ChallengeStatusRequest obj;
         ProtoBuf.ProtoReader.NoteObject(
            obj = new global::Assets.Code.Model.Proto.ChallengeStatusRequest(), reader);
         instance = obj;
      }
      return instance;
   }
   /// <summary>
   /// Window-enter request: field 1 is challengeId, followed by the kept unknown fields.
   /// </summary>
   static void Write(Assets.Code.Model.Proto.ChallengeWindowEnterRequest obj,
      ProtoBuf.ProtoWriter dest) {
      global::Assets.Code.Model.Proto.ChallengeWindowEnterRequest instance =
         (global::Assets.Code.Model.Proto.ChallengeWindowEnterRequest)obj;
      if (instance.GetType() !=
          typeof(global::Assets.Code.Model.Proto.ChallengeWindowEnterRequest)) {
         ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(
            typeof(global::Assets.Code.Model.Proto.ChallengeWindowEnterRequest), instance.GetType());
      }
      {
         global::System.String tmp = instance.challengeId;
         if (tmp != null) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
            ProtoBuf.ProtoWriter.WriteString(tmp, dest);
         }
      }
      ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
   }
   static global::Assets.Code.Model.Proto.ChallengeWindowEnterRequest Read(
      global::Assets.Code.Model.Proto.ChallengeWindowEnterRequest instance,
      ProtoBuf.ProtoReader reader) {
      int num;
      while ((num = reader.ReadFieldHeader()) > 0) {
         int field = num;
         if (instance == null) {
            global::Assets.Code.Model.Proto.ChallengeWindowEnterRequest obj;
            ProtoBuf.ProtoReader.NoteObject(
               obj = new global::Assets.Code.Model.Proto.ChallengeWindowEnterRequest(), reader);
            instance = obj;
         }
         // Same handling as the other requests that carry challengeId: field 1 fills challengeId
         // and anything else is kept as extension data.
         switch (field) {
            case 1: {
                  global::System.String tmp = reader.ReadString();
                  if (tmp != null) {
                     instance.challengeId = tmp;
                  }
                  continue;
               }
            default: {
                  reader.AppendExtensionData(instance);
                  continue;
               }
         }
      }
      if (instance == null) {
         global::Assets.Code.Model.Proto.ChallengeWindowEnterRequest obj;
         ProtoBuf.ProtoReader.NoteObject(
            obj = new global::Assets.Code.Model.Proto.ChallengeWindowEnterRequest(), reader);
         instance = obj;
      }
      return instance;
   }
   /// <summary>
   /// Writes each of the three fields only when its Specified flag is true, and the two strings
   /// must also be non-null. The field numbers are id 1, score 2 and fishSizeId 3.
   /// </summary>
   static void Write(Assets.Code.Model.Proto.ChampionshipFish obj, ProtoBuf.ProtoWriter dest) {
      global::Assets.Code.Model.Proto.ChampionshipFish instance =
         (global::Assets.Code.Model.Proto.ChampionshipFish)obj;
      if (instance.GetType() != typeof(global::Assets.Code.Model.Proto.ChampionshipFish)) {
         ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(
            typeof(global::Assets.Code.Model.Proto.ChampionshipFish), instance.GetType());
      }
      if (instance.idSpecified) {
         global::System.String tmp = instance.id;
         if (tmp != null) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
            ProtoBuf.ProtoWriter.WriteString(tmp, dest);
         }
      }
      // With scoreSpecified true and score = 50, this writes 10 32: tag 0x10 for field 2 as a
      // varint, then 50 in one byte.
      if (instance.scoreSpecified) {
         int tmp40 = instance.score;
         ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
         ProtoBuf.ProtoWriter.WriteInt32(tmp40, dest);
      }
      if (instance.fishSizeIdSpecified) {
         global::System.String tmp41 = instance.fishSizeId;
         if (tmp41 != null) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, dest);
            ProtoBuf.ProtoWriter.WriteString(tmp41, dest);
         }
      }
      ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
   }
   /// <summary>
   /// Each known field stores its value and raises its Specified flag, so the fields set here are
   /// emitted again by the matching Write.
   /// </summary>
   static global::Assets.Code.Model.Proto.ChampionshipFish Read(
      global::Assets.Code.Model.Proto.ChampionshipFish instance, ProtoBuf.ProtoReader reader) {
      int num;
      while ((num = reader.ReadFieldHeader()) > 0) {
         int field = num;
         switch (field) {
            case 1: {
                  if (instance == null) {
                     global::Assets.Code.Model.Proto.ChampionshipFish obj;
                     ProtoBuf.ProtoReader.NoteObject(
                        obj = new global::Assets.Code.Model.Proto.ChampionshipFish(), reader);
                     instance = obj;
                  }
                  global::System.String tmp = reader.ReadString();
                  if (tmp != null) {
                     instance.id = tmp;
                  }
                  // The flag is raised even when the string read was null, matching the
                  // challengeId handling in ChallengeStatusReply.
                  instance.idSpecified = true;
                  continue;
               }
            case 2: {
                  if (instance == null) {
                     global::Assets.Code.Model.Proto.ChampionshipFish obj;
                     ProtoBuf.ProtoReader.NoteObject(
                        obj = new global::Assets.Code.Model.Proto.ChampionshipFish(), reader);
                     instance = obj;
                  }
                  global::System.Int32 tmp = reader.ReadInt32();
                  instance.score = tmp;
                  instance.scoreSpecified = true;
                  continue;
               }
            case 3: {
                  if (instance == null) {
                     global::Assets.Code.Model.Proto.ChampionshipFish obj;
                     ProtoBuf.ProtoReader.NoteObject(
                        obj = new global::Assets.Code.Model.Proto.ChampionshipFish(), reader);
                     instance = obj;
                  }
                  global::System.String tmp = reader.ReadString();
                  if (tmp != null) {
                     instance.fishSizeId = tmp;
                  }
                  // As with id, fishSizeIdSpecified is set whether or not a string was stored.
                  instance.fishSizeIdSpecified = true;
                  continue;
               }
            default: {
                  if (instance == null) {
                     global::Assets.Code.Model.Proto.ChampionshipFish obj;
                     ProtoBuf.ProtoReader.NoteObject(
                        obj = new global::Assets.Code.Model.Proto.ChampionshipFish(), reader);
                     instance = obj;
                  }
                  reader.AppendExtensionData(instance);
                  continue;
               }
         }
      }
      // A fish read from an empty sub-message comes back with every Specified flag left as the
      // constructor set it.
      if (instance == null) {
         global::Assets.Code.Model.Proto.ChampionshipFish obj;
         ProtoBuf.ProtoReader.NoteObject(
            obj = new global::Assets.Code.Model.Proto.ChampionshipFish(), reader);
         instance = obj;
      }
      return instance;
   }
   /// <summary>
   /// currentPlace is written as field 1 with no presence check, even when zero. For example,
   /// currentPlace = 2 gives 08 02.
   /// </summary>
   static void Write(Assets.Code.Model.Proto.ChampionshipPromotionMessage obj,
      ProtoBuf.ProtoWriter dest) {
      global::Assets.Code.Model.Proto.ChampionshipPromotionMessage instance =
         (global::Assets.Code.Model.Proto.ChampionshipPromotionMessage)obj;
      if (instance.GetType() !=
          typeof(global::Assets.Code.Model.Proto.ChampionshipPromotionMessage)) {
         ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(
            typeof(global::Assets.Code.Model.Proto.ChampionshipPromotionMessage), instance.GetType());
      }
      {
         int tmp = instance.currentPlace;
         ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
         ProtoBuf.ProtoWriter.WriteInt32(tmp, dest);
      }
      // Kept unknown fields follow currentPlace, in the same position they take in every other
      // Write here.
      ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
   }
}
