/*
 * Serializes and deserializes several reward and handshake messages in protobuf wire format
 * through paired static Write and Read overloads on ProtoSerializer, and suppresses four compiler
 * and style warnings for the file. Each Write rejects subtypes, emits fields in ascending
 * field-number order, and ends by appending any retained unknown fields. Each Read loops over
 * field headers, creates its target lazily, and dispatches nested messages to the matching Read
 * overload between StartSubItem and EndSubItem. Reward messages nest one another:
 * GivenShortEventReward holds GivenGuaranteedShortEventReward and GivenRankingShortEventReward
 * items, and these in turn hold ClaimableReward and AssetBundle values.
 */
#pragma warning disable CS1591
#pragma warning disable CS0612
#pragma warning disable CS3021
#pragma warning disable IDE1006

using ProtoBuf;

public sealed partial class ProtoSerializer : ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Writes the six fields of a GivenGuaranteedShortEventReward; the two strings and the two
    /// sub-messages are omitted when null, while score and order are always written.
    /// </summary>
    private static void Write(Assets.Code.Model.Proto.GivenGuaranteedShortEventReward obj, ProtoWriter writer)
    {
        // Only the exact declared type is accepted, because the field layout below covers only
        // this type's members; a derived instance raises an exception before anything reaches the
        // writer.
        if (obj.GetType() != typeof(Assets.Code.Model.Proto.GivenGuaranteedShortEventReward)) ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.GivenGuaranteedShortEventReward), obj.GetType());
        {string value = obj.transactionId;
              // A null string writes neither header nor value, so a reader sees the field as
              // absent rather than as an empty string.
              if (value != null) { ProtoWriter.WriteFieldHeader(1, WireType.String, writer); ProtoWriter.WriteString(value, writer); }}
        {string value = obj.color;
              if (value != null) { ProtoWriter.WriteFieldHeader(2, WireType.String, writer); ProtoWriter.WriteString(value, writer); }}
        {Assets.Code.Model.Proto.AssetBundle value = obj.icon;
              // Nested messages use the length-delimited wire type: StartSubItem opens a
              // length-prefixed region, the matching Write overload fills it, and EndSubItem
              // closes it using the returned token, so the token must be passed back unchanged.
              if (value != null) { ProtoWriter.WriteFieldHeader(3, WireType.String, writer);ProtoBuf.SubItemToken token = ProtoWriter.StartSubItem(value, writer); Write(value, writer); ProtoWriter.EndSubItem(token, writer); }}
        {int value = obj.score;
              // Ints are written with no presence check, so a score of 0 still costs a header byte
              // plus a one-byte varint on the wire.
              ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer); ProtoWriter.WriteInt32(value, writer);}
        {Assets.Code.Model.Proto.ClaimableReward value = obj.reward;
              if (value != null) { ProtoWriter.WriteFieldHeader(5, WireType.String, writer);ProtoBuf.SubItemToken token = ProtoWriter.StartSubItem(value, writer); Write(value, writer); ProtoWriter.EndSubItem(token, writer); }}
        {int value = obj.order;
              ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer); ProtoWriter.WriteInt32(value, writer);}
        // Unknown fields captured by an earlier Read are re-emitted here after all known fields,
        // which lets data from a newer schema survive a read-write round trip.
        ProtoWriter.AppendExtensionData(obj, writer);
        
    }
    /// <summary>
    /// Reads fields into obj, or into a new instance when obj is null, and returns it; passing an
    /// existing instance merges the incoming fields over its current values.
    /// </summary>
    private static Assets.Code.Model.Proto.GivenGuaranteedShortEventReward Read(Assets.Code.Model.Proto.GivenGuaranteedShortEventReward obj, ProtoReader reader)
    {
        int fieldNumber;
        // ReadFieldHeader yields 0 or less at the end of the message or sub-item, which ends the
        // loop; fields may arrive in any order.
        while ((fieldNumber = reader.ReadFieldHeader()) > 0) 
        {
            switch(fieldNumber)
            {
                case 1:{string value;
                          // The target is created only when the first field arrives and is
                          // registered with the reader at once through NoteObject, before any of
                          // its contents are read.
                          if (obj == null) { obj = new Assets.Code.Model.Proto.GivenGuaranteedShortEventReward(); ProtoReader.NoteObject(obj, reader); }value = reader.ReadString();
                          // A null result leaves the previous transactionId in place, so merging
                          // into an existing object does not blank it.
                          if (value != null) obj.transactionId = value;continue;}
                case 2:{string value;
                          if (obj == null) { obj = new Assets.Code.Model.Proto.GivenGuaranteedShortEventReward(); ProtoReader.NoteObject(obj, reader); }value = reader.ReadString();
                          if (value != null) obj.color = value;continue;}
                case 3:{ProtoBuf.SubItemToken token;Assets.Code.Model.Proto.AssetBundle value;
                          if (obj == null) { obj = new Assets.Code.Model.Proto.GivenGuaranteedShortEventReward(); ProtoReader.NoteObject(obj, reader); }Assets.Code.Model.Proto.AssetBundle icon = obj.icon;
                          // The current icon is passed to the nested Read as its starting object,
                          // and the returned value replaces obj.icon only when it is non-null.
                          token = ProtoReader.StartSubItem(reader);Assets.Code.Model.Proto.AssetBundle readIcon = Read(icon, reader);ProtoReader.EndSubItem(token, reader);value = readIcon;
                          if (value != null) obj.icon = value;continue;}
                case 4:{int value;
                          // Scalars overwrite unconditionally; if field 4 appears twice, the last
                          // value wins.
                          if (obj == null) { obj = new Assets.Code.Model.Proto.GivenGuaranteedShortEventReward(); ProtoReader.NoteObject(obj, reader); } value = reader.ReadInt32();obj.score = value;continue;}
                case 5:{ProtoBuf.SubItemToken token;Assets.Code.Model.Proto.ClaimableReward value;
                          if (obj == null) { obj = new Assets.Code.Model.Proto.GivenGuaranteedShortEventReward(); ProtoReader.NoteObject(obj, reader); }Assets.Code.Model.Proto.ClaimableReward reward = obj.reward;
                          token = ProtoReader.StartSubItem(reader);Assets.Code.Model.Proto.ClaimableReward readReward = Read(reward, reader);ProtoReader.EndSubItem(token, reader);value = readReward;
                          if (value != null) obj.reward = value;continue;}
                case 6:{int value;
                          if (obj == null) { obj = new Assets.Code.Model.Proto.GivenGuaranteedShortEventReward(); ProtoReader.NoteObject(obj, reader); } value = reader.ReadInt32();obj.order = value;continue;}
                // Any field number other than 1 to 6 is kept as extension data on obj rather than
                // dropped, and is written back by the matching Write.
                default:if (obj == null) { obj = new Assets.Code.Model.Proto.GivenGuaranteedShortEventReward(); ProtoReader.NoteObject(obj, reader); }reader.AppendExtensionData(obj);continue;
            }
        }
        // An empty message with no fields at all still yields a fresh instance, so callers never
        // get null back from this method.
        if (obj == null) { obj = new Assets.Code.Model.Proto.GivenGuaranteedShortEventReward(); ProtoReader.NoteObject(obj, reader); }return obj;
        
    }
    /// <summary>
    /// Example: place 3 with a null reward writes only field 1 as a varint 3, followed by any
    /// retained extension data.
    /// </summary>
    private static void Write(Assets.Code.Model.Proto.GivenRankingShortEventReward obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(Assets.Code.Model.Proto.GivenRankingShortEventReward)) ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.GivenRankingShortEventReward), obj.GetType());
        {int value = obj.place;
              ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer); ProtoWriter.WriteInt32(value, writer);}
        {Assets.Code.Model.Proto.ClaimableReward value = obj.reward;
              if (value != null) { ProtoWriter.WriteFieldHeader(2, WireType.String, writer);ProtoBuf.SubItemToken token = ProtoWriter.StartSubItem(value, writer); Write(value, writer); ProtoWriter.EndSubItem(token, writer); }}
        ProtoWriter.AppendExtensionData(obj, writer);
        
    }
    /// <summary>
    /// Same lazy-create and merge pattern as above, for the two fields place and reward.
    /// </summary>
    private static Assets.Code.Model.Proto.GivenRankingShortEventReward Read(Assets.Code.Model.Proto.GivenRankingShortEventReward obj, ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0) 
        {
            switch(fieldNumber)
            {
                case 1:{int value;
                          if (obj == null) { obj = new Assets.Code.Model.Proto.GivenRankingShortEventReward(); ProtoReader.NoteObject(obj, reader); } value = reader.ReadInt32();obj.place = value;continue;}
                case 2:{ProtoBuf.SubItemToken token;Assets.Code.Model.Proto.ClaimableReward value;
                          if (obj == null) { obj = new Assets.Code.Model.Proto.GivenRankingShortEventReward(); ProtoReader.NoteObject(obj, reader); }Assets.Code.Model.Proto.ClaimableReward reward = obj.reward;
                          // The ClaimableReward already on obj is handed to its Read overload, and
                          // a null result keeps the old reward.
                          token = ProtoReader.StartSubItem(reader);Assets.Code.Model.Proto.ClaimableReward readReward = Read(reward, reader);ProtoReader.EndSubItem(token, reader);value = readReward;
                          if (value != null) obj.reward = value;continue;}
                default:if (obj == null) { obj = new Assets.Code.Model.Proto.GivenRankingShortEventReward(); ProtoReader.NoteObject(obj, reader); }reader.AppendExtensionData(obj);continue;
            }
        }
        if (obj == null) { obj = new Assets.Code.Model.Proto.GivenRankingShortEventReward(); ProtoReader.NoteObject(obj, reader); }return obj;
        
    }
    /// <summary>
    /// The message string is written only when messageSpecified is true and the string is non-null;
    /// the rewards list is written whenever it exists.
    /// </summary>
    private static void Write(Assets.Code.Model.Proto.GivenRewardMessage obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(Assets.Code.Model.Proto.GivenRewardMessage)) ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.GivenRewardMessage), obj.GetType());
        if (obj.messageSpecified) {{string value = obj.message;
                   if (value != null) { ProtoWriter.WriteFieldHeader(1, WireType.String, writer); ProtoWriter.WriteString(value, writer); }}}
        {System.Collections.Generic.List<Assets.Code.Model.Proto.ClaimableReward> value = obj.rewards;
              // Each list element becomes its own field 2 entry with its own length prefix, so an
              // empty list emits nothing and cannot be told apart from a null list on the wire.
              if (value != null) { foreach (Assets.Code.Model.Proto.ClaimableReward item in value) { ProtoWriter.WriteFieldHeader(2, WireType.String, writer);ProtoBuf.SubItemToken token = ProtoWriter.StartSubItem(item, writer); Write(item, writer); ProtoWriter.EndSubItem(token, writer); }}}
        ProtoWriter.AppendExtensionData(obj, writer);
        
    }
    private static Assets.Code.Model.Proto.GivenRewardMessage Read(Assets.Code.Model.Proto.GivenRewardMessage obj, ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0) 
        {
            switch(fieldNumber)
            {
                case 1:{string value;
                          if (obj == null) { obj = new Assets.Code.Model.Proto.GivenRewardMessage(); ProtoReader.NoteObject(obj, reader); } value = reader.ReadString();
                          // messageSpecified is set whenever field 1 is present, which lets the
                          // later Write reproduce the field even if its value equals the default.
                          if (value != null) obj.message = value; obj.messageSpecified = true;continue;}
                case 2:{ProtoBuf.SubItemToken token;Assets.Code.Model.Proto.ClaimableReward value;
                          if (obj == null) { obj = new Assets.Code.Model.Proto.GivenRewardMessage(); ProtoReader.NoteObject(obj, reader); }System.Collections.Generic.List<Assets.Code.Model.Proto.ClaimableReward> rewards = obj.rewards;
                          // Repeated entries are read in a run: after the first item,
                          // TryReadFieldHeader consumes the next header only if it carries the
                          // same field number, so three back-to-back field 2 entries give three
                          // list items in one pass; a later, non-adjacent field 2 re-enters this
                          // case and appends to whatever obj.rewards holds at that time. Each item
                          // is read into a fresh instance because null is passed.
                          if (rewards == null) rewards = new System.Collections.Generic.List<Assets.Code.Model.Proto.ClaimableReward>(); int ieSubtype = reader.FieldNumber; do { System.Collections.Generic.List<Assets.Code.Model.Proto.ClaimableReward> list = rewards; token = ProtoReader.StartSubItem(reader);Assets.Code.Model.Proto.ClaimableReward item = Read((Assets.Code.Model.Proto.ClaimableReward)null, reader);ProtoReader.EndSubItem(token, reader);value = item;list.Add(value); } while (reader.TryReadFieldHeader(ieSubtype));continue;}
                default:if (obj == null) { obj = new Assets.Code.Model.Proto.GivenRewardMessage(); ProtoReader.NoteObject(obj, reader); }reader.AppendExtensionData(obj);continue;
            }
        }
        if (obj == null) { obj = new Assets.Code.Model.Proto.GivenRewardMessage(); ProtoReader.NoteObject(obj, reader); }return obj;
        
    }
    /// <summary>
    /// Writes the six GivenShortEventReward fields; levelDifficulty is always written, and the
    /// other five fields, including the list of guaranteed rewards, are skipped when null.
    /// </summary>
    private static void Write(Assets.Code.Model.Proto.GivenShortEventReward obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(Assets.Code.Model.Proto.GivenShortEventReward)) ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.GivenShortEventReward), obj.GetType());
        {string value = obj.transactionId;
              if (value != null) { ProtoWriter.WriteFieldHeader(1, WireType.String, writer); ProtoWriter.WriteString(value, writer); }}
        {int value = obj.levelDifficulty;
              ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer); ProtoWriter.WriteInt32(value, writer);}
        {Assets.Code.Model.Proto.AssetBundle value = obj.icon;
              if (value != null) { ProtoWriter.WriteFieldHeader(3, WireType.String, writer);ProtoBuf.SubItemToken token = ProtoWriter.StartSubItem(value, writer); Write(value, writer); ProtoWriter.EndSubItem(token, writer); }}
        {System.Collections.Generic.List<Assets.Code.Model.Proto.GivenGuaranteedShortEventReward> value = obj.guaranteedReward;
              // Every guaranteed reward in the list is written through the
              // GivenGuaranteedShortEventReward overload above, each under field 4 in its own
              // length-delimited region, in list order.
              if (value != null) { foreach (Assets.Code.Model.Proto.GivenGuaranteedShortEventReward item in value) { ProtoWriter.WriteFieldHeader(4, WireType.String, writer);ProtoBuf.SubItemToken token = ProtoWriter.StartSubItem(item, writer); Write(item, writer); ProtoWriter.EndSubItem(token, writer); }}}
        {Assets.Code.Model.Proto.GivenRankingShortEventReward value = obj.rankingReward;
              if (value != null) { ProtoWriter.WriteFieldHeader(5, WireType.String, writer);ProtoBuf.SubItemToken token = ProtoWriter.StartSubItem(value, writer); Write(value, writer); ProtoWriter.EndSubItem(token, writer); }}
        {Assets.Code.Model.Proto.GivenRankingShortEventReward value = obj.clanRankingReward;
              // rankingReward and clanRankingReward share one type and one layout; only field
              // numbers 5 and 6 tell them apart, so swapping these numbers would swap the two
              // rewards on the wire.
              if (value != null) { ProtoWriter.WriteFieldHeader(6, WireType.String, writer);ProtoBuf.SubItemToken token = ProtoWriter.StartSubItem(value, writer); Write(value, writer); ProtoWriter.EndSubItem(token, writer); }}
        ProtoWriter.AppendExtensionData(obj, writer);
        
    }
    private static Assets.Code.Model.Proto.GivenShortEventReward Read(Assets.Code.Model.Proto.GivenShortEventReward obj, ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0) 
        {
            switch(fieldNumber)
            {
                case 1:{string value;
                          if (obj == null) { obj = new Assets.Code.Model.Proto.GivenShortEventReward(); ProtoReader.NoteObject(obj, reader); }value = reader.ReadString();
                          if (value != null) obj.transactionId = value;continue;}
                case 2:{int value;
                          if (obj == null) { obj = new Assets.Code.Model.Proto.GivenShortEventReward(); ProtoReader.NoteObject(obj, reader); } value = reader.ReadInt32();obj.levelDifficulty = value;continue;}
                case 3:{ProtoBuf.SubItemToken token;Assets.Code.Model.Proto.AssetBundle value;
                          if (obj == null) { obj = new Assets.Code.Model.Proto.GivenShortEventReward(); ProtoReader.NoteObject(obj, reader); }Assets.Code.Model.Proto.AssetBundle icon = obj.icon;
                          token = ProtoReader.StartSubItem(reader);Assets.Code.Model.Proto.AssetBundle readIcon = Read(icon, reader);ProtoReader.EndSubItem(token, reader);value = readIcon;
                          if (value != null) obj.icon = value;continue;}
                case 4:{ProtoBuf.SubItemToken token;Assets.Code.Model.Proto.GivenGuaranteedShortEventReward value;
                          if (obj == null) { obj = new Assets.Code.Model.Proto.GivenShortEventReward(); ProtoReader.NoteObject(obj, reader); }System.Collections.Generic.List<Assets.Code.Model.Proto.GivenGuaranteedShortEventReward> guaranteedReward = obj.guaranteedReward;
                          // As with rewards above, consecutive field 4 entries are gathered in one
                          // loop through TryReadFieldHeader, each item read fresh from null.
                          if (guaranteedReward == null) guaranteedReward = new System.Collections.Generic.List<Assets.Code.Model.Proto.GivenGuaranteedShortEventReward>(); int ieSubtype = reader.FieldNumber; do { System.Collections.Generic.List<Assets.Code.Model.Proto.GivenGuaranteedShortEventReward> list = guaranteedReward; token = ProtoReader.StartSubItem(reader);Assets.Code.Model.Proto.GivenGuaranteedShortEventReward item = Read((Assets.Code.Model.Proto.GivenGuaranteedShortEventReward)null, reader);ProtoReader.EndSubItem(token, reader);value = item;list.Add(value); } while (reader.TryReadFieldHeader(ieSubtype));continue;}
                case 5:{ProtoBuf.SubItemToken token;Assets.Code.Model.Proto.GivenRankingShortEventReward value;
                          if (obj == null) { obj = new Assets.Code.Model.Proto.GivenShortEventReward(); ProtoReader.NoteObject(obj, reader); }Assets.Code.Model.Proto.GivenRankingShortEventReward rankingReward = obj.rankingReward;
                          // The existing rankingReward is offered to the nested Read, which with
                          // the shown Read pattern merges into it rather than replacing it.
                          token = ProtoReader.StartSubItem(reader);Assets.Code.Model.Proto.GivenRankingShortEventReward readRankingReward = Read(rankingReward, reader);ProtoReader.EndSubItem(token, reader);value = readRankingReward;
                          if (value != null) obj.rankingReward = value;continue;}
                case 6:{ProtoBuf.SubItemToken token;Assets.Code.Model.Proto.GivenRankingShortEventReward value;
                          if (obj == null) { obj = new Assets.Code.Model.Proto.GivenShortEventReward(); ProtoReader.NoteObject(obj, reader); }Assets.Code.Model.Proto.GivenRankingShortEventReward clanRankingReward = obj.clanRankingReward;
                          // Field 6 is decoded with the same overload as field 5 but lands in
                          // clanRankingReward.
                          token = ProtoReader.StartSubItem(reader);Assets.Code.Model.Proto.GivenRankingShortEventReward readClanRankingReward = Read(clanRankingReward, reader);ProtoReader.EndSubItem(token, reader);value = readClanRankingReward;
                          if (value != null) obj.clanRankingReward = value;continue;}
                default:if (obj == null) { obj = new Assets.Code.Model.Proto.GivenShortEventReward(); ProtoReader.NoteObject(obj, reader); }reader.AppendExtensionData(obj);continue;
            }
        }
        if (obj == null) { obj = new Assets.Code.Model.Proto.GivenShortEventReward(); ProtoReader.NoteObject(obj, reader); }return obj;
        
    }
    /// <summary>
    /// Writes authCode as field 1 and gpgsId as field 2, each only when non-null, followed by
    /// extension data.
    /// </summary>
    private static void Write(Assets.Code.Model.Proto.GooglePlayServicesIdResolveRequest obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(Assets.Code.Model.Proto.GooglePlayServicesIdResolveRequest)) ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.GooglePlayServicesIdResolveRequest), obj.GetType());
        {string value = obj.authCode;
              if (value != null) { ProtoWriter.WriteFieldHeader(1, WireType.String, writer); ProtoWriter.WriteString(value, writer); }}
        {string value = obj.gpgsId;
              if (value != null) { ProtoWriter.WriteFieldHeader(2, WireType.String, writer); ProtoWriter.WriteString(value, writer); }}
        ProtoWriter.AppendExtensionData(obj, writer);
        
    }
    /// <summary>
    /// A message with no fields returns an instance whose two strings keep their constructor
    /// defaults.
    /// </summary>
    private static Assets.Code.Model.Proto.GooglePlayServicesIdResolveRequest Read(Assets.Code.Model.Proto.GooglePlayServicesIdResolveRequest obj, ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0) 
        {
            switch(fieldNumber)
            {
                case 1:{string value;
                          if (obj == null) { obj = new Assets.Code.Model.Proto.GooglePlayServicesIdResolveRequest(); ProtoReader.NoteObject(obj, reader); }value = reader.ReadString();
                          if (value != null) obj.authCode = value;continue;}
                case 2:{string value;
                          if (obj == null) { obj = new Assets.Code.Model.Proto.GooglePlayServicesIdResolveRequest(); ProtoReader.NoteObject(obj, reader); }value = reader.ReadString();
                          if (value != null) obj.gpgsId = value;continue;}
                default:if (obj == null) { obj = new Assets.Code.Model.Proto.GooglePlayServicesIdResolveRequest(); ProtoReader.NoteObject(obj, reader); }reader.AppendExtensionData(obj);continue;
            }
        }
        if (obj == null) { obj = new Assets.Code.Model.Proto.GooglePlayServicesIdResolveRequest(); ProtoReader.NoteObject(obj, reader); }return obj;
        
    }
    /// <summary>
    /// Each Hello field is written only when its Specified flag is set, so a flag left false drops
    /// the field even if its value is non-default; the boolean is sent as a varint.
    /// </summary>
    private static void Write(Assets.Code.Model.Proto.Hello obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(Assets.Code.Model.Proto.Hello)) ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.Hello), obj.GetType());
        if (obj.versionCodeSpecified) {{int value = obj.versionCode;
                         ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer); ProtoWriter.WriteInt32(value, writer);}}
        if (obj.needsAuthIdSpecified) {{bool value = obj.needsAuthId;
                         ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer); ProtoWriter.WriteBoolean(value, writer);}}
        if (obj.osTypeSpecified) {{Assets.Code.Model.Proto.OperatingSystemType value = obj.osType;
                         ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);int rawOsType = (int)value;
                         // Only raw enum values 0 through 5 are written; for example, an osType
                         // cast from 7 fails the range check and ThrowEnumException is called
                         // instead of writing a value, leaving the field header already written.
                         if (rawOsType >= 0 && rawOsType <= 5) ProtoWriter.WriteInt32(rawOsType, writer); else ProtoWriter.ThrowEnumException(writer, value); }}
        ProtoWriter.AppendExtensionData(obj, writer);
        
    }
    /// <summary>
    /// osType is held in a local that starts at the enum default and is assigned only after the raw
    /// value passes the range check.
    /// </summary>
    private static Assets.Code.Model.Proto.Hello Read(Assets.Code.Model.Proto.Hello obj, ProtoReader reader)
    {
        Assets.Code.Model.Proto.OperatingSystemType osType = default;
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0) 
        {
            switch(fieldNumber)
            {
                case 1:{if (obj == null) { obj = new Assets.Code.Model.Proto.Hello(); ProtoReader.NoteObject(obj, reader); } obj.versionCode = reader.ReadInt32();obj.versionCodeSpecified = true;continue;}
                case 2:{if (obj == null) { obj = new Assets.Code.Model.Proto.Hello(); ProtoReader.NoteObject(obj, reader); } obj.needsAuthId = reader.ReadBoolean();obj.needsAuthIdSpecified = true;continue;}
                case 3:{int rawOsType;
                          if (obj == null) { obj = new Assets.Code.Model.Proto.Hello(); ProtoReader.NoteObject(obj, reader); } rawOsType = reader.ReadInt32();
                          // The same 0 to 5 range is enforced on input, so a value sent from a
                          // newer enum is rejected with ThrowEnumException rather than stored as
                          // an undefined member.
                          if (rawOsType >= 0 && rawOsType <= 5) osType = (Assets.Code.Model.Proto.OperatingSystemType)rawOsType; else reader.ThrowEnumException(typeof(Assets.Code.Model.Proto.OperatingSystemType), rawOsType);
                          // The flag is set together with the value so that a later Write emits
                          // field 3 again.
                          obj.osType = osType; obj.osTypeSpecified = true;continue;}
                default:if (obj == null) { obj = new Assets.Code.Model.Proto.Hello(); ProtoReader.NoteObject(obj, reader); }reader.AppendExtensionData(obj);continue;
            }
        }
        if (obj == null) { obj = new Assets.Code.Model.Proto.Hello(); ProtoReader.NoteObject(obj, reader); }return obj;
        
    }
    /// <summary>
    /// Writes up to three HelloReply fields, each gated by its Specified flag, then the retained
    /// extension data.
    /// </summary>
    private static void Write(Assets.Code.Model.Proto.HelloReply obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(Assets.Code.Model.Proto.HelloReply)) ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.HelloReply), obj.GetType());
        if (obj.isVersionCurrentSpecified) {{bool value = obj.isVersionCurrent;
                         ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer); ProtoWriter.WriteBoolean(value, writer);}}
        if (obj.authIdSpecified) {{string value = obj.authId;
                         // authId needs both its flag and a non-null value to be written; a set
                         // flag with a null string writes nothing for field 2.
                         if (value != null) { ProtoWriter.WriteFieldHeader(2, WireType.String, writer); ProtoWriter.WriteString(value, writer); }}}
        if (obj.showAdditionalContentWindowSpecified) {{bool value = obj.showAdditionalContentWindow;
                         ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer); ProtoWriter.WriteBoolean(value, writer);}}
        ProtoWriter.AppendExtensionData(obj, writer);
        
    }
}
