public sealed partial class ProtoSerializer : ProtoBuf.Meta.TypeModel
{
  /// <summary>
  /// Serializes a GetEventReply in ascending field order. The nested info message goes under field
  /// 1 only when it is non-null. hasRewardToGive goes under field 2 on every call. Any unrecognized
  /// fields kept on the object are re-emitted last.
  /// </summary>
  private static void Write(Assets.Code.Model.Proto.GetEventReply obj, global::ProtoBuf.ProtoWriter writer)
  {
    // The exact-type comparison sends any derived instance to ThrowUnexpectedSubtype, because this
    // writer emits only the fields declared on GetEventReply itself.
    if (obj.GetType() != typeof(Assets.Code.Model.Proto.GetEventReply)) ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.GetEventReply), obj.GetType());
    Assets.Code.Model.Proto.EventsInfo tmp_info = obj.info;
    if (tmp_info != null)
    {
      // Field 1 uses the length-delimited wire type. StartSubItem and EndSubItem bracket the
      // nested Write so the writer can place the byte length of the info message in front of it.
      // The token from StartSubItem must be handed back to the matching EndSubItem.
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
      global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(tmp_info, writer);
      Write(tmp_info, writer);
      global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
    }
    bool tmp_hasRewardToGive = obj.hasRewardToGive;
    // There is no default-value check, so a false flag is still written. It costs two bytes: the
    // header byte 0x10, which is field 2 shifted left three bits with varint wire type 0, and the
    // value byte 0x00.
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
    global::ProtoBuf.ProtoWriter.WriteBoolean(tmp_hasRewardToGive, writer);
    // Fields that a reader stored as extension data are written back after the known ones, so they
    // survive a read-then-write round trip.
    global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
  }
  /// <summary>
  /// Reads field headers until ReadFieldHeader returns 0, which marks the end of the message or of
  /// the enclosing sub-item, and dispatches on the field number. obj may be null on entry. In that
  /// case an instance is created by whichever case runs first, or after the loop if no field
  /// arrived.
  /// </summary>
  private static Assets.Code.Model.Proto.GetEventReply Read(Assets.Code.Model.Proto.GetEventReply obj, global::ProtoBuf.ProtoReader reader)
  {
    int field;
    while ((field = reader.ReadFieldHeader()) > 0) switch (field)
    {
      case 1:
        // The new instance is noted with the reader immediately after construction, before any
        // field is stored on it. Every case repeats this because the order of fields on the wire
        // is not fixed.
        if (obj == null) {obj = new global::Assets.Code.Model.Proto.GetEventReply(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader);}
        Assets.Code.Model.Proto.EventsInfo tmp_info = obj.info;
        // StartSubItem limits reading to the length prefix of field 1. Because of this, the nested
        // Read's loop sees header 0 at the end of info instead of running on into field 2.
        // EndSubItem then restores the outer limit.
        global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
        // The current info, possibly null, is passed in so that a repeated field 1 is handed the
        // instance already present.
        Assets.Code.Model.Proto.EventsInfo tmp_infoTmp = Read(tmp_info, reader);
        global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
        Assets.Code.Model.Proto.EventsInfo tmp_info_fromInput = tmp_infoTmp;
        // A null result leaves the previous info in place rather than clearing it.
        if (tmp_info_fromInput != null) obj.info = tmp_info_fromInput;
        break;
      case 2:
        if (obj == null) {obj = new global::Assets.Code.Model.Proto.GetEventReply(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader);}
        // ReadBoolean accepts the varint value; there is no presence flag, so an absent field 2
        // simply leaves hasRewardToGive at whatever obj already held.
        bool tmp_hasRewardToGive = reader.ReadBoolean();
        obj.hasRewardToGive = tmp_hasRewardToGive;
        break;
      default:
        if (obj == null) {obj = new global::Assets.Code.Model.Proto.GetEventReply(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader);}
        // Unknown field numbers are not discarded. AppendExtensionData stores them on obj so that
        // Write can emit them again.
        reader.AppendExtensionData(obj);
        break;
    }
    // Reached with obj still null when the payload held no fields, for example zero bytes. The
    // loop exits on the first header, and this still returns a new, empty GetEventReply rather
    // than null.
    if (obj == null) {obj = new global::Assets.Code.Model.Proto.GetEventReply(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader);}
    return obj;
  }
  /// <summary>
  /// GetEventsRequest declares no fields. Writing therefore consists only of re-emitting stored
  /// extension data, and an instance without any produces zero bytes.
  /// </summary>
  private static void Write(Assets.Code.Model.Proto.GetEventsRequest obj, global::ProtoBuf.ProtoWriter writer)
  {
    if (obj.GetType() != typeof(Assets.Code.Model.Proto.GetEventsRequest)) ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.GetEventsRequest), obj.GetType());
    global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
  }
  private static Assets.Code.Model.Proto.GetEventsRequest Read(Assets.Code.Model.Proto.GetEventsRequest obj, global::ProtoBuf.ProtoReader reader)
  {
    int field;
    // Since no field numbers are declared, every header that arrives falls to default and is kept
    // as extension data.
    while ((field = reader.ReadFieldHeader()) > 0) switch (field)
    {
      default:
        if (obj == null) {obj = new global::Assets.Code.Model.Proto.GetEventsRequest(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader);}
        reader.AppendExtensionData(obj);
        break;
    }
    if (obj == null) {obj = new global::Assets.Code.Model.Proto.GetEventsRequest(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader);}
    return obj;
  }
  /// <summary>
  /// Writes each ClanInfo in clans as its own field-1 entry with its own length prefix, in list
  /// order. A null list and an empty list both produce nothing, so the two cannot be told apart on
  /// the wire.
  /// </summary>
  private static void Write(Assets.Code.Model.Proto.GetInitClanListForPlayerReply obj, global::ProtoBuf.ProtoWriter writer)
  {
    if (obj.GetType() != typeof(Assets.Code.Model.Proto.GetInitClanListForPlayerReply)) ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.GetInitClanListForPlayerReply), obj.GetType());
    System.Collections.Generic.List<Assets.Code.Model.Proto.ClanInfo> tmp_clans = obj.clans;
    if (tmp_clans != null)
    {
      // The List enumerator is used directly. Adding to or removing from clans while this loop
      // runs makes MoveNext throw InvalidOperationException.
      System.Collections.Generic.List<Assets.Code.Model.Proto.ClanInfo>.Enumerator en = tmp_clans.GetEnumerator();
      while (en.MoveNext())
      {
        Assets.Code.Model.Proto.ClanInfo tmp = en.Current;
        {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
          global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(tmp, writer);
          Write(tmp, writer);
          global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
        }
      }
    }
    global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
  }
  /// <summary>
  /// Reads a run of length-delimited field-1 entries into a list of ClanInfo. Every other field
  /// number is kept as extension data.
  /// </summary>
  private static Assets.Code.Model.Proto.GetInitClanListForPlayerReply Read(Assets.Code.Model.Proto.GetInitClanListForPlayerReply obj, global::ProtoBuf.ProtoReader reader)
  {
    int field;
    while ((field = reader.ReadFieldHeader()) > 0) switch (field)
    {
      case 1:
        if (obj == null) {obj = new global::Assets.Code.Model.Proto.GetInitClanListForPlayerReply(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader);}
        // The ?? supplies a new list when clans is null.
        global::System.Collections.Generic.List<Assets.Code.Model.Proto.ClanInfo> tmp_clans = obj.clans ?? new global::System.Collections.Generic.List<Assets.Code.Model.Proto.ClanInfo>();
        // num holds the current field number so the do/while can keep consuming consecutive
        // entries with that number. TryReadFieldHeader advances only when the next header matches
        // num; otherwise it leaves the header for the outer loop. For example, three clans written
        // back to back are handled in one pass: the outer ReadFieldHeader reads the first header
        // and TryReadFieldHeader succeeds twice.
        int num = reader.FieldNumber;
        do
        {
          global::System.Collections.Generic.List<Assets.Code.Model.Proto.ClanInfo> t = tmp_clans;
          global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
          // Each element is read with null, so every entry yields its own ClanInfo instead of
          // being merged into an earlier one. A field-1 run that reappears after other fields
          // enters case 1 again and starts another do/while.
          Assets.Code.Model.Proto.ClanInfo tmp = Read((Assets.Code.Model.Proto.ClanInfo)null, reader);
          global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
          t.Add(tmp);
        } while (reader.TryReadFieldHeader(num));
        break;
      default:
        if (obj == null) {obj = new global::Assets.Code.Model.Proto.GetInitClanListForPlayerReply(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader);}
        reader.AppendExtensionData(obj);
        break;
    }
    if (obj == null) {obj = new global::Assets.Code.Model.Proto.GetInitClanListForPlayerReply(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader);}
    return obj;
  }
  private static void Write(Assets.Code.Model.Proto.GetInitClanListForPlayerRequest obj, global::ProtoBuf.ProtoWriter writer)
  {
    if (obj.GetType() != typeof(Assets.Code.Model.Proto.GetInitClanListForPlayerRequest)) ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.GetInitClanListForPlayerRequest), obj.GetType());
    global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
  }
  /// <summary>
  /// Like GetEventsRequest, this request has no declared fields, and its Read only collects
  /// extension data or returns a new empty instance.
  /// </summary>
  private static Assets.Code.Model.Proto.GetInitClanListForPlayerRequest Read(Assets.Code.Model.Proto.GetInitClanListForPlayerRequest obj, global::ProtoBuf.ProtoReader reader)
  {
    int field;
    while ((field = reader.ReadFieldHeader()) > 0) switch (field)
    {
      default:
        if (obj == null) {obj = new global::Assets.Code.Model.Proto.GetInitClanListForPlayerRequest(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader);}
        reader.AppendExtensionData(obj);
        break;
    }
    if (obj == null) {obj = new global::Assets.Code.Model.Proto.GetInitClanListForPlayerRequest(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader);}
    return obj;
  }
  /// <summary>
  /// Nested messages info and chest are written only when non-null. The two int fields are written
  /// only when their Specified flags are set, which lets a present zero be distinguished from an
  /// absent value. For example, kickRefreshTime 0 with its flag true writes bytes 0x10 0x00, while
  /// the flag false writes nothing.
  /// </summary>
  private static void Write(Assets.Code.Model.Proto.GetMyClanInfoReply obj, global::ProtoBuf.ProtoWriter writer)
  {
    if (obj.GetType() != typeof(Assets.Code.Model.Proto.GetMyClanInfoReply)) ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.GetMyClanInfoReply), obj.GetType());
    Assets.Code.Model.Proto.DetailedClanInfo tmp_info = obj.info;
    if (tmp_info != null)
    {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
      global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(tmp_info, writer);
      Write(tmp_info, writer);
      global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
    }
    if (obj.kickRefreshTimeSpecified)
    {
      int tmp_kickRefreshTime = obj.kickRefreshTime;
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
      // WriteInt32 emits a plain varint. A negative value is sign-extended to 64 bits and takes
      // ten bytes on the wire.
      global::ProtoBuf.ProtoWriter.WriteInt32(tmp_kickRefreshTime, writer);
    }
    if (obj.timeToNextLureRequestSpecified)
    {
      int tmp_timeToNextLureRequest = obj.timeToNextLureRequest;
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
      // Field 3 follows the same rule as field 2: absent unless timeToNextLureRequestSpecified is
      // true.
      global::ProtoBuf.ProtoWriter.WriteInt32(tmp_timeToNextLureRequest, writer);
    }
    Assets.Code.Model.Proto.ClanChestInfo tmp_chest = obj.chest;
    if (tmp_chest != null)
    {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, writer);
      global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(tmp_chest, writer);
      Write(tmp_chest, writer);
      global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
    }
    global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
  }
  /// <summary>
  /// Mirrors Write above. The two int fields also set their Specified flags, so a value that was
  /// read is written back by the next Write even if it is zero.
  /// </summary>
  private static Assets.Code.Model.Proto.GetMyClanInfoReply Read(Assets.Code.Model.Proto.GetMyClanInfoReply obj, global::ProtoBuf.ProtoReader reader)
  {
    int field;
    while ((field = reader.ReadFieldHeader()) > 0) switch (field)
    {
      case 1:
        if (obj == null) {obj = new global::Assets.Code.Model.Proto.GetMyClanInfoReply(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader);}
        Assets.Code.Model.Proto.DetailedClanInfo tmp_info = obj.info;
        global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
        // The existing info is handed to the nested Read, and the result replaces it only when
        // non-null.
        Assets.Code.Model.Proto.DetailedClanInfo tmp_infoTmp = Read(tmp_info, reader);
        global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
        Assets.Code.Model.Proto.DetailedClanInfo tmp_info_fromInput = tmp_infoTmp;
        if (tmp_info_fromInput != null) obj.info = tmp_info_fromInput;
        break;
      case 2:
        if (obj == null) {obj = new global::Assets.Code.Model.Proto.GetMyClanInfoReply(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader);}
        int tmp_kickRefreshTime = reader.ReadInt32();
        obj.kickRefreshTime = tmp_kickRefreshTime;
        // The flag is set whenever field 2 appears, including when its value is 0; it is never
        // cleared here.
        obj.kickRefreshTimeSpecified = true;
        break;
      case 3:
        if (obj == null) {obj = new global::Assets.Code.Model.Proto.GetMyClanInfoReply(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader);}
        int tmp_timeToNextLureRequest = reader.ReadInt32();
        obj.timeToNextLureRequest = tmp_timeToNextLureRequest;
        obj.timeToNextLureRequestSpecified = true;
        break;
      case 4:
        if (obj == null) {obj = new global::Assets.Code.Model.Proto.GetMyClanInfoReply(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader);}
        Assets.Code.Model.Proto.ClanChestInfo tmp_chest = obj.chest;
        // token has no type here because all case sections of a switch share one scope in C#. This
        // assigns the variable declared in case 1 instead of declaring a new one.
        token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
        Assets.Code.Model.Proto.ClanChestInfo tmp_chestTmp = Read(tmp_chest, reader);
        global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
        Assets.Code.Model.Proto.ClanChestInfo tmp_chest_fromInput = tmp_chestTmp;
        if (tmp_chest_fromInput != null) obj.chest = tmp_chest_fromInput;
        break;
      default:
        // Fields beyond 1–4 are kept as extension data, as in every other reader in this class.
        if (obj == null) {obj = new global::Assets.Code.Model.Proto.GetMyClanInfoReply(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader);}
        reader.AppendExtensionData(obj);
        break;
    }
    if (obj == null) {obj = new global::Assets.Code.Model.Proto.GetMyClanInfoReply(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader);}
    return obj;
  }
  private static void Write(Assets.Code.Model.Proto.GetMyClanInfoRequest obj, global::ProtoBuf.ProtoWriter writer)
  {
    if (obj.GetType() != typeof(Assets.Code.Model.Proto.GetMyClanInfoRequest)) ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.GetMyClanInfoRequest), obj.GetType());
    global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
  }
  private static Assets.Code.Model.Proto.GetMyClanInfoRequest Read(Assets.Code.Model.Proto.GetMyClanInfoRequest obj, global::ProtoBuf.ProtoReader reader)
  {
    int field;
    while ((field = reader.ReadFieldHeader()) > 0) switch (field)
    {
      default:
        if (obj == null) {obj = new global::Assets.Code.Model.Proto.GetMyClanInfoRequest(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader);}
        reader.AppendExtensionData(obj);
        break;
    }
    if (obj == null) {obj = new global::Assets.Code.Model.Proto.GetMyClanInfoRequest(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader);}
    return obj;
  }
  /// <summary>
  /// Writes each ulong in rods as a separate, unpacked varint under field 1, in list order. A null
  /// or empty list writes nothing.
  /// </summary>
  private static void Write(Assets.Code.Model.Proto.GetOptimalRodsOrderReply obj, global::ProtoBuf.ProtoWriter writer)
  {
    if (obj.GetType() != typeof(Assets.Code.Model.Proto.GetOptimalRodsOrderReply)) ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.GetOptimalRodsOrderReply), obj.GetType());
    System.Collections.Generic.List<ulong> tmp_rods = obj.rods;
    if (tmp_rods != null)
    {
      System.Collections.Generic.List<ulong>.Enumerator en = tmp_rods.GetEnumerator();
      while (en.MoveNext())
      {
        ulong tmp = en.Current;
        {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
          global::ProtoBuf.ProtoWriter.WriteUInt64(tmp, writer);
        }
      }
    }
    global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
  }
  /// <summary>
  /// Reads field 1 as a repeated ulong and accepts both protobuf encodings of a repeated scalar.
  /// </summary>
  private static Assets.Code.Model.Proto.GetOptimalRodsOrderReply Read(Assets.Code.Model.Proto.GetOptimalRodsOrderReply obj, global::ProtoBuf.ProtoReader reader)
  {
    int field;
    while ((field = reader.ReadFieldHeader()) > 0) switch (field)
    {
      case 1:
        if (obj == null) {obj = new global::Assets.Code.Model.Proto.GetOptimalRodsOrderReply(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader);}
        global::System.Collections.Generic.List<ulong> tmp_rods = obj.rods ?? new global::System.Collections.Generic.List<ulong>();
        // A wire type other than length-delimited means the unpacked form: one varint per header.
        // These are read in a do/while until TryReadFieldHeader meets a different field number.
        if ((reader.WireType != global::ProtoBuf.WireType.String))
        {
          int num = reader.FieldNumber;
          do
            tmp_rods.Add(reader.ReadUInt64());
          while (reader.TryReadFieldHeader(num));
        }
        else
        {
          // The length-delimited case is the packed form. It is one block of back-to-back varints
          // with no per-value headers, read until HasSubValue reports the block is used up. For
          // example, rods [5, 7] packed arrive as 0x0A 0x02 0x05 0x07, which gives two ReadUInt64
          // calls.
          global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
          while (global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, reader))
            tmp_rods.Add(reader.ReadUInt64());
          global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
        }
        break;
      default:
        if (obj == null) {obj = new global::Assets.Code.Model.Proto.GetOptimalRodsOrderReply(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader);}
        reader.AppendExtensionData(obj);
        break;
    }
    if (obj == null) {obj = new global::Assets.Code.Model.Proto.GetOptimalRodsOrderReply(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader);}
    return obj;
  }
  /// <summary>
  /// Both strings are optional and skipped when null. An empty string is still written, as its
  /// header followed by a zero length byte.
  /// </summary>
  private static void Write(Assets.Code.Model.Proto.GetOptimalRodsOrderRequest obj, global::ProtoBuf.ProtoWriter writer)
  {
    if (obj.GetType() != typeof(Assets.Code.Model.Proto.GetOptimalRodsOrderRequest)) ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.GetOptimalRodsOrderRequest), obj.GetType());
    string tmp_extendedGearId = obj.extendedGearId;
    if (tmp_extendedGearId != null)
    {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
      global::ProtoBuf.ProtoWriter.WriteString(tmp_extendedGearId, writer);
    }
    string tmp_lureId = obj.lureId;
    if (tmp_lureId != null)
    {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
      global::ProtoBuf.ProtoWriter.WriteString(tmp_lureId, writer);
    }
    global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
  }
  private static Assets.Code.Model.Proto.GetOptimalRodsOrderRequest Read(Assets.Code.Model.Proto.GetOptimalRodsOrderRequest obj, global::ProtoBuf.ProtoReader reader)
  {
    int field;
    while ((field = reader.ReadFieldHeader()) > 0) switch (field)
    {
      case 1:
        if (obj == null) {obj = new global::Assets.Code.Model.Proto.GetOptimalRodsOrderRequest(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader);}
        // ReadString yields the field's text, an empty string for a zero-length value. The null
        // guard keeps any value obj already held.
        string tmp_extendedGearId = reader.ReadString();
        if ((object)tmp_extendedGearId != null) obj.extendedGearId = tmp_extendedGearId;
        break;
      case 2:
        if (obj == null) {obj = new global::Assets.Code.Model.Proto.GetOptimalRodsOrderRequest(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader);}
        string tmp_lureId = reader.ReadString();
        if ((object)tmp_lureId != null) obj.lureId = tmp_lureId;
        break;
      default:
        if (obj == null) {obj = new global::Assets.Code.Model.Proto.GetOptimalRodsOrderRequest(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader);}
        reader.AppendExtensionData(obj);
        break;
    }
    if (obj == null) {obj = new global::Assets.Code.Model.Proto.GetOptimalRodsOrderRequest(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader);}
    return obj;
  }
  /// <summary>
  /// GiftCodeClaimReply declares no fields; its Write and Read deal only with extension data.
  /// </summary>
  private static void Write(Assets.Code.Model.Proto.GiftCodeClaimReply obj, global::ProtoBuf.ProtoWriter writer)
  {
    if (obj.GetType() != typeof(Assets.Code.Model.Proto.GiftCodeClaimReply)) ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.GiftCodeClaimReply), obj.GetType());
    global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
  }
  private static Assets.Code.Model.Proto.GiftCodeClaimReply Read(Assets.Code.Model.Proto.GiftCodeClaimReply obj, global::ProtoBuf.ProtoReader reader)
  {
    int field;
    while ((field = reader.ReadFieldHeader()) > 0) switch (field)
    {
      default:
        if (obj == null) {obj = new global::Assets.Code.Model.Proto.GiftCodeClaimReply(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader);}
        reader.AppendExtensionData(obj);
        break;
    }
    if (obj == null) {obj = new global::Assets.Code.Model.Proto.GiftCodeClaimReply(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader);}
    return obj;
  }
  /// <summary>
  /// Writes code under field 1 only when it is non-null, then any stored extension data.
  /// </summary>
  private static void Write(Assets.Code.Model.Proto.GiftCodeClaimRequest obj, global::ProtoBuf.ProtoWriter writer)
  {
    if (obj.GetType() != typeof(Assets.Code.Model.Proto.GiftCodeClaimRequest)) ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.GiftCodeClaimRequest), obj.GetType());
    string tmp_code = obj.code;
    if (tmp_code != null)
    {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
      global::ProtoBuf.ProtoWriter.WriteString(tmp_code, writer);
    }
    global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
  }
  private static Assets.Code.Model.Proto.GiftCodeClaimRequest Read(Assets.Code.Model.Proto.GiftCodeClaimRequest obj, global::ProtoBuf.ProtoReader reader)
  {
    int field;
    while ((field = reader.ReadFieldHeader()) > 0) switch (field)
    {
      case 1:
        if (obj == null) {obj = new global::Assets.Code.Model.Proto.GiftCodeClaimRequest(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader);}
        // A repeated field 1 simply overwrites code with the later value.
        string tmp_code = reader.ReadString();
        if ((object)tmp_code != null) obj.code = tmp_code;
        break;
      default:
        if (obj == null) {obj = new global::Assets.Code.Model.Proto.GiftCodeClaimRequest(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader);}
        reader.AppendExtensionData(obj);
        break;
    }
    if (obj == null) {obj = new global::Assets.Code.Model.Proto.GiftCodeClaimRequest(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader);}
    return obj;
  }
  /// <summary>
  /// translationId, icon and reward are skipped when null. levelDifficulty and place are written on
  /// every call, so a value of 0 is sent explicitly. The fields go out in ascending number order 1
  /// to 5, with scalars and nested messages interleaved.
  /// </summary>
  private static void Write(Assets.Code.Model.Proto.GivenClanEventReward obj, global::ProtoBuf.ProtoWriter writer)
  {
    if (obj.GetType() != typeof(Assets.Code.Model.Proto.GivenClanEventReward)) ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.GivenClanEventReward), obj.GetType());
    string tmp_translationId = obj.translationId;
    if (tmp_translationId != null)
    {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
      global::ProtoBuf.ProtoWriter.WriteString(tmp_translationId, writer);
    }
    int tmp_levelDifficulty = obj.levelDifficulty;
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
    global::ProtoBuf.ProtoWriter.WriteInt32(tmp_levelDifficulty, writer);
    Assets.Code.Model.Proto.AssetBundle tmp_icon = obj.icon;
    if (tmp_icon != null)
    {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, writer);
      // This token is declared inside its own if block, so the reward block below can declare
      // another token of the same name.
      global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(tmp_icon, writer);
      Write(tmp_icon, writer);
      global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
    }
    int tmp_place = obj.place;
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
    global::ProtoBuf.ProtoWriter.WriteInt32(tmp_place, writer);
    Assets.Code.Model.Proto.ClaimableReward tmp_reward = obj.reward;
    if (tmp_reward != null)
    {
      // reward is framed the same way as icon, as a length-prefixed sub-item under field 5.
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, writer);
      global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(tmp_reward, writer);
      Write(tmp_reward, writer);
      global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
    }
    global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
  }
  /// <summary>
  /// Mirrors Write above. Scalars overwrite directly, and the nested icon and reward are read
  /// starting from their current values. Unknown fields go to extension data.
  /// </summary>
  private static Assets.Code.Model.Proto.GivenClanEventReward Read(Assets.Code.Model.Proto.GivenClanEventReward obj, global::ProtoBuf.ProtoReader reader)
  {
    int field;
    while ((field = reader.ReadFieldHeader()) > 0) switch (field)
    {
      case 1:
        if (obj == null) {obj = new global::Assets.Code.Model.Proto.GivenClanEventReward(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader);}
        string tmp_translationId = reader.ReadString();
        if ((object)tmp_translationId != null) obj.translationId = tmp_translationId;
        break;
      case 2:
        if (obj == null) {obj = new global::Assets.Code.Model.Proto.GivenClanEventReward(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader);}
        // levelDifficulty and place have no Specified flags, so an absent field leaves the
        // existing value unchanged.
        int tmp_levelDifficulty = reader.ReadInt32();
        obj.levelDifficulty = tmp_levelDifficulty;
        break;
      case 3:
        if (obj == null) {obj = new global::Assets.Code.Model.Proto.GivenClanEventReward(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader);}
        Assets.Code.Model.Proto.AssetBundle tmp_icon = obj.icon;
        global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
        // The existing icon, possibly null, is handed to the nested Read, and the result replaces
        // it only when non-null.
        Assets.Code.Model.Proto.AssetBundle tmp_iconTmp = Read(tmp_icon, reader);
        global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
        Assets.Code.Model.Proto.AssetBundle tmp_icon_fromInput = tmp_iconTmp;
        if (tmp_icon_fromInput != null) obj.icon = tmp_icon_fromInput;
        break;
      case 4:
        if (obj == null) {obj = new global::Assets.Code.Model.Proto.GivenClanEventReward(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader);}
        int tmp_place = reader.ReadInt32();
        obj.place = tmp_place;
        break;
      case 5:
        if (obj == null) {obj = new global::Assets.Code.Model.Proto.GivenClanEventReward(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader);}
        Assets.Code.Model.Proto.ClaimableReward tmp_reward = obj.reward;
        // token without a type reuses the variable declared in case 3, since switch sections share
        // one scope.
        token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
        Assets.Code.Model.Proto.ClaimableReward tmp_rewardTmp = Read(tmp_reward, reader);
        global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
        Assets.Code.Model.Proto.ClaimableReward tmp_reward_fromInput = tmp_rewardTmp;
        if (tmp_reward_fromInput != null) obj.reward = tmp_reward_fromInput;
        break;
      default:
        if (obj == null) {obj = new global::Assets.Code.Model.Proto.GivenClanEventReward(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader);}
        reader.AppendExtensionData(obj);
        break;
    }
    // An empty payload still yields a new GivenClanEventReward, never null.
    if (obj == null) {obj = new global::Assets.Code.Model.Proto.GivenClanEventReward(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader);}
    return obj;
  }
}
