/*
 * Converts five content message types to and from the protobuf wire format, one field at a time,
 * as part of the ProtoSerializer type model over protobuf-net's ProtoReader and ProtoWriter. Each
 * Write checks the exact runtime type and emits the fields in ascending field-number order,
 * skipping any field whose Specified flag is false or whose reference is null. Each Read loops
 * over field headers until the reader reports the end of the current message, creating the target
 * object on first need, and sets the matching Specified flag for every field it sees. Nested
 * messages are framed with StartSubItem/EndSubItem around a call to the matching ProtoSerializer
 * overload. Unrecognized field numbers go to the object's extension data, and Write re-emits that
 * data last.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
using pm = global::ProtoBuf.Meta;
public sealed partial class ProtoSerializer : TypeModel
{
  /// <summary>
  /// Fills an EventThresholdProto from the reader: a non-null value is merged into, so fields
  /// absent from the stream keep their current contents, and a null value yields a freshly created
  /// object.
  /// </summary>
  private static global::Assets.Code.Model.Proto.Content.EventThresholdProto Read(global::Assets.Code.Model.Proto.Content.EventThresholdProto value, ProtoReader source)
  {
    // Holds the raw grade number for field 5 until it has been checked against the known enum
    // members.
    global::Assets.Code.Model.Proto.Content.ThresholdGradeEnumProto gradeValue = default(global::Assets.Code.Model.Proto.Content.ThresholdGradeEnumProto);
    // ReadFieldHeader returns the next field number and returns 0 at the end of the message or
    // sub-item, which ends the loop.
    for(int num; (num = source.ReadFieldHeader()) > 0;)
    {
      switch (num)
      {
        case 1:
        {
          // The object is created only when the first field arrives, and NoteObject registers it
          // with the reader so reference tracking can map it.
          if(value == null)
            global::ProtoBuf.ProtoReader.NoteObject(value = new global::Assets.Code.Model.Proto.Content.EventThresholdProto(), source);
          string tmp;
          // If ReadString yields null the existing setId is kept rather than overwritten with
          // null.
          value.setId = ((tmp = source.ReadString()) != null) ? tmp : value.setId;
          // The Specified flag is what the matching Write tests, so setting it here lets a
          // read-then-write round trip emit the field again.
          value.setIdSpecified = true;
          break;
        }
        case 2:
        {
          if(value == null)
            global::ProtoBuf.ProtoReader.NoteObject(value = new global::Assets.Code.Model.Proto.Content.EventThresholdProto(), source);
          string tmp;
          value.id = ((tmp = source.ReadString()) != null) ? tmp : value.id;
          value.idSpecified = true;
          break;
        }
        case 3:
        {
          if(value == null)
            global::ProtoBuf.ProtoReader.NoteObject(value = new global::Assets.Code.Model.Proto.Content.EventThresholdProto(), source);
          // Goal is a varint; a repeated field 3 simply overwrites the earlier goal, so the last
          // one in the stream wins.
          value.goal = source.ReadInt32();
          value.goalSpecified = true;
          break;
        }
        case 4:
        {
          if(value == null)
            global::ProtoBuf.ProtoReader.NoteObject(value = new global::Assets.Code.Model.Proto.Content.EventThresholdProto(), source);
          var oldList = value.reward;
          if (oldList == null)
          {
            oldList = new global::System.Collections.Generic.List<global::Assets.Code.Model.Proto.Content.PackElementProto>();
          }
          // Remembers the field number (4) so the loop below only keeps consuming headers with
          // that same number.
          int num2 = source.FieldNumber;
          // Repeated reward entries arrive as consecutive length-delimited sub-messages;
          // TryReadFieldHeader consumes the next header only when it is also field 4 and otherwise
          // leaves it for the outer loop, so three adjacent rewards are read in one pass of this
          // case as three elements.
          do
          {
            var token = global::ProtoBuf.ProtoReader.StartSubItem(source);
            // Passing null makes each entry a new PackElementProto instead of merging into an
            // earlier one.
            global::Assets.Code.Model.Proto.Content.PackElementProto element = ProtoSerializer.Read((global::Assets.Code.Model.Proto.Content.PackElementProto)null, source);
            global::ProtoBuf.ProtoReader.EndSubItem(token, source);
            oldList.Add(element);
          } while (source.TryReadFieldHeader(num2));
          break;
        }
        case 5:
        {
          if(value == null)
            global::ProtoBuf.ProtoReader.NoteObject(value = new global::Assets.Code.Model.Proto.Content.EventThresholdProto(), source);
          // The raw varint is cast first, so any integer can land here before validation.
          gradeValue = (global::Assets.Code.Model.Proto.Content.ThresholdGradeEnumProto) source.ReadInt32();
          // Only the seven listed grades are accepted; any other number is passed to
          // ThrowEnumException before type is assigned.
          switch ((int)gradeValue)
          {
            default:
              source.ThrowEnumException(typeof(global::Assets.Code.Model.Proto.Content.ThresholdGradeEnumProto), (int)gradeValue);
              break;
            case (int)global::Assets.Code.Model.Proto.Content.ThresholdGradeEnumProto.BRONZE_THRESHOLD:
            case (int)global::Assets.Code.Model.Proto.Content.ThresholdGradeEnumProto.SILVER_THRESHOLD:
            case (int)global::Assets.Code.Model.Proto.Content.ThresholdGradeEnumProto.GOLD_THRESHOLD:
            case (int)global::Assets.Code.Model.Proto.Content.ThresholdGradeEnumProto.PLATINUM_THRESHOLD:
            case (int)global::Assets.Code.Model.Proto.Content.ThresholdGradeEnumProto.DIAMOND_THRESHOLD:
            case (int)global::Assets.Code.Model.Proto.Content.ThresholdGradeEnumProto.PEARL_THRESHOLD:
            case (int)global::Assets.Code.Model.Proto.Content.ThresholdGradeEnumProto.OBSIDIAN_THRESHOLD:
              value.type = (global::Assets.Code.Model.Proto.Content.ThresholdGradeEnumProto) gradeValue;
              break;
          }

          // Reached after an accepted grade, marking the field present for later writes.
          value.typeSpecified = true;
          break;
        }
        default:
        {
          if(value == null)
            global::ProtoBuf.ProtoReader.NoteObject(value = new global::Assets.Code.Model.Proto.Content.EventThresholdProto(), source);
          // Unknown field numbers are kept as extension data on the object, so they are preserved
          // rather than dropped.
          source.AppendExtensionData((IExtensible)value);
          break;
        }
      }
    }
    // An empty message still returns a new, noted instance, so callers get a non-null object from
    // an empty stream.
    if(value == null)
      global::ProtoBuf.ProtoReader.NoteObject(value = new global::Assets.Code.Model.Proto.Content.EventThresholdProto(), source);
    return value;
  }
  /// <summary>
  /// Writes an EventThresholdSetEntryProto as fields 1 to 6 followed by any preserved extension
  /// data.
  /// </summary>
  private static void Write(global::Assets.Code.Model.Proto.Content.EventThresholdSetEntryProto value, ProtoWriter dest)
  {
    // Only the exact type is accepted; an instance of a subclass is rejected through
    // ThrowUnexpectedSubtype.
    if(value.GetType() != typeof(global::Assets.Code.Model.Proto.Content.EventThresholdSetEntryProto))
      TypeModel.ThrowUnexpectedSubtype(typeof(global::Assets.Code.Model.Proto.Content.EventThresholdSetEntryProto), value.GetType());
    
      // Arrow has no Specified flag; it is written whenever it is non-null.
      if (value.arrow != null)
          {
        // Field 1 with the length-delimited wire type gives the tag byte (1<<3)|2 = 0x0A.
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
        // StartSubItem returns a token that EndSubItem uses to close the length prefix around the
        // nested message written in between.
        var token = global::ProtoBuf.ProtoWriter.StartSubItem(value.arrow, dest);
            ProtoSerializer.Write(value.arrow, dest);
        global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
      }
      // Color needs both its flag and a non-null string; a flagged but null color is silently
      // skipped.
      if(value.colorSpecified && value.color != null)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
        global::ProtoBuf.ProtoWriter.WriteString(value.color, dest);
      }
      // Icon follows the same rule as arrow: presence means a non-null reference, written as
      // sub-message field 3 with tag byte 0x1A.
      if (value.icon != null)
          {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest);
        var token = global::ProtoBuf.ProtoWriter.StartSubItem(value.icon, dest);
            ProtoSerializer.Write(value.icon, dest);
        global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
      }
      if(value.titleIdSpecified && value.titleId != null)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, dest);
        global::ProtoBuf.ProtoWriter.WriteString(value.titleId, dest);
      }
      // PositionOnBar is a float, so a zero value is still written when flagged.
      if(value.positionOnBarSpecified)
      {
        // Fixed32 means exactly four bytes of payload after the tag byte (5<<3)|5 = 0x2D.
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Fixed32, dest);
        global::ProtoBuf.ProtoWriter.WriteSingle(value.positionOnBar, dest);
      }
      if(value.typeSpecified)
      {
        // The grade is a varint under tag byte (6<<3)|0 = 0x30.
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, dest);
        // Each known grade writes its own constant; a grade outside the seven members goes to
        // ThrowEnumException instead of being written as a raw number.
        switch ((int)value.type)
        {
          default:
            ProtoWriter.ThrowEnumException(dest, (object)value.type);
            break;
          case (int)global::Assets.Code.Model.Proto.Content.ThresholdGradeEnumProto.BRONZE_THRESHOLD:
            ProtoBuf.ProtoWriter.WriteInt32((int)global::Assets.Code.Model.Proto.Content.ThresholdGradeEnumProto.BRONZE_THRESHOLD, dest);
            break;
          case (int)global::Assets.Code.Model.Proto.Content.ThresholdGradeEnumProto.SILVER_THRESHOLD:
            ProtoBuf.ProtoWriter.WriteInt32((int)global::Assets.Code.Model.Proto.Content.ThresholdGradeEnumProto.SILVER_THRESHOLD, dest);
            break;
          case (int)global::Assets.Code.Model.Proto.Content.ThresholdGradeEnumProto.GOLD_THRESHOLD:
            ProtoBuf.ProtoWriter.WriteInt32((int)global::Assets.Code.Model.Proto.Content.ThresholdGradeEnumProto.GOLD_THRESHOLD, dest);
            break;
          case (int)global::Assets.Code.Model.Proto.Content.ThresholdGradeEnumProto.PLATINUM_THRESHOLD:
            ProtoBuf.ProtoWriter.WriteInt32((int)global::Assets.Code.Model.Proto.Content.ThresholdGradeEnumProto.PLATINUM_THRESHOLD, dest);
            break;
          case (int)global::Assets.Code.Model.Proto.Content.ThresholdGradeEnumProto.DIAMOND_THRESHOLD:
            ProtoBuf.ProtoWriter.WriteInt32((int)global::Assets.Code.Model.Proto.Content.ThresholdGradeEnumProto.DIAMOND_THRESHOLD, dest);
            break;
          case (int)global::Assets.Code.Model.Proto.Content.ThresholdGradeEnumProto.PEARL_THRESHOLD:
            ProtoBuf.ProtoWriter.WriteInt32((int)global::Assets.Code.Model.Proto.Content.ThresholdGradeEnumProto.PEARL_THRESHOLD, dest);
            break;
          case (int)global::Assets.Code.Model.Proto.Content.ThresholdGradeEnumProto.OBSIDIAN_THRESHOLD:
            ProtoBuf.ProtoWriter.WriteInt32((int)global::Assets.Code.Model.Proto.Content.ThresholdGradeEnumProto.OBSIDIAN_THRESHOLD, dest);
            break;
        }

      }
      // Fields captured as extension data during a Read are appended after the known fields.
      ProtoWriter.AppendExtensionData((IExtensible)value, dest);
  }
  /// <summary>
  /// Reads an EventThresholdSetEntryProto, merging into value when one is supplied, in the same
  /// manner as the EventThresholdProto reader.
  /// </summary>
  private static global::Assets.Code.Model.Proto.Content.EventThresholdSetEntryProto Read(global::Assets.Code.Model.Proto.Content.EventThresholdSetEntryProto value, ProtoReader source)
  {
    global::Assets.Code.Model.Proto.Content.ThresholdGradeEnumProto gradeValue = default(global::Assets.Code.Model.Proto.Content.ThresholdGradeEnumProto);
    for(int num; (num = source.ReadFieldHeader()) > 0;)
    {
      switch (num)
      {
        case 1:
        {
          if(value == null)
            global::ProtoBuf.ProtoReader.NoteObject(value = new global::Assets.Code.Model.Proto.Content.EventThresholdSetEntryProto(), source);
          // The current arrow is passed down so an arrow sub-message merges into the existing
          // object instead of replacing it.
          global::Assets.Code.Model.Proto.Content.AssetBundleEntryProto existingArrow = value.arrow;
          var token = global::ProtoBuf.ProtoReader.StartSubItem(source);
          global::Assets.Code.Model.Proto.Content.AssetBundleEntryProto readArrow = ProtoSerializer.Read(existingArrow, source);
          global::ProtoBuf.ProtoReader.EndSubItem(token, source);
          // The nested reader's result replaces arrow only when non-null.
          if(readArrow != null) value.arrow = readArrow;
          break;
        }
        case 2:
        {
          if(value == null)
            global::ProtoBuf.ProtoReader.NoteObject(value = new global::Assets.Code.Model.Proto.Content.EventThresholdSetEntryProto(), source);
          string tmp;
          value.color = ((tmp = source.ReadString()) != null) ? tmp : value.color;
          value.colorSpecified = true;
          break;
        }
        case 3:
        {
          if(value == null)
            global::ProtoBuf.ProtoReader.NoteObject(value = new global::Assets.Code.Model.Proto.Content.EventThresholdSetEntryProto(), source);
          // Icon is merged the same way as arrow, into whatever icon the entry already holds.
          global::Assets.Code.Model.Proto.Content.AssetBundleEntryProto existingIcon = value.icon;
          var token = global::ProtoBuf.ProtoReader.StartSubItem(source);
          global::Assets.Code.Model.Proto.Content.AssetBundleEntryProto readIcon = ProtoSerializer.Read(existingIcon, source);
          global::ProtoBuf.ProtoReader.EndSubItem(token, source);
          if(readIcon != null) value.icon = readIcon;
          break;
        }
        case 4:
        {
          if(value == null)
            global::ProtoBuf.ProtoReader.NoteObject(value = new global::Assets.Code.Model.Proto.Content.EventThresholdSetEntryProto(), source);
          string tmp;
          value.titleId = ((tmp = source.ReadString()) != null) ? tmp : value.titleId;
          value.titleIdSpecified = true;
          break;
        }
        case 5:
        {
          if(value == null)
            global::ProtoBuf.ProtoReader.NoteObject(value = new global::Assets.Code.Model.Proto.Content.EventThresholdSetEntryProto(), source);
          // Reads four bytes as a float, matching the Fixed32 wire type used by Write.
          value.positionOnBar = source.ReadSingle();
          value.positionOnBarSpecified = true;
          break;
        }
        case 6:
        {
          if(value == null)
            global::ProtoBuf.ProtoReader.NoteObject(value = new global::Assets.Code.Model.Proto.Content.EventThresholdSetEntryProto(), source);
          // Grade validation below uses the same seven members as the EventThresholdProto reader.
          gradeValue = (global::Assets.Code.Model.Proto.Content.ThresholdGradeEnumProto) source.ReadInt32();
          switch ((int)gradeValue)
          {
            default:
              source.ThrowEnumException(typeof(global::Assets.Code.Model.Proto.Content.ThresholdGradeEnumProto), (int)gradeValue);
              break;
            case (int)global::Assets.Code.Model.Proto.Content.ThresholdGradeEnumProto.BRONZE_THRESHOLD:
            case (int)global::Assets.Code.Model.Proto.Content.ThresholdGradeEnumProto.SILVER_THRESHOLD:
            case (int)global::Assets.Code.Model.Proto.Content.ThresholdGradeEnumProto.GOLD_THRESHOLD:
            case (int)global::Assets.Code.Model.Proto.Content.ThresholdGradeEnumProto.PLATINUM_THRESHOLD:
            case (int)global::Assets.Code.Model.Proto.Content.ThresholdGradeEnumProto.DIAMOND_THRESHOLD:
            case (int)global::Assets.Code.Model.Proto.Content.ThresholdGradeEnumProto.PEARL_THRESHOLD:
            case (int)global::Assets.Code.Model.Proto.Content.ThresholdGradeEnumProto.OBSIDIAN_THRESHOLD:
              value.type = (global::Assets.Code.Model.Proto.Content.ThresholdGradeEnumProto) gradeValue;
              break;
          }

          // Set only once the grade has passed the enum check above.
          value.typeSpecified = true;
          break;
        }
        default:
        {
          if(value == null)
            global::ProtoBuf.ProtoReader.NoteObject(value = new global::Assets.Code.Model.Proto.Content.EventThresholdSetEntryProto(), source);
          // Unknown fields are stored on the entry for the Write method to re-emit.
          source.AppendExtensionData((IExtensible)value);
          break;
        }
      }
    }
    if(value == null)
      global::ProtoBuf.ProtoReader.NoteObject(value = new global::Assets.Code.Model.Proto.Content.EventThresholdSetEntryProto(), source);
    return value;
  }
  /// <summary>
  /// Writes an ExpAnimationProto as fields 1 to 5: two varint integers, two four-byte floats and
  /// one string, each gated by its Specified flag.
  /// </summary>
  private static void Write(global::Assets.Code.Model.Proto.Content.ExpAnimationProto value, ProtoWriter dest)
  {
    if(value.GetType() != typeof(global::Assets.Code.Model.Proto.Content.ExpAnimationProto))
      TypeModel.ThrowUnexpectedSubtype(typeof(global::Assets.Code.Model.Proto.Content.ExpAnimationProto), value.GetType());
    
      if(value.expNeededSpecified)
      {
        // Field 1 as a varint uses tag byte 0x08; a negative expNeeded would still be written, as
        // a long varint.
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(value.expNeeded, dest);
      }
      // The id string needs both its flag and a non-null value to be written.
      if(value.idSpecified && value.id != null)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
        global::ProtoBuf.ProtoWriter.WriteString(value.id, dest);
      }
      if(value.starMoveTimeSpecified)
      {
        // StarMoveTime is a Fixed32 float under tag byte (3<<3)|5 = 0x1D.
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Fixed32, dest);
        global::ProtoBuf.ProtoWriter.WriteSingle(value.starMoveTime, dest);
      }
      if(value.starsCountSpecified)
      {
        // StarsCount is a varint under tag byte (4<<3)|0 = 0x20.
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(value.starsCount, dest);
      }
      if(value.timeBetweenStarsSpecified)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Fixed32, dest);
        global::ProtoBuf.ProtoWriter.WriteSingle(value.timeBetweenStars, dest);
      }
      ProtoWriter.AppendExtensionData((IExtensible)value, dest);
  }
  /// <summary>
  /// Reads an ExpAnimationProto field by field; a field repeated in the stream overwrites its
  /// earlier value.
  /// </summary>
  private static global::Assets.Code.Model.Proto.Content.ExpAnimationProto Read(global::Assets.Code.Model.Proto.Content.ExpAnimationProto value, ProtoReader source)
  {
    for(int num; (num = source.ReadFieldHeader()) > 0;)
    {
      switch (num)
      {
        case 1:
        {
          if(value == null)
            global::ProtoBuf.ProtoReader.NoteObject(value = new global::Assets.Code.Model.Proto.Content.ExpAnimationProto(), source);
          int tmp;
          // The read value goes straight into expNeeded; the tmp local plays no further part.
          value.expNeeded = tmp = source.ReadInt32();
          value.expNeededSpecified = true;
          break;
        }
        case 2:
        {
          if(value == null)
            global::ProtoBuf.ProtoReader.NoteObject(value = new global::Assets.Code.Model.Proto.Content.ExpAnimationProto(), source);
          string tmp;
          // A null from ReadString keeps the current id.
          value.id = ((tmp = source.ReadString()) != null) ? tmp : value.id;
          value.idSpecified = true;
          break;
        }
        case 3:
        {
          if(value == null)
            global::ProtoBuf.ProtoReader.NoteObject(value = new global::Assets.Code.Model.Proto.Content.ExpAnimationProto(), source);
          float tmp;
          // Floats are read as four bytes, matching the Fixed32 wire type used by Write.
          value.starMoveTime = tmp = source.ReadSingle();
          value.starMoveTimeSpecified = true;
          break;
        }
        case 4:
        {
          if(value == null)
            global::ProtoBuf.ProtoReader.NoteObject(value = new global::Assets.Code.Model.Proto.Content.ExpAnimationProto(), source);
          int tmp;
          value.starsCount = tmp = source.ReadInt32();
          value.starsCountSpecified = true;
          break;
        }
        case 5:
        {
          if(value == null)
            global::ProtoBuf.ProtoReader.NoteObject(value = new global::Assets.Code.Model.Proto.Content.ExpAnimationProto(), source);
          float tmp;
          value.timeBetweenStars = tmp = source.ReadSingle();
          value.timeBetweenStarsSpecified = true;
          break;
        }
        default:
        {
          if(value == null)
            global::ProtoBuf.ProtoReader.NoteObject(value = new global::Assets.Code.Model.Proto.Content.ExpAnimationProto(), source);
          // Any field number other than 1 to 5 is kept as extension data.
          source.AppendExtensionData((IExtensible)value);
          break;
        }
      }
    }
    // Guarantees a non-null result even for a message with no fields.
    if(value == null)
      global::ProtoBuf.ProtoReader.NoteObject(value = new global::Assets.Code.Model.Proto.Content.ExpAnimationProto(), source);
    return value;
  }
  /// <summary>
  /// Writes an ExpectedCardAmountProto: the amount as field 1 and the rarity rank as field 2, both
  /// varints.
  /// </summary>
  private static void Write(global::Assets.Code.Model.Proto.Content.ExpectedCardAmountProto value, ProtoWriter dest)
  {
    if(value.GetType() != typeof(global::Assets.Code.Model.Proto.Content.ExpectedCardAmountProto))
      TypeModel.ThrowUnexpectedSubtype(typeof(global::Assets.Code.Model.Proto.Content.ExpectedCardAmountProto), value.GetType());
    
      if(value.amountSpecified)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        // An amount of zero is still written when amountSpecified is true.
        global::ProtoBuf.ProtoWriter.WriteInt32(value.amount, dest);
      }
      if(value.rankSpecified)
      {
        // The rank uses tag byte (2<<3)|0 = 0x10.
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
        // Only the six listed rarities are written; any other value reaches ThrowEnumException.
        switch ((int)value.rank)
        {
          default:
            ProtoWriter.ThrowEnumException(dest, (object)value.rank);
            break;
          case (int)global::Assets.Code.Model.Proto.Content.RarityEnumProto.COMMON:
            ProtoBuf.ProtoWriter.WriteInt32((int)global::Assets.Code.Model.Proto.Content.RarityEnumProto.COMMON, dest);
            break;
          case (int)global::Assets.Code.Model.Proto.Content.RarityEnumProto.RARE:
            ProtoBuf.ProtoWriter.WriteInt32((int)global::Assets.Code.Model.Proto.Content.RarityEnumProto.RARE, dest);
            break;
          case (int)global::Assets.Code.Model.Proto.Content.RarityEnumProto.EPIC:
            ProtoBuf.ProtoWriter.WriteInt32((int)global::Assets.Code.Model.Proto.Content.RarityEnumProto.EPIC, dest);
            break;
          case (int)global::Assets.Code.Model.Proto.Content.RarityEnumProto.MYTHICAL:
            ProtoBuf.ProtoWriter.WriteInt32((int)global::Assets.Code.Model.Proto.Content.RarityEnumProto.MYTHICAL, dest);
            break;
          case (int)global::Assets.Code.Model.Proto.Content.RarityEnumProto.LEGENDARY:
            ProtoBuf.ProtoWriter.WriteInt32((int)global::Assets.Code.Model.Proto.Content.RarityEnumProto.LEGENDARY, dest);
            break;
          case (int)global::Assets.Code.Model.Proto.Content.RarityEnumProto.SPECIAL:
            ProtoBuf.ProtoWriter.WriteInt32((int)global::Assets.Code.Model.Proto.Content.RarityEnumProto.SPECIAL, dest);
            break;
        }

      }
      ProtoWriter.AppendExtensionData((IExtensible)value, dest);
  }
  /// <summary>
  /// Reads an ExpectedCardAmountProto, validating the rarity in the same way as the grade readers
  /// above.
  /// </summary>
  private static global::Assets.Code.Model.Proto.Content.ExpectedCardAmountProto Read(global::Assets.Code.Model.Proto.Content.ExpectedCardAmountProto value, ProtoReader source)
  {
    // Holds the raw rank number until it has been checked.
    global::Assets.Code.Model.Proto.Content.RarityEnumProto rarityValue = default(global::Assets.Code.Model.Proto.Content.RarityEnumProto);
    for(int num; (num = source.ReadFieldHeader()) > 0;)
    {
      switch (num)
      {
        case 1:
        {
          if(value == null)
            global::ProtoBuf.ProtoReader.NoteObject(value = new global::Assets.Code.Model.Proto.Content.ExpectedCardAmountProto(), source);
          int tmp;
          value.amount = tmp = source.ReadInt32();
          value.amountSpecified = true;
          break;
        }
        case 2:
        {
          if(value == null)
            global::ProtoBuf.ProtoReader.NoteObject(value = new global::Assets.Code.Model.Proto.Content.ExpectedCardAmountProto(), source);
          rarityValue = (global::Assets.Code.Model.Proto.Content.RarityEnumProto) source.ReadInt32();
          // A rank number outside the six listed rarities goes to ThrowEnumException before rank
          // is assigned.
          switch ((int)rarityValue)
          {
            default:
              source.ThrowEnumException(typeof(global::Assets.Code.Model.Proto.Content.RarityEnumProto), (int)rarityValue);
              break;
            case (int)global::Assets.Code.Model.Proto.Content.RarityEnumProto.COMMON:
            case (int)global::Assets.Code.Model.Proto.Content.RarityEnumProto.RARE:
            case (int)global::Assets.Code.Model.Proto.Content.RarityEnumProto.EPIC:
            case (int)global::Assets.Code.Model.Proto.Content.RarityEnumProto.MYTHICAL:
            case (int)global::Assets.Code.Model.Proto.Content.RarityEnumProto.LEGENDARY:
            case (int)global::Assets.Code.Model.Proto.Content.RarityEnumProto.SPECIAL:
              value.rank = (global::Assets.Code.Model.Proto.Content.RarityEnumProto) rarityValue;
              break;
          }

          // Marks the rank as present once it has been accepted.
          value.rankSpecified = true;
          break;
        }
        default:
        {
          if(value == null)
            global::ProtoBuf.ProtoReader.NoteObject(value = new global::Assets.Code.Model.Proto.Content.ExpectedCardAmountProto(), source);
          // Unknown fields are preserved for Write to append.
          source.AppendExtensionData((IExtensible)value);
          break;
        }
      }
    }
    if(value == null)
      global::ProtoBuf.ProtoReader.NoteObject(value = new global::Assets.Code.Model.Proto.Content.ExpectedCardAmountProto(), source);
    return value;
  }
  /// <summary>
  /// Writes an ExtendedGearEffectProto: a nested MinMaxProto as field 1, two strings as fields 2
  /// and 4, and a float as field 3.
  /// </summary>
  private static void Write(global::Assets.Code.Model.Proto.Content.ExtendedGearEffectProto value, ProtoWriter dest)
  {
    if(value.GetType() != typeof(global::Assets.Code.Model.Proto.Content.ExtendedGearEffectProto))
      TypeModel.ThrowUnexpectedSubtype(typeof(global::Assets.Code.Model.Proto.Content.ExtendedGearEffectProto), value.GetType());
    
      // EffectProperties is written whenever non-null, framed as a length-delimited sub-message
      // under tag byte 0x0A.
      if (value.effectProperties != null)
          {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
        var token = global::ProtoBuf.ProtoWriter.StartSubItem(value.effectProperties, dest);
            ProtoSerializer.Write(value.effectProperties, dest);
        global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
      }
      // EffectType is written only when its flag is set and the string is non-null.
      if(value.effectTypeSpecified && value.effectType != null)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
        global::ProtoBuf.ProtoWriter.WriteString(value.effectType, dest);
      }
      // IncreaseBy is a four-byte float; a value of 0 is written when flagged.
      if(value.increaseBySpecified)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Fixed32, dest);
        global::ProtoBuf.ProtoWriter.WriteSingle(value.increaseBy, dest);
      }
      // WorkFor follows the same flag-and-non-null rule as effectType, under tag byte (4<<3)|2 =
      // 0x22.
      if(value.workForSpecified && value.workFor != null)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, dest);
        global::ProtoBuf.ProtoWriter.WriteString(value.workFor, dest);
      }
      // Preserved unknown fields come last, after field 4.
      ProtoWriter.AppendExtensionData((IExtensible)value, dest);
  }
  /// <summary>
  /// Reads an ExtendedGearEffectProto, merging into value when supplied and creating it on first
  /// need.
  /// </summary>
  private static global::Assets.Code.Model.Proto.Content.ExtendedGearEffectProto Read(global::Assets.Code.Model.Proto.Content.ExtendedGearEffectProto value, ProtoReader source)
  {
    for(int num; (num = source.ReadFieldHeader()) > 0;)
    {
      switch (num)
      {
        case 1:
        {
          if(value == null)
            global::ProtoBuf.ProtoReader.NoteObject(value = new global::Assets.Code.Model.Proto.Content.ExtendedGearEffectProto(), source);
          // The existing properties object is handed to the MinMaxProto reader so it is merged
          // into rather than replaced.
          global::Assets.Code.Model.Proto.Content.MinMaxProto existingProperties = value.effectProperties;
          var token = global::ProtoBuf.ProtoReader.StartSubItem(source);
          global::Assets.Code.Model.Proto.Content.MinMaxProto readProperties = ProtoSerializer.Read(existingProperties, source);
          global::ProtoBuf.ProtoReader.EndSubItem(token, source);
          // Only a non-null result replaces the current effectProperties.
          if(readProperties != null) value.effectProperties = readProperties;
          break;
        }
        case 2:
        {
          if(value == null)
            global::ProtoBuf.ProtoReader.NoteObject(value = new global::Assets.Code.Model.Proto.Content.ExtendedGearEffectProto(), source);
          string tmp;
          // A null from ReadString keeps the current effectType.
          value.effectType = ((tmp = source.ReadString()) != null) ? tmp : value.effectType;
          value.effectTypeSpecified = true;
          break;
        }
        case 3:
        {
          if(value == null)
            global::ProtoBuf.ProtoReader.NoteObject(value = new global::Assets.Code.Model.Proto.Content.ExtendedGearEffectProto(), source);
          // Four bytes as a float, matching the Fixed32 write.
          value.increaseBy = source.ReadSingle();
          value.increaseBySpecified = true;
          break;
        }
        case 4:
        {
          if(value == null)
            global::ProtoBuf.ProtoReader.NoteObject(value = new global::Assets.Code.Model.Proto.Content.ExtendedGearEffectProto(), source);
          string tmp;
          // A null from ReadString keeps the current workFor.
          value.workFor = ((tmp = source.ReadString()) != null) ? tmp : value.workFor;
          value.workForSpecified = true;
          break;
        }
        default:
        {
          if(value == null)
            global::ProtoBuf.ProtoReader.NoteObject(value = new global::Assets.Code.Model.Proto.Content.ExtendedGearEffectProto(), source);
          // Unknown field numbers are appended to the object's extension data.
          source.AppendExtensionData((IExtensible)value);
          break;
        }
      }
    }
    // A message with no fields still produces a new, noted instance.
    if(value == null)
      global::ProtoBuf.ProtoReader.NoteObject(value = new global::Assets.Code.Model.Proto.Content.ExtendedGearEffectProto(), source);
    return value;
  }
}
