/*
 * Converts content gear configuration objects to and from the protobuf wire format using
 * protobuf-net's low-level ProtoWriter and ProtoReader. The ExtendedGearProto Write emits fields 1
 * to 24 in ascending order, and its Read rebuilds the object from any field order by dispatching
 * on each field header. Nested messages such as asset bundle entries, perk shuffles, prices and
 * slot upgrades are handed to their own Write and Read overloads inside sub-item brackets. Fields
 * the reader does not recognise are kept as extension data and written back out at the end of
 * Write. The ExtendedGearShuffleProto Write follows the same pattern for its five fields.
 */
using System.Collections.Generic;
using ProtoBuf;

public sealed partial class ProtoSerializer : ProtoBuf.Meta.TypeModel
{
  /// <summary>
  /// Serializes one gear object field by field. Scalars are written only when their Specified flag
  /// is set, and references only when they are non-null, so an object with nothing set produces no
  /// field bytes at all beyond any stored extension data.
  /// </summary>
  private static void Write(Assets.Code.Model.Proto.Content.ExtendedGearProto a, global::ProtoBuf.ProtoWriter b)
  {
    // Only the exact type is accepted, and a derived instance throws here before any bytes are
    // written. Its extra members would otherwise be dropped without notice, because this method
    // knows only the base type's fields.
    if ((object) a.GetType() != typeof (Assets.Code.Model.Proto.Content.ExtendedGearProto))
      ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (Assets.Code.Model.Proto.Content.ExtendedGearProto), a.GetType());
    // The Specified flag, not the value, decides whether the field is present. A false stored with
    // areRodsLockedSpecified set is still written, as header plus a single 0 byte, while a true
    // with the flag clear is omitted.
    if (a.areRodsLockedSpecified)
    {
      bool areRodsLocked = a.areRodsLocked;
      // The header packs the field number and wire type as (field << 3) | type. Field 1 as Variant
      // (0) gives a single byte 0x08, and field 10 as Variant gives 80, or 0x50.
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, b);
      global::ProtoBuf.ProtoWriter.WriteBoolean(areRodsLocked, b);
    }
    // Each asset bundle entry is optional and is skipped when null. Field numbers 2 to 5, 7, 9 and
    // 12 to 16 all follow this same nested-message pattern with a different property.
    Assets.Code.Model.Proto.Content.AssetBundleEntryProto bundleEntryProto1 = a.basicContestIconAssetBundleEntry;
    if (bundleEntryProto1 != null)
    {
      // WireType.String means length-delimited, which protobuf uses for nested messages as well as
      // text. For field 2 the header byte is (2 << 3) | 2 = 18.
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, b);
      // StartSubItem and EndSubItem must be paired around the nested Write so the writer can emit
      // the nested message's byte length before its body. The token returned here is what
      // EndSubItem needs to close the right level.
      SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem((object) bundleEntryProto1, b);
      Write(bundleEntryProto1, b);
      global::ProtoBuf.ProtoWriter.EndSubItem(token, b);
    }
    Assets.Code.Model.Proto.Content.AssetBundleEntryProto bundleEntryProto2 = a.basicGearModelAssetBundleEntry;
    if (bundleEntryProto2 != null)
    {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, b);
      SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem((object) bundleEntryProto2, b);
      Write(bundleEntryProto2, b);
      global::ProtoBuf.ProtoWriter.EndSubItem(token, b);
    }
    Assets.Code.Model.Proto.Content.AssetBundleEntryProto bundleEntryProto3 = a.basicLargeIconAssetBundleEntry;
    if (bundleEntryProto3 != null)
    {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, b);
      SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem((object) bundleEntryProto3, b);
      Write(bundleEntryProto3, b);
      global::ProtoBuf.ProtoWriter.EndSubItem(token, b);
    }
    Assets.Code.Model.Proto.Content.AssetBundleEntryProto bundleEntryProto4 = a.basicSmallIconAssetBundleEntry;
    if (bundleEntryProto4 != null)
    {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, b);
      SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem((object) bundleEntryProto4, b);
      Write(bundleEntryProto4, b);
      global::ProtoBuf.ProtoWriter.EndSubItem(token, b);
    }
    // A translation id needs both the flag and a non-null string to be written. A flagged null
    // produces no header at all, so no empty header is left without a value.
    if (a.basicTranslationIdSpecified)
    {
      string basicTranslationId = a.basicTranslationId;
      if (basicTranslationId != null)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.String, b);
        global::ProtoBuf.ProtoWriter.WriteString(basicTranslationId, b);
      }
    }
    Assets.Code.Model.Proto.Content.AssetBundleEntryProto bundleEntryProto5 = a.gearPackIcon;
    if (bundleEntryProto5 != null)
    {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.String, b);
      SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem((object) bundleEntryProto5, b);
      Write(bundleEntryProto5, b);
      global::ProtoBuf.ProtoWriter.EndSubItem(token, b);
    }
    // The id is field 8 and follows the same flag-plus-non-null rule as the translation ids.
    if (a.idSpecified)
    {
      string id = a.id;
      if (id != null)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.String, b);
        global::ProtoBuf.ProtoWriter.WriteString(id, b);
      }
    }
    Assets.Code.Model.Proto.Content.AssetBundleEntryProto bundleEntryProto6 = a.lineModelAssetBundleEntry;
    if (bundleEntryProto6 != null)
    {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.String, b);
      SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem((object) bundleEntryProto6, b);
      Write(bundleEntryProto6, b);
      global::ProtoBuf.ProtoWriter.EndSubItem(token, b);
    }
    // WriteInt32 uses plain varint encoding, so 5 becomes the single byte 0x05. A negative level
    // is sign-extended and takes ten bytes on the wire.
    if (a.minLevelToUnlockRodsSpecified)
    {
      int minLevelToUnlockRods = a.minLevelToUnlockRods;
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.Variant, b);
      global::ProtoBuf.ProtoWriter.WriteInt32(minLevelToUnlockRods, b);
    }
    // The perk shuffle is written as a nested message through its own Write overload, bracketed
    // the same way as the asset bundle entries.
    Assets.Code.Model.Proto.Content.PerksShuffleProto perksShuffleProto = a.perksShuffle;
    if (perksShuffleProto != null)
    {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.String, b);
      SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem((object) perksShuffleProto, b);
      Write(perksShuffleProto, b);
      global::ProtoBuf.ProtoWriter.EndSubItem(token, b);
    }
    Assets.Code.Model.Proto.Content.AssetBundleEntryProto bundleEntryProto7 = a.premiumContestIconAssetBundleEntry;
    if (bundleEntryProto7 != null)
    {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(12, global::ProtoBuf.WireType.String, b);
      SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem((object) bundleEntryProto7, b);
      Write(bundleEntryProto7, b);
      global::ProtoBuf.ProtoWriter.EndSubItem(token, b);
    }
    Assets.Code.Model.Proto.Content.AssetBundleEntryProto bundleEntryProto8 = a.premiumGearModelAssetBundleEntry;
    if (bundleEntryProto8 != null)
    {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(13, global::ProtoBuf.WireType.String, b);
      SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem((object) bundleEntryProto8, b);
      Write(bundleEntryProto8, b);
      global::ProtoBuf.ProtoWriter.EndSubItem(token, b);
    }
    Assets.Code.Model.Proto.Content.AssetBundleEntryProto bundleEntryProto9 = a.premiumLargeIconAssetBundleEntry;
    if (bundleEntryProto9 != null)
    {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(14, global::ProtoBuf.WireType.String, b);
      SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem((object) bundleEntryProto9, b);
      Write(bundleEntryProto9, b);
      global::ProtoBuf.ProtoWriter.EndSubItem(token, b);
    }
    Assets.Code.Model.Proto.Content.AssetBundleEntryProto bundleEntryProto10 = a.premiumLineModelAssetBundleEntry;
    if (bundleEntryProto10 != null)
    {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(15, global::ProtoBuf.WireType.String, b);
      SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem((object) bundleEntryProto10, b);
      Write(bundleEntryProto10, b);
      global::ProtoBuf.ProtoWriter.EndSubItem(token, b);
    }
    Assets.Code.Model.Proto.Content.AssetBundleEntryProto bundleEntryProto11 = a.premiumSmallIconAssetBundleEntry;
    if (bundleEntryProto11 != null)
    {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(16, global::ProtoBuf.WireType.String, b);
      SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem((object) bundleEntryProto11, b);
      Write(bundleEntryProto11, b);
      global::ProtoBuf.ProtoWriter.EndSubItem(token, b);
    }
    if (a.premiumTranslationIdSpecified)
    {
      string translationId = a.premiumTranslationId;
      if (translationId != null)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(17, global::ProtoBuf.WireType.String, b);
        global::ProtoBuf.ProtoWriter.WriteString(translationId, b);
      }
    }
    // The premium upgrade price is nested the same way, as field 18, using the PriceModelProto
    // overload.
    Assets.Code.Model.Proto.Content.PriceModelProto priceModelProto = a.premiumUpgradePrice;
    if (priceModelProto != null)
    {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(18, global::ProtoBuf.WireType.String, b);
      SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem((object) priceModelProto, b);
      Write(priceModelProto, b);
      global::ProtoBuf.ProtoWriter.EndSubItem(token, b);
    }
    // Repeated strings are written unpacked, with a separate field-19 header before every element.
    // Three entries produce three header and string pairs, and an empty or null list writes
    // nothing.
    System.Collections.Generic.List<string> premiumUpgrades = a.premiumUpgrades;
    if (premiumUpgrades != null)
    {
      foreach (string premiumUpgrade in premiumUpgrades)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(19, global::ProtoBuf.WireType.String, b);
        global::ProtoBuf.ProtoWriter.WriteString(premiumUpgrade, b);
      }
    }
    // This is a Variant integer like field 10, written only when its flag is set.
    if (a.profficiencyMultiplierSpecified)
    {
      int profficiencyMultiplier = a.profficiencyMultiplier;
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(20, global::ProtoBuf.WireType.Variant, b);
      global::ProtoBuf.ProtoWriter.WriteInt32(profficiencyMultiplier, b);
    }
    // Each slot upgrade gets its own field-21 header and its own sub-item bracket, so the entries
    // stay separately length-prefixed and in list order.
    System.Collections.Generic.List<Assets.Code.Model.Proto.Content.ExtendedGearSlotUpgradeProto> upgrades = a.upgrades;
    if (upgrades != null)
    {
      foreach (Assets.Code.Model.Proto.Content.ExtendedGearSlotUpgradeProto upgrade in upgrades)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(21, global::ProtoBuf.WireType.String, b);
        SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem((object) upgrade, b);
        Write(upgrade, b);
        global::ProtoBuf.ProtoWriter.EndSubItem(token, b);
      }
    }
    // Floats use Fixed32, four little-endian bytes whatever the value. The header (22 << 3) | 5 =
    // 181 is above 127, so it takes two varint bytes: 0xB5 0x01.
    if (a.dpsSpecified)
    {
      float dps = a.dps;
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(22, global::ProtoBuf.WireType.Fixed32, b);
      global::ProtoBuf.ProtoWriter.WriteSingle(dps, b);
    }
    // Fields 23 and 24 repeat the Fixed32 float pattern for line strength and strike damage.
    if (a.lineStrengthSpecified)
    {
      float lineStrength = a.lineStrength;
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(23, global::ProtoBuf.WireType.Fixed32, b);
      global::ProtoBuf.ProtoWriter.WriteSingle(lineStrength, b);
    }
    if (a.strikeDamageSpecified)
    {
      float strikeDamage = a.strikeDamage;
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(24, global::ProtoBuf.WireType.Fixed32, b);
      global::ProtoBuf.ProtoWriter.WriteSingle(strikeDamage, b);
    }
    // Writes any unrecognised fields that Read captured earlier, placing them after all known
    // fields. This lets data from a newer schema pass through a read-then-write round trip.
    global::ProtoBuf.ProtoWriter.AppendExtensionData((IExtensible) a, b);
  }

  /// <summary>
  /// Deserializes into a if it is non-null, or into a freshly created instance otherwise. Each
  /// field found overwrites or adds to what a already holds, so a pre-filled object is merged with
  /// the stream. The result is never null.
  /// </summary>
  private static Assets.Code.Model.Proto.Content.ExtendedGearProto Read(
    Assets.Code.Model.Proto.Content.ExtendedGearProto a,
    ProtoReader b)
  {
    int fieldHeader;
    // ReadFieldHeader returns 0 at the end of the stream or at the end of the enclosing sub-item.
    // That ends the loop, so one Read consumes exactly one message.
    while ((fieldHeader = b.ReadFieldHeader()) > 0)
    {
      switch (fieldHeader)
      {
        case 1:
          // The instance is created lazily on the first field. Every case repeats this check
          // because any field number may arrive first.
          if (a == null)
          {
            Assets.Code.Model.Proto.Content.ExtendedGearProto gearProto1 = new Assets.Code.Model.Proto.Content.ExtendedGearProto();
            // NoteObject registers the new instance with the reader, which lets reference-tracked
            // data refer back to it. It is called right after construction, before any nested
            // reads.
            ProtoReader.NoteObject((object) gearProto1, b);
            a = gearProto1;
          }
          // A repeated field 1 simply overwrites the earlier value, so the last occurrence in the
          // stream wins. The flag is set so a later Write emits the field again.
          bool areRodsLocked = b.ReadBoolean();
          a.areRodsLocked = areRodsLocked;
          a.areRodsLockedSpecified = true;
          continue;
        case 2:
          if (a == null)
          {
            Assets.Code.Model.Proto.Content.ExtendedGearProto gearProto2 = new Assets.Code.Model.Proto.Content.ExtendedGearProto();
            ProtoReader.NoteObject((object) gearProto2, b);
            a = gearProto2;
          }
          // The current value is handed to the nested Read, bracketed by StartSubItem and
          // EndSubItem. The brackets limit that Read to the length prefix, so it stops at the
          // nested message's end rather than running on into the parent's fields.
          Assets.Code.Model.Proto.Content.AssetBundleEntryProto readEntryProto1 = a.basicContestIconAssetBundleEntry;
          SubItemToken token1 = ProtoReader.StartSubItem(b);
          Assets.Code.Model.Proto.Content.AssetBundleEntryProto bundleEntryProto1 = Read(readEntryProto1, b);
          ProtoReader.EndSubItem(token1, b);
          Assets.Code.Model.Proto.Content.AssetBundleEntryProto entryProto1 = bundleEntryProto1;
          // Only a non-null result replaces the property, so an existing entry is never cleared by
          // this path.
          if (entryProto1 != null)
          {
            a.basicContestIconAssetBundleEntry = entryProto1;
            continue;
          }
          continue;
        case 3:
          if (a == null)
          {
            Assets.Code.Model.Proto.Content.ExtendedGearProto gearProto3 = new Assets.Code.Model.Proto.Content.ExtendedGearProto();
            ProtoReader.NoteObject((object) gearProto3, b);
            a = gearProto3;
          }
          Assets.Code.Model.Proto.Content.AssetBundleEntryProto readEntryProto2 = a.basicGearModelAssetBundleEntry;
          SubItemToken token2 = ProtoReader.StartSubItem(b);
          Assets.Code.Model.Proto.Content.AssetBundleEntryProto bundleEntryProto2 = Read(readEntryProto2, b);
          ProtoReader.EndSubItem(token2, b);
          Assets.Code.Model.Proto.Content.AssetBundleEntryProto entryProto2 = bundleEntryProto2;
          if (entryProto2 != null)
          {
            a.basicGearModelAssetBundleEntry = entryProto2;
            continue;
          }
          continue;
        case 4:
          if (a == null)
          {
            Assets.Code.Model.Proto.Content.ExtendedGearProto gearProto4 = new Assets.Code.Model.Proto.Content.ExtendedGearProto();
            ProtoReader.NoteObject((object) gearProto4, b);
            a = gearProto4;
          }
          Assets.Code.Model.Proto.Content.AssetBundleEntryProto readEntryProto3 = a.basicLargeIconAssetBundleEntry;
          SubItemToken token3 = ProtoReader.StartSubItem(b);
          Assets.Code.Model.Proto.Content.AssetBundleEntryProto bundleEntryProto3 = Read(readEntryProto3, b);
          ProtoReader.EndSubItem(token3, b);
          Assets.Code.Model.Proto.Content.AssetBundleEntryProto entryProto3 = bundleEntryProto3;
          if (entryProto3 != null)
          {
            a.basicLargeIconAssetBundleEntry = entryProto3;
            continue;
          }
          continue;
        case 5:
          if (a == null)
          {
            Assets.Code.Model.Proto.Content.ExtendedGearProto gearProto5 = new Assets.Code.Model.Proto.Content.ExtendedGearProto();
            ProtoReader.NoteObject((object) gearProto5, b);
            a = gearProto5;
          }
          Assets.Code.Model.Proto.Content.AssetBundleEntryProto readEntryProto4 = a.basicSmallIconAssetBundleEntry;
          SubItemToken token4 = ProtoReader.StartSubItem(b);
          Assets.Code.Model.Proto.Content.AssetBundleEntryProto bundleEntryProto4 = Read(readEntryProto4, b);
          ProtoReader.EndSubItem(token4, b);
          Assets.Code.Model.Proto.Content.AssetBundleEntryProto entryProto4 = bundleEntryProto4;
          if (entryProto4 != null)
          {
            a.basicSmallIconAssetBundleEntry = entryProto4;
            continue;
          }
          continue;
        case 6:
          if (a == null)
          {
            Assets.Code.Model.Proto.Content.ExtendedGearProto gearProto6 = new Assets.Code.Model.Proto.Content.ExtendedGearProto();
            ProtoReader.NoteObject((object) gearProto6, b);
            a = gearProto6;
          }
          // For strings the Specified flag is set even when the property is left unchanged, which
          // marks the field as present for the next Write.
          string basicTranslationId = b.ReadString();
          if (basicTranslationId != null)
            a.basicTranslationId = basicTranslationId;
          a.basicTranslationIdSpecified = true;
          continue;
        case 7:
          if (a == null)
          {
            Assets.Code.Model.Proto.Content.ExtendedGearProto gearProto7 = new Assets.Code.Model.Proto.Content.ExtendedGearProto();
            ProtoReader.NoteObject((object) gearProto7, b);
            a = gearProto7;
          }
          Assets.Code.Model.Proto.Content.AssetBundleEntryProto readEntryProto5 = a.gearPackIcon;
          SubItemToken token5 = ProtoReader.StartSubItem(b);
          Assets.Code.Model.Proto.Content.AssetBundleEntryProto bundleEntryProto5 = Read(readEntryProto5, b);
          ProtoReader.EndSubItem(token5, b);
          Assets.Code.Model.Proto.Content.AssetBundleEntryProto entryProto5 = bundleEntryProto5;
          if (entryProto5 != null)
          {
            a.gearPackIcon = entryProto5;
            continue;
          }
          continue;
        case 8:
          if (a == null)
          {
            Assets.Code.Model.Proto.Content.ExtendedGearProto gearProto8 = new Assets.Code.Model.Proto.Content.ExtendedGearProto();
            ProtoReader.NoteObject((object) gearProto8, b);
            a = gearProto8;
          }
          // The id is field 8 and uses the same read-then-flag pattern as the translation ids.
          string id = b.ReadString();
          if (id != null)
            a.id = id;
          a.idSpecified = true;
          continue;
        case 9:
          if (a == null)
          {
            Assets.Code.Model.Proto.Content.ExtendedGearProto gearProto9 = new Assets.Code.Model.Proto.Content.ExtendedGearProto();
            ProtoReader.NoteObject((object) gearProto9, b);
            a = gearProto9;
          }
          Assets.Code.Model.Proto.Content.AssetBundleEntryProto readEntryProto6 = a.lineModelAssetBundleEntry;
          SubItemToken token6 = ProtoReader.StartSubItem(b);
          Assets.Code.Model.Proto.Content.AssetBundleEntryProto bundleEntryProto6 = Read(readEntryProto6, b);
          ProtoReader.EndSubItem(token6, b);
          Assets.Code.Model.Proto.Content.AssetBundleEntryProto entryProto6 = bundleEntryProto6;
          if (entryProto6 != null)
          {
            a.lineModelAssetBundleEntry = entryProto6;
            continue;
          }
          continue;
        case 10:
          if (a == null)
          {
            Assets.Code.Model.Proto.Content.ExtendedGearProto gearProto10 = new Assets.Code.Model.Proto.Content.ExtendedGearProto();
            ProtoReader.NoteObject((object) gearProto10, b);
            a = gearProto10;
          }
          // ReadInt32 reverses the varint encoding, so the ten-byte form of a negative value
          // decodes back to the same negative int.
          int minLevelToUnlockRods = b.ReadInt32();
          a.minLevelToUnlockRods = minLevelToUnlockRods;
          a.minLevelToUnlockRodsSpecified = true;
          continue;
        case 11:
          if (a == null)
          {
            Assets.Code.Model.Proto.Content.ExtendedGearProto gearProto11 = new Assets.Code.Model.Proto.Content.ExtendedGearProto();
            ProtoReader.NoteObject((object) gearProto11, b);
            a = gearProto11;
          }
          // The perk shuffle is merged the same way as the asset entries, through the
          // PriceModelProto-style nested-read pattern with its own Read overload.
          Assets.Code.Model.Proto.Content.PerksShuffleProto readParam1 = a.perksShuffle;
          SubItemToken token7 = ProtoReader.StartSubItem(b);
          Assets.Code.Model.Proto.Content.PerksShuffleProto perksShuffleProto = Read(readParam1, b);
          ProtoReader.EndSubItem(token7, b);
          Assets.Code.Model.Proto.Content.PerksShuffleProto shuffleProto = perksShuffleProto;
          if (shuffleProto != null)
          {
            a.perksShuffle = shuffleProto;
            continue;
          }
          continue;
        case 12:
          if (a == null)
          {
            Assets.Code.Model.Proto.Content.ExtendedGearProto gearProto12 = new Assets.Code.Model.Proto.Content.ExtendedGearProto();
            ProtoReader.NoteObject((object) gearProto12, b);
            a = gearProto12;
          }
          Assets.Code.Model.Proto.Content.AssetBundleEntryProto readEntryProto7 = a.premiumContestIconAssetBundleEntry;
          SubItemToken token8 = ProtoReader.StartSubItem(b);
          Assets.Code.Model.Proto.Content.AssetBundleEntryProto bundleEntryProto7 = Read(readEntryProto7, b);
          ProtoReader.EndSubItem(token8, b);
          Assets.Code.Model.Proto.Content.AssetBundleEntryProto entryProto7 = bundleEntryProto7;
          if (entryProto7 != null)
          {
            a.premiumContestIconAssetBundleEntry = entryProto7;
            continue;
          }
          continue;
        case 13:
          if (a == null)
          {
            Assets.Code.Model.Proto.Content.ExtendedGearProto gearProto13 = new Assets.Code.Model.Proto.Content.ExtendedGearProto();
            ProtoReader.NoteObject((object) gearProto13, b);
            a = gearProto13;
          }
          Assets.Code.Model.Proto.Content.AssetBundleEntryProto readEntryProto8 = a.premiumGearModelAssetBundleEntry;
          SubItemToken token9 = ProtoReader.StartSubItem(b);
          Assets.Code.Model.Proto.Content.AssetBundleEntryProto bundleEntryProto8 = Read(readEntryProto8, b);
          ProtoReader.EndSubItem(token9, b);
          Assets.Code.Model.Proto.Content.AssetBundleEntryProto entryProto8 = bundleEntryProto8;
          if (entryProto8 != null)
          {
            a.premiumGearModelAssetBundleEntry = entryProto8;
            continue;
          }
          continue;
        case 14:
          if (a == null)
          {
            Assets.Code.Model.Proto.Content.ExtendedGearProto gearProto14 = new Assets.Code.Model.Proto.Content.ExtendedGearProto();
            ProtoReader.NoteObject((object) gearProto14, b);
            a = gearProto14;
          }
          Assets.Code.Model.Proto.Content.AssetBundleEntryProto readEntryProto9 = a.premiumLargeIconAssetBundleEntry;
          SubItemToken token10 = ProtoReader.StartSubItem(b);
          Assets.Code.Model.Proto.Content.AssetBundleEntryProto bundleEntryProto9 = Read(readEntryProto9, b);
          ProtoReader.EndSubItem(token10, b);
          Assets.Code.Model.Proto.Content.AssetBundleEntryProto entryProto9 = bundleEntryProto9;
          if (entryProto9 != null)
          {
            a.premiumLargeIconAssetBundleEntry = entryProto9;
            continue;
          }
          continue;
        case 15:
          if (a == null)
          {
            Assets.Code.Model.Proto.Content.ExtendedGearProto gearProto15 = new Assets.Code.Model.Proto.Content.ExtendedGearProto();
            ProtoReader.NoteObject((object) gearProto15, b);
            a = gearProto15;
          }
          Assets.Code.Model.Proto.Content.AssetBundleEntryProto readEntryProto10 = a.premiumLineModelAssetBundleEntry;
          SubItemToken token11 = ProtoReader.StartSubItem(b);
          Assets.Code.Model.Proto.Content.AssetBundleEntryProto bundleEntryProto10 = Read(readEntryProto10, b);
          ProtoReader.EndSubItem(token11, b);
          Assets.Code.Model.Proto.Content.AssetBundleEntryProto entryProto10 = bundleEntryProto10;
          if (entryProto10 != null)
          {
            a.premiumLineModelAssetBundleEntry = entryProto10;
            continue;
          }
          continue;
        case 16:
          if (a == null)
          {
            Assets.Code.Model.Proto.Content.ExtendedGearProto gearProto16 = new Assets.Code.Model.Proto.Content.ExtendedGearProto();
            ProtoReader.NoteObject((object) gearProto16, b);
            a = gearProto16;
          }
          Assets.Code.Model.Proto.Content.AssetBundleEntryProto readEntryProto11 = a.premiumSmallIconAssetBundleEntry;
          SubItemToken token12 = ProtoReader.StartSubItem(b);
          Assets.Code.Model.Proto.Content.AssetBundleEntryProto bundleEntryProto11 = Read(readEntryProto11, b);
          ProtoReader.EndSubItem(token12, b);
          Assets.Code.Model.Proto.Content.AssetBundleEntryProto entryProto11 = bundleEntryProto11;
          if (entryProto11 != null)
          {
            a.premiumSmallIconAssetBundleEntry = entryProto11;
            continue;
          }
          continue;
        case 17:
          if (a == null)
          {
            Assets.Code.Model.Proto.Content.ExtendedGearProto gearProto17 = new Assets.Code.Model.Proto.Content.ExtendedGearProto();
            ProtoReader.NoteObject((object) gearProto17, b);
            a = gearProto17;
          }
          string premiumTranslationId = b.ReadString();
          if (premiumTranslationId != null)
            a.premiumTranslationId = premiumTranslationId;
          a.premiumTranslationIdSpecified = true;
          continue;
        case 18:
          if (a == null)
          {
            Assets.Code.Model.Proto.Content.ExtendedGearProto gearProto18 = new Assets.Code.Model.Proto.Content.ExtendedGearProto();
            ProtoReader.NoteObject((object) gearProto18, b);
            a = gearProto18;
          }
          Assets.Code.Model.Proto.Content.PriceModelProto readParam2 = a.premiumUpgradePrice;
          SubItemToken token13 = ProtoReader.StartSubItem(b);
          Assets.Code.Model.Proto.Content.PriceModelProto priceModelProto = Read(readParam2, b);
          ProtoReader.EndSubItem(token13, b);
          Assets.Code.Model.Proto.Content.PriceModelProto modelProto = priceModelProto;
          if (modelProto != null)
          {
            a.premiumUpgradePrice = modelProto;
            continue;
          }
          continue;
        case 19:
          if (a == null)
          {
            Assets.Code.Model.Proto.Content.ExtendedGearProto gearProto19 = new Assets.Code.Model.Proto.Content.ExtendedGearProto();
            ProtoReader.NoteObject((object) gearProto19, b);
            a = gearProto19;
          }
          // Values are collected into the existing list when there is one, or into a new list
          // otherwise.
          List<string> stringList = a.premiumUpgrades;
          if (stringList == null)
            stringList = new List<string>();
          // The field number is captured once so the do-while can recognise consecutive repeats of
          // the same field.
          int fieldNumber1 = b.FieldNumber;
          do
          {
            stringList.Add(b.ReadString());
          }
          while (b.TryReadFieldHeader(fieldNumber1));
          continue;
        case 20:
          if (a == null)
          {
            Assets.Code.Model.Proto.Content.ExtendedGearProto gearProto20 = new Assets.Code.Model.Proto.Content.ExtendedGearProto();
            ProtoReader.NoteObject((object) gearProto20, b);
            a = gearProto20;
          }
          int profficiencyMultiplier = b.ReadInt32();
          a.profficiencyMultiplier = profficiencyMultiplier;
          a.profficiencyMultiplierSpecified = true;
          continue;
        case 21:
          if (a == null)
          {
            Assets.Code.Model.Proto.Content.ExtendedGearProto gearProto21 = new Assets.Code.Model.Proto.Content.ExtendedGearProto();
            ProtoReader.NoteObject((object) gearProto21, b);
            a = gearProto21;
          }
          List<Assets.Code.Model.Proto.Content.ExtendedGearSlotUpgradeProto> slotUpgradeProtoList = a.upgrades;
          if (slotUpgradeProtoList == null)
            slotUpgradeProtoList = new List<Assets.Code.Model.Proto.Content.ExtendedGearSlotUpgradeProto>();
          int fieldNumber2 = b.FieldNumber;
          do
          {
            List<Assets.Code.Model.Proto.Content.ExtendedGearSlotUpgradeProto> slotUpgradeProtoList1 = slotUpgradeProtoList;
            SubItemToken token14 = ProtoReader.StartSubItem(b);
            // Each element is read with a null target, so the nested Read allocates a new slot
            // upgrade per entry instead of merging into one.
            Assets.Code.Model.Proto.Content.ExtendedGearSlotUpgradeProto readParam3 = Read((Assets.Code.Model.Proto.Content.ExtendedGearSlotUpgradeProto) null, b);
            ProtoReader.EndSubItem(token14, b);
            slotUpgradeProtoList1.Add(readParam3);
          }
          while (b.TryReadFieldHeader(fieldNumber2));
          continue;
        case 22:
          if (a == null)
          {
            Assets.Code.Model.Proto.Content.ExtendedGearProto gearProto22 = new Assets.Code.Model.Proto.Content.ExtendedGearProto();
            ProtoReader.NoteObject((object) gearProto22, b);
            a = gearProto22;
          }
          // ReadSingle takes four bytes for a Fixed32 float, matching WriteSingle on the write
          // side.
          float dps = b.ReadSingle();
          a.dps = dps;
          a.dpsSpecified = true;
          continue;
        case 23:
          if (a == null)
          {
            Assets.Code.Model.Proto.Content.ExtendedGearProto gearProto23 = new Assets.Code.Model.Proto.Content.ExtendedGearProto();
            ProtoReader.NoteObject((object) gearProto23, b);
            a = gearProto23;
          }
          float lineStrength = b.ReadSingle();
          a.lineStrength = lineStrength;
          a.lineStrengthSpecified = true;
          continue;
        case 24:
          if (a == null)
          {
            Assets.Code.Model.Proto.Content.ExtendedGearProto gearProto24 = new Assets.Code.Model.Proto.Content.ExtendedGearProto();
            ProtoReader.NoteObject((object) gearProto24, b);
            a = gearProto24;
          }
          float strikeDamage = b.ReadSingle();
          a.strikeDamage = strikeDamage;
          a.strikeDamageSpecified = true;
          continue;
        // Any field number not listed above, including a number from a newer schema, lands here.
        default:
          if (a == null)
          {
            Assets.Code.Model.Proto.Content.ExtendedGearProto gearProto25 = new Assets.Code.Model.Proto.Content.ExtendedGearProto();
            ProtoReader.NoteObject((object) gearProto25, b);
            a = gearProto25;
          }
          // The unknown field's raw bytes are stored on the object rather than skipped. Write then
          // re-emits them through AppendExtensionData.
          b.AppendExtensionData((IExtensible) a);
          continue;
      }
    }
    // An empty message, whose first ReadFieldHeader returns 0, never enters the switch. This
    // creates a default instance so callers always receive an object.
    if (a == null)
    {
      Assets.Code.Model.Proto.Content.ExtendedGearProto gearProto = new Assets.Code.Model.Proto.Content.ExtendedGearProto();
      ProtoReader.NoteObject((object) gearProto, b);
      a = gearProto;
    }
    return a;
  }

  /// <summary>
  /// Serializes a gear shuffle entry with the same rules as the gear Write: flagged scalars,
  /// non-null references, and nested messages inside sub-item brackets.
  /// </summary>
  private static void Write(
    Assets.Code.Model.Proto.Content.ExtendedGearShuffleProto a,
    ProtoWriter b)
  {
    // As with the gear type, a derived instance is rejected before any output is produced.
    if ((object) a.GetType() != typeof (Assets.Code.Model.Proto.Content.ExtendedGearShuffleProto))
      ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (Assets.Code.Model.Proto.Content.ExtendedGearShuffleProto), a.GetType());
    // The amount is a Variant int32 as field 1, with header byte 0x08, and is written only when
    // its flag is set.
    if (a.amountSpecified)
    {
      int amount = a.amount;
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, b);
      global::ProtoBuf.ProtoWriter.WriteInt32(amount, b);
    }
    // Field 2 is a boolean written as the one-byte varint 0 or 1 after header 0x10.
    if (a.freeIfEmptySpecified)
    {
      bool freeIfEmpty = a.freeIfEmpty;
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, b);
      global::ProtoBuf.ProtoWriter.WriteBoolean(freeIfEmpty, b);
    }
    // Each guaranteed perk is a separately length-prefixed field-3 message, written in list order.
    // A null or empty list emits nothing.
    System.Collections.Generic.List<Assets.Code.Model.Proto.Content.GuaranteedPerkProto> guaranteedPerks = a.guaranteedPerks;
    if (guaranteedPerks != null)
    {
      foreach (Assets.Code.Model.Proto.Content.GuaranteedPerkProto guaranteedPerk in guaranteedPerks)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, b);
        SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem((object) guaranteedPerk, b);
        Write(guaranteedPerk, b);
        global::ProtoBuf.ProtoWriter.EndSubItem(token, b);
      }
    }
    // Field 4 needs both the flag and a non-null id, following the same rule as the gear's string
    // fields.
    if (a.idSpecified)
    {
      string id = a.id;
      if (id != null)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, b);
        global::ProtoBuf.ProtoWriter.WriteString(id, b);
      }
    }
    // The price is nested as field 5 through the PriceModelProto overload that the gear's premium
    // upgrade price also uses.
    Assets.Code.Model.Proto.Content.PriceModelProto priceModelProto = a.price;
    if (priceModelProto != null)
    {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, b);
      SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem((object) priceModelProto, b);
      Write(priceModelProto, b);
      global::ProtoBuf.ProtoWriter.EndSubItem(token, b);
    }
    // Unknown fields kept from an earlier read are appended last, after the five known fields.
    global::ProtoBuf.ProtoWriter.AppendExtensionData((IExtensible) a, b);
  }
}
