/*
 * Hand-written protobuf-net serialization routines for quality-level, quality-limit,
 * quest-condition-type, quest-goal-type and quest messages. The Read methods loop over field
 * headers, create the target object lazily and register it with the reader, then set each decoded
 * field together with its matching "Specified" flag. Unknown field numbers go into the object's
 * extension data. The Write methods reject subclasses and emit only fields whose flag is set and
 * whose value is present. They finish by appending that extension data, so unknown fields survive
 * a read-then-write round trip. Enums travel as fixed wire integers mapped by explicit switch
 * tables in both directions, and nested messages are framed with StartSubItem/EndSubItem around a
 * call to another Write overload.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
using System.Collections.Generic;

public sealed partial class ProtoSerializer : TypeModel
{
  /// <summary>
  /// Decodes a QualityLevelProto into obj, or into a new instance when obj is null, and returns it.
  /// When an existing object is passed in, fields absent from the stream keep their current values
  /// and only the fields present are overwritten.
  /// </summary>
  private static global::Assets.Code.Model.Proto.Content.QualityLevelProto Read(global::Assets.Code.Model.Proto.Content.QualityLevelProto obj, ProtoReader reader)
  {
    // Declared outside the loop and reused by field 4. It reaches obj.level only after a mapped
    // case has assigned it, because the default branch raises an enum exception instead.
    global::Assets.Code.Model.Proto.Content.QualityLevelEnumProto value = default(global::Assets.Code.Model.Proto.Content.QualityLevelEnumProto);
    int num;
    // ReadFieldHeader yields the next field number, or 0 at the end of the message, which stops
    // the loop.
    while ((num = reader.ReadFieldHeader()) > 0)
    {
      switch (num)
      {
        // An unrecognised field number is not discarded but stored as extension data on the
        // object. The matching Write appends it again, so fields from a newer schema are
        // preserved.
        default:
          // The null check is repeated in every branch because any field may be the first one in
          // the stream. NoteObject registers the new instance with the reader before its fields
          // are filled.
          if (obj == null)
            ProtoReader.NoteObject(obj = new global::Assets.Code.Model.Proto.Content.QualityLevelProto(), reader);
          reader.AppendExtensionData((IExtensible) obj);
          break;
        case 1:
          if (obj == null)
            ProtoReader.NoteObject(obj = new global::Assets.Code.Model.Proto.Content.QualityLevelProto(), reader);
          // A null string leaves the previous assignment untouched, but the Specified flag below
          // is still set.
          string str1 = reader.ReadString();
          if (str1 != null)
            obj.assetBundleVariant = str1;
          // The flag is what Write tests before emitting field 1. A value read here is therefore
          // written back even if it is an empty string.
          obj.assetBundleVariantSpecified = true;
          continue;
        case 2:
          if (obj == null)
            ProtoReader.NoteObject(obj = new global::Assets.Code.Model.Proto.Content.QualityLevelProto(), reader);
          string str2 = reader.ReadString();
          if (str2 != null)
            obj.id = str2;
          obj.idSpecified = true;
          continue;
        case 3:
          if (obj == null)
            ProtoReader.NoteObject(obj = new global::Assets.Code.Model.Proto.Content.QualityLevelProto(), reader);
          string str3 = reader.ReadString();
          if (str3 != null)
            obj.iosDevice = str3;
          obj.iosDeviceSpecified = true;
          continue;
        case 4:
          if (obj == null)
            ProtoReader.NoteObject(obj = new global::Assets.Code.Model.Proto.Content.QualityLevelProto(), reader);
          // Wire integers 0 to 5 map in order onto FASTEST through FANTASTIC. For example, 3
          // becomes GOOD, while 6 or -1 hits the default branch and raises an enum exception
          // before obj.level is touched.
          int levelValue = reader.ReadInt32();
          switch (levelValue)
          {
            case 0:
              value = global::Assets.Code.Model.Proto.Content.QualityLevelEnumProto.FASTEST;
              break;
            case 1:
              value = global::Assets.Code.Model.Proto.Content.QualityLevelEnumProto.FAST;
              break;
            case 2:
              value = global::Assets.Code.Model.Proto.Content.QualityLevelEnumProto.SIMPLE;
              break;
            case 3:
              value = global::Assets.Code.Model.Proto.Content.QualityLevelEnumProto.GOOD;
              break;
            case 4:
              value = global::Assets.Code.Model.Proto.Content.QualityLevelEnumProto.BEAUTIFUL;
              break;
            case 5:
              value = global::Assets.Code.Model.Proto.Content.QualityLevelEnumProto.FANTASTIC;
              break;
            default:
              reader.ThrowEnumException(typeof (global::Assets.Code.Model.Proto.Content.QualityLevelEnumProto), levelValue);
              break;
          }
          obj.level = value;
          obj.levelSpecified = true;
          continue;
        case 5:
          if (obj == null)
            ProtoReader.NoteObject(obj = new global::Assets.Code.Model.Proto.Content.QualityLevelProto(), reader);
          // minimalGpuRam is taken as a raw signed 32-bit value, with no range check. Zero or a
          // negative number is stored as-is and marked specified.
          int num2 = reader.ReadInt32();
          obj.minimalGpuRam = num2;
          obj.minimalGpuRamSpecified = true;
          continue;
        case 6:
          if (obj == null)
            ProtoReader.NoteObject(obj = new global::Assets.Code.Model.Proto.Content.QualityLevelProto(), reader);
          // targetFrameRate is stored unchecked, exactly like minimalGpuRam.
          int num3 = reader.ReadInt32();
          obj.targetFrameRate = num3;
          obj.targetFrameRateSpecified = true;
          continue;
      }
    }
    // An empty message, with no fields before the end marker, still produces a new registered
    // instance, so callers never receive null.
    if (obj == null)
      ProtoReader.NoteObject(obj = new global::Assets.Code.Model.Proto.Content.QualityLevelProto(), reader);
    return obj;
  }

  /// <summary>
  /// Encodes a QualityLimitProto field by field in number order 1 to 4, then appends extension
  /// data. The exact-type check rejects subclasses, since only the base type's fields would be
  /// written and any extra state would silently be lost.
  /// </summary>
  private static void Write(global::Assets.Code.Model.Proto.Content.QualityLimitProto obj, ProtoWriter writer)
  {
    Type type = obj.GetType();
    if (type != typeof (global::Assets.Code.Model.Proto.Content.QualityLimitProto))
      TypeModel.ThrowUnexpectedSubtype(typeof (global::Assets.Code.Model.Proto.Content.QualityLimitProto), type);
    // Both conditions must hold for field 1 to appear: the flag is set and the string is non-null.
    // If either fails, the field is omitted and a later Read leaves deviceModelSpecified false.
    if (obj.deviceModelSpecified)
    {
      string deviceModel = obj.deviceModel;
      if (deviceModel != null)
      {
        ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
        ProtoWriter.WriteString(deviceModel, writer);
      }
    }
    if (obj.graphicDeviceNameSpecified)
    {
      string graphicDeviceName = obj.graphicDeviceName;
      if (graphicDeviceName != null)
      {
        ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
        ProtoWriter.WriteString(graphicDeviceName, writer);
      }
    }
    // id uses field number 3 here, whereas QualityLevelProto carries its id as field 2. The
    // numbers are per message and must match the corresponding Read.
    if (obj.idSpecified)
    {
      string id = obj.id;
      if (id != null)
      {
        ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
        ProtoWriter.WriteString(id, writer);
      }
    }
    // The header is written before the switch. This means an unmapped quality value raises the
    // enum exception after field 4's header is already in the output.
    if (obj.qualitySpecified)
    {
      global::Assets.Code.Model.Proto.Content.QualityLevelEnumProto qualityLevelEnumProto = obj.quality;
      ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
      // This is the reverse of the Read table, so the wire value stays stable regardless of the
      // enum's underlying numbers. For example, BEAUTIFUL is written as 4 and FASTEST as 0.
      switch (qualityLevelEnumProto)
      {
        case global::Assets.Code.Model.Proto.Content.QualityLevelEnumProto.FASTEST:
          ProtoWriter.WriteInt32(0, writer);
          break;
        case global::Assets.Code.Model.Proto.Content.QualityLevelEnumProto.FAST:
          ProtoWriter.WriteInt32(1, writer);
          break;
        case global::Assets.Code.Model.Proto.Content.QualityLevelEnumProto.SIMPLE:
          ProtoWriter.WriteInt32(2, writer);
          break;
        case global::Assets.Code.Model.Proto.Content.QualityLevelEnumProto.GOOD:
          ProtoWriter.WriteInt32(3, writer);
          break;
        case global::Assets.Code.Model.Proto.Content.QualityLevelEnumProto.BEAUTIFUL:
          ProtoWriter.WriteInt32(4, writer);
          break;
        case global::Assets.Code.Model.Proto.Content.QualityLevelEnumProto.FANTASTIC:
          ProtoWriter.WriteInt32(5, writer);
          break;
        default:
          ProtoWriter.ThrowEnumException(writer, (object) qualityLevelEnumProto);
          break;
      }
    }
    // Re-emits any unknown fields captured by the Read default branch, placing them after the
    // known fields.
    ProtoWriter.AppendExtensionData((IExtensible) obj, writer);
  }

  /// <summary>
  /// Decodes a QualityLimitProto with the same lazy-create, flag-setting and extension-data pattern
  /// as QualityLevelProto. Here the known fields are 1 deviceModel, 2 graphicDeviceName, 3 id and 4
  /// quality.
  /// </summary>
  private static global::Assets.Code.Model.Proto.Content.QualityLimitProto Read(global::Assets.Code.Model.Proto.Content.QualityLimitProto obj, ProtoReader reader)
  {
    global::Assets.Code.Model.Proto.Content.QualityLevelEnumProto value = default(global::Assets.Code.Model.Proto.Content.QualityLevelEnumProto);
    int num;
    while ((num = reader.ReadFieldHeader()) > 0)
    {
      switch (num)
      {
        default:
          if (obj == null)
            ProtoReader.NoteObject(obj = new global::Assets.Code.Model.Proto.Content.QualityLimitProto(), reader);
          // Unlike the known-field cases, this branch uses break. That leaves only the switch, and
          // the loop then continues, with the same effect as continue.
          reader.AppendExtensionData((IExtensible) obj);
          break;
        case 1:
          if (obj == null)
            ProtoReader.NoteObject(obj = new global::Assets.Code.Model.Proto.Content.QualityLimitProto(), reader);
          string str1 = reader.ReadString();
          if (str1 != null)
            obj.deviceModel = str1;
          obj.deviceModelSpecified = true;
          continue;
        case 2:
          if (obj == null)
            ProtoReader.NoteObject(obj = new global::Assets.Code.Model.Proto.Content.QualityLimitProto(), reader);
          // As with deviceModel, a null read keeps the old value while the flag still becomes
          // true.
          string str2 = reader.ReadString();
          if (str2 != null)
            obj.graphicDeviceName = str2;
          obj.graphicDeviceNameSpecified = true;
          continue;
        case 3:
          if (obj == null)
            ProtoReader.NoteObject(obj = new global::Assets.Code.Model.Proto.Content.QualityLimitProto(), reader);
          string str3 = reader.ReadString();
          if (str3 != null)
            obj.id = str3;
          obj.idSpecified = true;
          continue;
        case 4:
          if (obj == null)
            ProtoReader.NoteObject(obj = new global::Assets.Code.Model.Proto.Content.QualityLimitProto(), reader);
          // quality shares the QualityLevelEnumProto table with QualityLevelProto.level: 0
          // FASTEST, 1 FAST, 2 SIMPLE, 3 GOOD, 4 BEAUTIFUL, 5 FANTASTIC. Any other integer raises
          // an enum exception.
          int qualityValue = reader.ReadInt32();
          switch (qualityValue)
          {
            case 0:
              value = global::Assets.Code.Model.Proto.Content.QualityLevelEnumProto.FASTEST;
              break;
            case 1:
              value = global::Assets.Code.Model.Proto.Content.QualityLevelEnumProto.FAST;
              break;
            case 2:
              value = global::Assets.Code.Model.Proto.Content.QualityLevelEnumProto.SIMPLE;
              break;
            case 3:
              value = global::Assets.Code.Model.Proto.Content.QualityLevelEnumProto.GOOD;
              break;
            case 4:
              value = global::Assets.Code.Model.Proto.Content.QualityLevelEnumProto.BEAUTIFUL;
              break;
            case 5:
              value = global::Assets.Code.Model.Proto.Content.QualityLevelEnumProto.FANTASTIC;
              break;
            default:
              reader.ThrowEnumException(typeof (global::Assets.Code.Model.Proto.Content.QualityLevelEnumProto), qualityValue);
              break;
          }
          obj.quality = value;
          obj.qualitySpecified = true;
          continue;
      }
    }
    // This guarantees a non-null, registered result even for a message with no fields.
    if (obj == null)
      ProtoReader.NoteObject(obj = new global::Assets.Code.Model.Proto.Content.QualityLimitProto(), reader);
    return obj;
  }

  /// <summary>
  /// Writes a standalone QuestConditionTypeEnumProto. The value always goes under field 1 as a
  /// varint, using the wire numbers 0 to 14 in the order of the cases. For example, DUEL_FISHERY is
  /// written as 9 and TUTORIAL_CHAMPIONSHIP_FISH as 14.
  /// </summary>
  private static void Write(global::Assets.Code.Model.Proto.Content.QuestConditionTypeEnumProto val, ProtoWriter writer)
  {
    ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
    switch (val)
    {
      case global::Assets.Code.Model.Proto.Content.QuestConditionTypeEnumProto.SIZE:
        ProtoWriter.WriteInt32(0, writer);
        break;
      case global::Assets.Code.Model.Proto.Content.QuestConditionTypeEnumProto.WEIGHT:
        ProtoWriter.WriteInt32(1, writer);
        break;
      case global::Assets.Code.Model.Proto.Content.QuestConditionTypeEnumProto.RARITY:
        ProtoWriter.WriteInt32(2, writer);
        break;
      case global::Assets.Code.Model.Proto.Content.QuestConditionTypeEnumProto.FISH:
        ProtoWriter.WriteInt32(3, writer);
        break;
      case global::Assets.Code.Model.Proto.Content.QuestConditionTypeEnumProto.POINTS:
        ProtoWriter.WriteInt32(4, writer);
        break;
      case global::Assets.Code.Model.Proto.Content.QuestConditionTypeEnumProto.LURE_QUALITY:
        ProtoWriter.WriteInt32(5, writer);
        break;
      case global::Assets.Code.Model.Proto.Content.QuestConditionTypeEnumProto.NONE:
        ProtoWriter.WriteInt32(6, writer);
        break;
      case global::Assets.Code.Model.Proto.Content.QuestConditionTypeEnumProto.QUEST_TYPE:
        ProtoWriter.WriteInt32(7, writer);
        break;
      case global::Assets.Code.Model.Proto.Content.QuestConditionTypeEnumProto.DUEL_RESULT:
        ProtoWriter.WriteInt32(8, writer);
        break;
      case global::Assets.Code.Model.Proto.Content.QuestConditionTypeEnumProto.DUEL_FISHERY:
        ProtoWriter.WriteInt32(9, writer);
        break;
      case global::Assets.Code.Model.Proto.Content.QuestConditionTypeEnumProto.IS_DUEL_BOOSTER:
        ProtoWriter.WriteInt32(10, writer);
        break;
      case global::Assets.Code.Model.Proto.Content.QuestConditionTypeEnumProto.EXACT_RARITY:
        ProtoWriter.WriteInt32(11, writer);
        break;
      case global::Assets.Code.Model.Proto.Content.QuestConditionTypeEnumProto.PLACE_IN_CHAMPIONSHIP:
        ProtoWriter.WriteInt32(12, writer);
        break;
      case global::Assets.Code.Model.Proto.Content.QuestConditionTypeEnumProto.FISHERY_CHAMPIONSHIP:
        ProtoWriter.WriteInt32(13, writer);
        break;
      case global::Assets.Code.Model.Proto.Content.QuestConditionTypeEnumProto.TUTORIAL_CHAMPIONSHIP_FISH:
        ProtoWriter.WriteInt32(14, writer);
        break;
      default:
        // A value outside the fifteen mapped members, such as one produced by casting an arbitrary
        // int to the enum, raises an enum exception after the field header has been written.
        ProtoWriter.ThrowEnumException(writer, (object) val);
        break;
    }
  }

  /// <summary>
  /// Reads only the integer payload, so the field header must already have been consumed by the
  /// caller. The incoming val is replaced on every mapped value. For example, 12 yields
  /// PLACE_IN_CHAMPIONSHIP, while 15 or a negative number raises an enum exception.
  /// </summary>
  private static global::Assets.Code.Model.Proto.Content.QuestConditionTypeEnumProto Read(global::Assets.Code.Model.Proto.Content.QuestConditionTypeEnumProto val, ProtoReader source)
  {
    int value = source.ReadInt32();
    switch (value)
    {
      case 0:
        val = global::Assets.Code.Model.Proto.Content.QuestConditionTypeEnumProto.SIZE;
        break;
      case 1:
        val = global::Assets.Code.Model.Proto.Content.QuestConditionTypeEnumProto.WEIGHT;
        break;
      case 2:
        val = global::Assets.Code.Model.Proto.Content.QuestConditionTypeEnumProto.RARITY;
        break;
      case 3:
        val = global::Assets.Code.Model.Proto.Content.QuestConditionTypeEnumProto.FISH;
        break;
      case 4:
        val = global::Assets.Code.Model.Proto.Content.QuestConditionTypeEnumProto.POINTS;
        break;
      case 5:
        val = global::Assets.Code.Model.Proto.Content.QuestConditionTypeEnumProto.LURE_QUALITY;
        break;
      case 6:
        val = global::Assets.Code.Model.Proto.Content.QuestConditionTypeEnumProto.NONE;
        break;
      case 7:
        val = global::Assets.Code.Model.Proto.Content.QuestConditionTypeEnumProto.QUEST_TYPE;
        break;
      case 8:
        val = global::Assets.Code.Model.Proto.Content.QuestConditionTypeEnumProto.DUEL_RESULT;
        break;
      case 9:
        val = global::Assets.Code.Model.Proto.Content.QuestConditionTypeEnumProto.DUEL_FISHERY;
        break;
      case 10:
        val = global::Assets.Code.Model.Proto.Content.QuestConditionTypeEnumProto.IS_DUEL_BOOSTER;
        break;
      case 11:
        val = global::Assets.Code.Model.Proto.Content.QuestConditionTypeEnumProto.EXACT_RARITY;
        break;
      case 12:
        val = global::Assets.Code.Model.Proto.Content.QuestConditionTypeEnumProto.PLACE_IN_CHAMPIONSHIP;
        break;
      case 13:
        val = global::Assets.Code.Model.Proto.Content.QuestConditionTypeEnumProto.FISHERY_CHAMPIONSHIP;
        break;
      case 14:
        val = global::Assets.Code.Model.Proto.Content.QuestConditionTypeEnumProto.TUTORIAL_CHAMPIONSHIP_FISH;
        break;
      default:
        source.ThrowEnumException(typeof (global::Assets.Code.Model.Proto.Content.QuestConditionTypeEnumProto), value);
        break;
    }
    return val;
  }

  /// <summary>
  /// Writes a standalone QuestGoalTypeEnumProto under field 1 as a varint, using the wire numbers 0
  /// to 19 in case order. For example, SUM_POINTS is written as 15 and PARTICIPATE_IN_CHAMPIONSHIP
  /// as 19.
  /// </summary>
  private static void Write(global::Assets.Code.Model.Proto.Content.QuestGoalTypeEnumProto val, ProtoWriter writer)
  {
    ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
    switch (val)
    {
      case global::Assets.Code.Model.Proto.Content.QuestGoalTypeEnumProto.SUM_WEIGHT:
        ProtoWriter.WriteInt32(0, writer);
        break;
      case global::Assets.Code.Model.Proto.Content.QuestGoalTypeEnumProto.SUM_SC:
        ProtoWriter.WriteInt32(1, writer);
        break;
      case global::Assets.Code.Model.Proto.Content.QuestGoalTypeEnumProto.QUANTITY:
        ProtoWriter.WriteInt32(2, writer);
        break;
      case global::Assets.Code.Model.Proto.Content.QuestGoalTypeEnumProto.SUM_STARS:
        ProtoWriter.WriteInt32(3, writer);
        break;
      case global::Assets.Code.Model.Proto.Content.QuestGoalTypeEnumProto.SUM_CAST:
        ProtoWriter.WriteInt32(4, writer);
        break;
      case global::Assets.Code.Model.Proto.Content.QuestGoalTypeEnumProto.SUM_GEAR_UPGRADE:
        ProtoWriter.WriteInt32(5, writer);
        break;
      case global::Assets.Code.Model.Proto.Content.QuestGoalTypeEnumProto.FISHERY_UNLOCK:
        ProtoWriter.WriteInt32(6, writer);
        break;
      case global::Assets.Code.Model.Proto.Content.QuestGoalTypeEnumProto.SUM_COMPLETED_QUEST:
        ProtoWriter.WriteInt32(7, writer);
        break;
      case global::Assets.Code.Model.Proto.Content.QuestGoalTypeEnumProto.SUM_FUSION:
        ProtoWriter.WriteInt32(8, writer);
        break;
      case global::Assets.Code.Model.Proto.Content.QuestGoalTypeEnumProto.SUM_UNIQUE_LURE:
        ProtoWriter.WriteInt32(9, writer);
        break;
      case global::Assets.Code.Model.Proto.Content.QuestGoalTypeEnumProto.SUM_UNIQUE_FISH:
        ProtoWriter.WriteInt32(10, writer);
        break;
      case global::Assets.Code.Model.Proto.Content.QuestGoalTypeEnumProto.PLAYER_LVL:
        ProtoWriter.WriteInt32(11, writer);
        break;
      case global::Assets.Code.Model.Proto.Content.QuestGoalTypeEnumProto.SUM_USE_BUFF:
        ProtoWriter.WriteInt32(12, writer);
        break;
      case global::Assets.Code.Model.Proto.Content.QuestGoalTypeEnumProto.SUM_OPEN_BOOSTER:
        ProtoWriter.WriteInt32(13, writer);
        break;
      case global::Assets.Code.Model.Proto.Content.QuestGoalTypeEnumProto.DEVISION_UNLOCK:
        ProtoWriter.WriteInt32(14, writer);
        break;
      case global::Assets.Code.Model.Proto.Content.QuestGoalTypeEnumProto.SUM_POINTS:
        ProtoWriter.WriteInt32(15, writer);
        break;
      case global::Assets.Code.Model.Proto.Content.QuestGoalTypeEnumProto.SUM_COMPLETED_DAILY_QUEST_GROUP:
        ProtoWriter.WriteInt32(16, writer);
        break;
      case global::Assets.Code.Model.Proto.Content.QuestGoalTypeEnumProto.DUEL_FINISHED:
        ProtoWriter.WriteInt32(17, writer);
        break;
      case global::Assets.Code.Model.Proto.Content.QuestGoalTypeEnumProto.DRAW_PERK:
        ProtoWriter.WriteInt32(18, writer);
        break;
      case global::Assets.Code.Model.Proto.Content.QuestGoalTypeEnumProto.PARTICIPATE_IN_CHAMPIONSHIP:
        ProtoWriter.WriteInt32(19, writer);
        break;
      default:
        // Any value without a case here raises an enum exception, and the header already written
        // for field 1 remains in the output.
        ProtoWriter.ThrowEnumException(writer, (object) val);
        break;
    }
  }

  /// <summary>
  /// This is the inverse of the goal-type Write and expects the header to be consumed already. For
  /// example, 16 decodes to SUM_COMPLETED_DAILY_QUEST_GROUP, and any integer outside 0 to 19 raises
  /// an enum exception.
  /// </summary>
  private static global::Assets.Code.Model.Proto.Content.QuestGoalTypeEnumProto Read(global::Assets.Code.Model.Proto.Content.QuestGoalTypeEnumProto val, ProtoReader source)
  {
    int value = source.ReadInt32();
    switch (value)
    {
      case 0:
        val = global::Assets.Code.Model.Proto.Content.QuestGoalTypeEnumProto.SUM_WEIGHT;
        break;
      case 1:
        val = global::Assets.Code.Model.Proto.Content.QuestGoalTypeEnumProto.SUM_SC;
        break;
      case 2:
        val = global::Assets.Code.Model.Proto.Content.QuestGoalTypeEnumProto.QUANTITY;
        break;
      case 3:
        val = global::Assets.Code.Model.Proto.Content.QuestGoalTypeEnumProto.SUM_STARS;
        break;
      case 4:
        val = global::Assets.Code.Model.Proto.Content.QuestGoalTypeEnumProto.SUM_CAST;
        break;
      case 5:
        val = global::Assets.Code.Model.Proto.Content.QuestGoalTypeEnumProto.SUM_GEAR_UPGRADE;
        break;
      case 6:
        val = global::Assets.Code.Model.Proto.Content.QuestGoalTypeEnumProto.FISHERY_UNLOCK;
        break;
      case 7:
        val = global::Assets.Code.Model.Proto.Content.QuestGoalTypeEnumProto.SUM_COMPLETED_QUEST;
        break;
      case 8:
        val = global::Assets.Code.Model.Proto.Content.QuestGoalTypeEnumProto.SUM_FUSION;
        break;
      case 9:
        val = global::Assets.Code.Model.Proto.Content.QuestGoalTypeEnumProto.SUM_UNIQUE_LURE;
        break;
      case 10:
        val = global::Assets.Code.Model.Proto.Content.QuestGoalTypeEnumProto.SUM_UNIQUE_FISH;
        break;
      case 11:
        val = global::Assets.Code.Model.Proto.Content.QuestGoalTypeEnumProto.PLAYER_LVL;
        break;
      case 12:
        val = global::Assets.Code.Model.Proto.Content.QuestGoalTypeEnumProto.SUM_USE_BUFF;
        break;
      case 13:
        val = global::Assets.Code.Model.Proto.Content.QuestGoalTypeEnumProto.SUM_OPEN_BOOSTER;
        break;
      case 14:
        val = global::Assets.Code.Model.Proto.Content.QuestGoalTypeEnumProto.DEVISION_UNLOCK;
        break;
      case 15:
        val = global::Assets.Code.Model.Proto.Content.QuestGoalTypeEnumProto.SUM_POINTS;
        break;
      case 16:
        val = global::Assets.Code.Model.Proto.Content.QuestGoalTypeEnumProto.SUM_COMPLETED_DAILY_QUEST_GROUP;
        break;
      case 17:
        val = global::Assets.Code.Model.Proto.Content.QuestGoalTypeEnumProto.DUEL_FINISHED;
        break;
      case 18:
        val = global::Assets.Code.Model.Proto.Content.QuestGoalTypeEnumProto.DRAW_PERK;
        break;
      case 19:
        val = global::Assets.Code.Model.Proto.Content.QuestGoalTypeEnumProto.PARTICIPATE_IN_CHAMPIONSHIP;
        break;
      default:
        source.ThrowEnumException(typeof (global::Assets.Code.Model.Proto.Content.QuestGoalTypeEnumProto), value);
        break;
    }
    return val;
  }

  /// <summary>
  /// Encodes a QuestProto in field order: 1 repeated conditions, 2 goal, 3 id, 4
  /// isFTUEChampionshipQuest, 5 reward and 6 translationId, followed by extension data. As in the
  /// other writers, a subclass instance is rejected before anything is written.
  /// </summary>
  private static void Write(global::Assets.Code.Model.Proto.Content.QuestProto obj, ProtoWriter writer)
  {
    Type type = obj.GetType();
    if (type != typeof (global::Assets.Code.Model.Proto.Content.QuestProto))
      TypeModel.ThrowUnexpectedSubtype(typeof (global::Assets.Code.Model.Proto.Content.QuestProto), type);
    // A null list and an empty list both emit nothing for field 1. The list has no Specified flag;
    // the only test is presence.
    List<global::Assets.Code.Model.Proto.Content.ConditionProto> conditions = obj.conditions;
    if (conditions != null)
    {
      // The explicit List enumerator with try/finally disposal behaves like a foreach loop over
      // conditions.
      List<global::Assets.Code.Model.Proto.Content.ConditionProto>.Enumerator enumerator = conditions.GetEnumerator();
      try
      {
        while (enumerator.MoveNext())
        {
          global::Assets.Code.Model.Proto.Content.ConditionProto current = enumerator.Current;
          // Each element gets its own field 1 header. The repeated field is therefore written
          // unpacked, one length-delimited entry per condition, in list order.
          ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
          // StartSubItem opens a length-prefixed nested message for this element, and the returned
          // token must be handed back to EndSubItem to close it. Between the two, the call
          // resolves to the ConditionProto overload of Write.
          SubItemToken token = ProtoWriter.StartSubItem((object) current, writer);
          Write(current, writer);
          ProtoWriter.EndSubItem(token, writer);
        }
      }
      finally
      {
        ((IDisposable) enumerator).Dispose();
      }
    }
    // goal has no Specified flag, so field 2 is written exactly when the reference is non-null,
    // framed as a sub-item like each condition.
    global::Assets.Code.Model.Proto.Content.GoalProto goal = obj.goal;
    if (goal != null)
    {
      ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
      SubItemToken token = ProtoWriter.StartSubItem((object) goal, writer);
      Write(goal, writer);
      ProtoWriter.EndSubItem(token, writer);
    }
    if (obj.idSpecified)
    {
      string id = obj.id;
      if (id != null)
      {
        ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
        ProtoWriter.WriteString(id, writer);
      }
    }
    // The boolean is emitted whenever its flag is set, including a false value. The string fields,
    // by contrast, additionally require a non-null value.
    if (obj.isFTUEChampionshipQuestSpecified)
    {
      bool conquestQuest = obj.isFTUEChampionshipQuest;
      ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
      ProtoWriter.WriteBoolean(conquestQuest, writer);
    }
    // reward is written as a plain string under field 5 and needs both the flag and a non-null
    // value.
    if (obj.rewardSpecified)
    {
      string reward = obj.reward;
      if (reward != null)
      {
        ProtoWriter.WriteFieldHeader(5, WireType.String, writer);
        ProtoWriter.WriteString(reward, writer);
      }
    }
    if (obj.translationIdSpecified)
    {
      string translationId = obj.translationId;
      if (translationId != null)
      {
        ProtoWriter.WriteFieldHeader(6, WireType.String, writer);
        ProtoWriter.WriteString(translationId, writer);
      }
    }
    // Appending extension data last keeps unknown fields read into this quest after all six known
    // fields.
    ProtoWriter.AppendExtensionData((IExtensible) obj, writer);
  }
}
