/*
 * Protocol Buffers encoding and decoding for several content message types, written as overloads
 * of Write and Read on a partial TypeModel subclass. Each Write emits fields in ascending
 * field-number order. It writes a scalar or string only when its Specified flag is set, and a
 * nested message only when the reference is non-null, delegating the nested payload to the Write
 * overload for that type. Each Read loops over field headers, creates the target object on the
 * first field it meets, sets values and their Specified flags, and keeps unrecognised fields as
 * extension data. Write later re-emits that extension data, so unknown fields survive a read-write
 * round trip.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class ProtoSerializer : TypeModel
{
    /// <summary>
    /// Emits fields 1 to 8 of an inbox message. The Specified flags decide presence for id,
    /// postTime, text, title, ttl and link. A string that is specified but null is still skipped.
    /// playerLevelRange and tutor are written whenever they are non-null, because they have no
    /// flag.
    /// </summary>
    private static void Write(Assets.Code.Model.Proto.Content.InboxMessageProto obj, ProtoWriter dest)
    {
		// Compares exact types, so a derived instance is rejected rather than written with only
		// the base fields. ThrowUnexpectedSubtype throws here, and nothing has been written to
		// dest yet at this point.
		if(obj.GetType() != typeof(Assets.Code.Model.Proto.Content.InboxMessageProto))
			TypeModel.ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.Content.InboxMessageProto), obj.GetType());
		if (obj.idSpecified)
		{
			string propVal = obj.id;
			// The header is written only together with a non-null value, so a header is never left
			// without its payload.
			if(propVal != null)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
				ProtoWriter.WriteString(propVal, dest);
			}
		}
		Assets.Code.Model.Proto.Content.PlayerLevelRangeProto tmp = obj.playerLevelRange;
        if(tmp != null)
		{
			// A nested message uses the length-delimited wire type (WireType.String). StartSubItem
			// and EndSubItem bracket the nested payload so the writer can record its length. The
			// token returned by StartSubItem must be handed back to the matching EndSubItem.
			ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
			SubItemToken token = ProtoWriter.StartSubItem(tmp, dest);
			Write(tmp, dest);
			ProtoWriter.EndSubItem(token, dest);
		}
		if (obj.postTimeSpecified)
		{
			// WriteInt32 with Variant wiring follows the standard int32 varint encoding. Small
			// non-negative values take one byte, for example 100 encodes as a single byte. A
			// negative value such as -1 is sign-extended and takes ten bytes.
			int propVal = obj.postTime;
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
			ProtoWriter.WriteInt32(propVal, dest);
		}
		if (obj.textSpecified)
		{
			string propVal = obj.text;
			if(propVal != null)
			{
				ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
				ProtoWriter.WriteString(propVal, dest);
			}
		}
		if (obj.titleSpecified)
		{
			string propVal = obj.title;
			if(propVal != null)
			{
				ProtoWriter.WriteFieldHeader(5, WireType.String, dest);
				ProtoWriter.WriteString(propVal, dest);
			}
		}
		if (obj.ttlSpecified)
		{
			int propVal = obj.ttl;
			ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
			ProtoWriter.WriteInt32(propVal, dest);
		}
		Assets.Code.Model.Proto.Content.AssetBundleEntryProto tmp2 = obj.tutor;
        if(tmp2 != null)
		{
			ProtoWriter.WriteFieldHeader(7, WireType.String, dest);
			SubItemToken token = ProtoWriter.StartSubItem(tmp2, dest);
			Write(tmp2, dest);
			ProtoWriter.EndSubItem(token, dest);
		}
		if (obj.linkSpecified)
		{
			string propVal = obj.link;
			if(propVal != null)
			{
				ProtoWriter.WriteFieldHeader(8, WireType.String, dest);
				ProtoWriter.WriteString(propVal, dest);
			}
		}
        // Re-emits any unknown fields that a Read method's default branch stored on this object,
        // after all the known fields.
        ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// obj may be null or an existing instance. When it is existing, fields are merged into it:
    /// each field read overwrites that member and leaves the others untouched. The loop ends when
    /// ReadFieldHeader returns 0 at the end of the message or of the enclosing sub-item.
    /// </summary>
    private static Assets.Code.Model.Proto.Content.InboxMessageProto Read(Assets.Code.Model.Proto.Content.InboxMessageProto obj, ProtoReader source)
    {
        int fieldNumber;
        while((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch(fieldNumber)
            {
				case 1:
					// The instance is created lazily on the first field and registered with the
					// reader through NoteObject, before any of its members are filled.
					if(obj == null)
						ProtoReader.NoteObject(obj = new Assets.Code.Model.Proto.Content.InboxMessageProto(), source);
					string rootId = source.ReadString();
					// A null string read leaves the previous value in place, but the Specified
					// flag is still set to true.
					if(rootId != null) obj.id = rootId;
					obj.idSpecified = true;
					break;
				case 2:
					if(obj == null)
						ProtoReader.NoteObject(obj = new Assets.Code.Model.Proto.Content.InboxMessageProto(), source);
					// The current nested value is passed down so the nested Read merges into it.
					// If it is null, that Read creates a new instance, and the result is stored
					// back afterwards.
					Assets.Code.Model.Proto.Content.PlayerLevelRangeProto leaf208rootId = obj.playerLevelRange;
					SubItemToken token = ProtoReader.StartSubItem(source);
					Assets.Code.Model.Proto.Content.PlayerLevelRangeProto value = Read(leaf208rootId, source);
					ProtoReader.EndSubItem(token, source);
					Assets.Code.Model.Proto.Content.PlayerLevelRangeProto finalValue = value;
					// Assigns only a non-null result, so an existing nested object is never
					// cleared by this field.
					if(finalValue != null) obj.playerLevelRange = finalValue;
					break;
				case 3:
					if(obj == null)
						ProtoReader.NoteObject(obj = new Assets.Code.Model.Proto.Content.InboxMessageProto(), source);
					int rootId2 = source.ReadInt32();
					obj.postTime = rootId2;
					obj.postTimeSpecified = true;
					break;
				case 4:
					if(obj == null)
						ProtoReader.NoteObject(obj = new Assets.Code.Model.Proto.Content.InboxMessageProto(), source);
					string rootId3 = source.ReadString();
					if(rootId3 != null) obj.text = rootId3;
					obj.textSpecified = true;
					break;
				case 5:
					if(obj == null)
						ProtoReader.NoteObject(obj = new Assets.Code.Model.Proto.Content.InboxMessageProto(), source);
					string rootId4 = source.ReadString();
					if(rootId4 != null) obj.title = rootId4;
					obj.titleSpecified = true;
					break;
				case 6:
					if(obj == null)
						ProtoReader.NoteObject(obj = new Assets.Code.Model.Proto.Content.InboxMessageProto(), source);
					int rootId5 = source.ReadInt32();
					obj.ttl = rootId5;
					obj.ttlSpecified = true;
					break;
				case 7:
					if(obj == null)
						ProtoReader.NoteObject(obj = new Assets.Code.Model.Proto.Content.InboxMessageProto(), source);
					Assets.Code.Model.Proto.Content.AssetBundleEntryProto leaf209rootId = obj.tutor;
					SubItemToken token2 = ProtoReader.StartSubItem(source);
					Assets.Code.Model.Proto.Content.AssetBundleEntryProto value2 = Read(leaf209rootId, source);
					ProtoReader.EndSubItem(token2, source);
					Assets.Code.Model.Proto.Content.AssetBundleEntryProto finalValue2 = value2;
					if(finalValue2 != null) obj.tutor = finalValue2;
					break;
				case 8:
					if(obj == null)
						ProtoReader.NoteObject(obj = new Assets.Code.Model.Proto.Content.InboxMessageProto(), source);
					string rootId6 = source.ReadString();
					if(rootId6 != null) obj.link = rootId6;
					obj.linkSpecified = true;
					break;
				// Any field number not handled above, whatever its wire type, goes into the
				// object's extension data instead of being discarded. Write appends it again
				// later.
				default:
					if(obj == null)
						ProtoReader.NoteObject(obj = new Assets.Code.Model.Proto.Content.InboxMessageProto(), source);
					source.AppendExtensionData(obj);
					break;
            }
        }
        // A message with no fields at all, such as a zero-length sub-item, still returns a new
        // non-null instance rather than null.
        if(obj == null)
            ProtoReader.NoteObject(obj = new Assets.Code.Model.Proto.Content.InboxMessageProto(), source);
        return obj;
    }
    /// <summary>
    /// Writes id (field 1) under its Specified flag, then each element of prices as a separate
    /// field-2 entry. A null list writes no field 2 at all.
    /// </summary>
    private static void Write(Assets.Code.Model.Proto.Content.IncreasingPriceProto obj, ProtoWriter dest)
    {
		if(obj.GetType() != typeof(Assets.Code.Model.Proto.Content.IncreasingPriceProto))
			TypeModel.ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.Content.IncreasingPriceProto), obj.GetType());
		if (obj.idSpecified)
		{
			string propVal = obj.id;
			if(propVal != null)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
				ProtoWriter.WriteString(propVal, dest);
			}
		}
		List<Assets.Code.Model.Proto.Content.PriceModelProto> propVal2 = obj.prices;
		if(propVal2 != null)
		{
			var list = propVal2;
			// The repeated field is not packed. Every element gets its own header and its own
			// length-prefixed sub-item, so a list of three prices produces three field-2 entries
			// in list order.
			foreach (Assets.Code.Model.Proto.Content.PriceModelProto item in list)
			{
				ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
				SubItemToken token = ProtoWriter.StartSubItem(item, dest);
				Write(item, dest);
				ProtoWriter.EndSubItem(token, dest);
			}
		}
        ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Reads id and the repeated prices entries, routing any other field number to extension data.
    /// </summary>
    private static Assets.Code.Model.Proto.Content.IncreasingPriceProto Read(Assets.Code.Model.Proto.Content.IncreasingPriceProto obj, ProtoReader source)
    {
        int fieldNumber;
        while((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch(fieldNumber)
            {
				case 1:
					if(obj == null)
						ProtoReader.NoteObject(obj = new Assets.Code.Model.Proto.Content.IncreasingPriceProto(), source);
					string rootId = source.ReadString();
					if(rootId != null) obj.id = rootId;
					obj.idSpecified = true;
					break;
				case 2:
					if(obj == null)
						ProtoReader.NoteObject(obj = new Assets.Code.Model.Proto.Content.IncreasingPriceProto(), source);
					// Elements are added to the list already held by obj.prices when there is one.
					// Otherwise they are added to a newly created list.
					System.Collections.Generic.List<Assets.Code.Model.Proto.Content.PriceModelProto> rootId2 = obj.prices;
					if(rootId2 == null)
						rootId2 = new System.Collections.Generic.List<Assets.Code.Model.Proto.Content.PriceModelProto>();

					// Consecutive entries with the same field number are read in one pass.
					// TryReadFieldHeader(num) consumes the next header only when it carries the
					// same number, and otherwise leaves it for the outer loop. For example,
					// headers 2, 2, 1 read two prices here, then field 1 is handled by the outer
					// switch.
					int num = source.FieldNumber;
                    do
                    {
						SubItemToken token = ProtoReader.StartSubItem(source);
						// A null target is passed, so each element is decoded into a fresh
						// instance rather than merged into an existing one.
						Assets.Code.Model.Proto.Content.PriceModelProto value = Read((Assets.Code.Model.Proto.Content.PriceModelProto)null, source);
						ProtoReader.EndSubItem(token, source);
						rootId2.Add(value);
                    } while (source.TryReadFieldHeader(num));
					break;
				default:
					if(obj == null)
						ProtoReader.NoteObject(obj = new Assets.Code.Model.Proto.Content.IncreasingPriceProto(), source);
					source.AppendExtensionData(obj);
					break;
            }
        }
        if(obj == null)
            ProtoReader.NoteObject(obj = new Assets.Code.Model.Proto.Content.IncreasingPriceProto(), source);
        return obj;
    }
    /// <summary>
    /// Writes partOfTrophies (field 1, only when flagged) and place (field 2, whenever non-null)
    /// for a clan-ranking influence entry.
    /// </summary>
    private static void Write(Assets.Code.Model.Proto.Content.InfluenceOnClanRankingProto obj, ProtoWriter dest)
    {
		if(obj.GetType() != typeof(Assets.Code.Model.Proto.Content.InfluenceOnClanRankingProto))
			TypeModel.ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.Content.InfluenceOnClanRankingProto), obj.GetType());
		if (obj.partOfTrophiesSpecified)
		{
			float propVal = obj.partOfTrophies;
			// A float is written with the Fixed32 wire type, which always takes four bytes, so 0.5
			// and 1000000 occupy the same space.
			ProtoWriter.WriteFieldHeader(1, WireType.Fixed32, dest);
			ProtoWriter.WriteSingle(propVal, dest);
		}
		Assets.Code.Model.Proto.Content.MinMaxProto tmp = obj.place;
        if(tmp != null)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
			SubItemToken token = ProtoWriter.StartSubItem(tmp, dest);
			Write(tmp, dest);
			ProtoWriter.EndSubItem(token, dest);
		}
        ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Decodes partOfTrophies and place, merging place into any existing nested value.
    /// </summary>
    private static Assets.Code.Model.Proto.Content.InfluenceOnClanRankingProto Read(Assets.Code.Model.Proto.Content.InfluenceOnClanRankingProto obj, ProtoReader source)
    {
        int fieldNumber;
        while((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch(fieldNumber)
            {
				case 1:
					if(obj == null)
						ProtoReader.NoteObject(obj = new Assets.Code.Model.Proto.Content.InfluenceOnClanRankingProto(), source);
					// ReadSingle reads the four-byte little-endian float that Write produces. It
					// does not read a varint.
					float rootId = source.ReadSingle();
					obj.partOfTrophies = rootId;
					obj.partOfTrophiesSpecified = true;
					break;
				case 2:
					if(obj == null)
						ProtoReader.NoteObject(obj = new Assets.Code.Model.Proto.Content.InfluenceOnClanRankingProto(), source);
					Assets.Code.Model.Proto.Content.MinMaxProto leaf208rootId = obj.place;
					SubItemToken token = ProtoReader.StartSubItem(source);
					Assets.Code.Model.Proto.Content.MinMaxProto value = Read(leaf208rootId, source);
					ProtoReader.EndSubItem(token, source);
					Assets.Code.Model.Proto.Content.MinMaxProto finalValue = value;
					if(finalValue != null) obj.place = finalValue;
					break;
				default:
					if(obj == null)
						ProtoReader.NoteObject(obj = new Assets.Code.Model.Proto.Content.InfluenceOnClanRankingProto(), source);
					source.AppendExtensionData(obj);
					break;
            }
        }
        if(obj == null)
            ProtoReader.NoteObject(obj = new Assets.Code.Model.Proto.Content.InfluenceOnClanRankingProto(), source);
        return obj;
    }
    /// <summary>
    /// LanguageProto carries an int id, written as a varint, unlike the string ids of the other
    /// types here. languageCode and translationId are written as strings, each under its own flag.
    /// </summary>
    private static void Write(Assets.Code.Model.Proto.Content.LanguageProto obj, ProtoWriter dest)
    {
		if(obj.GetType() != typeof(Assets.Code.Model.Proto.Content.LanguageProto))
			TypeModel.ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.Content.LanguageProto), obj.GetType());
		if (obj.idSpecified)
		{
			int propVal = obj.id;
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(propVal, dest);
		}
		if (obj.languageCodeSpecified)
		{
			string propVal = obj.languageCode;
			if(propVal != null)
			{
				ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
				ProtoWriter.WriteString(propVal, dest);
			}
		}
		if (obj.translationIdSpecified)
		{
			string propVal = obj.translationId;
			if(propVal != null)
			{
				ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
				ProtoWriter.WriteString(propVal, dest);
			}
		}
        ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Reads the int id and the two strings. Each Specified flag is set when its field appears,
    /// even if the value equals the default.
    /// </summary>
    private static Assets.Code.Model.Proto.Content.LanguageProto Read(Assets.Code.Model.Proto.Content.LanguageProto obj, ProtoReader source)
    {
        int fieldNumber;
        while((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch(fieldNumber)
            {
				case 1:
					if(obj == null)
						ProtoReader.NoteObject(obj = new Assets.Code.Model.Proto.Content.LanguageProto(), source);
					int rootId = source.ReadInt32();
					// An int is copied unconditionally, so a zero on the wire does overwrite an
					// earlier value.
					obj.id = rootId;
					obj.idSpecified = true;
					break;
				case 2:
					if(obj == null)
						ProtoReader.NoteObject(obj = new Assets.Code.Model.Proto.Content.LanguageProto(), source);
					string rootId2 = source.ReadString();
					if(rootId2 != null) obj.languageCode = rootId2;
					obj.languageCodeSpecified = true;
					break;
				case 3:
					if(obj == null)
						ProtoReader.NoteObject(obj = new Assets.Code.Model.Proto.Content.LanguageProto(), source);
					string rootId3 = source.ReadString();
					if(rootId3 != null) obj.translationId = rootId3;
					obj.translationIdSpecified = true;
					break;
				default:
					if(obj == null)
						ProtoReader.NoteObject(obj = new Assets.Code.Model.Proto.Content.LanguageProto(), source);
					source.AppendExtensionData(obj);
					break;
            }
        }
        if(obj == null)
            ProtoReader.NoteObject(obj = new Assets.Code.Model.Proto.Content.LanguageProto(), source);
        return obj;
    }
    /// <summary>
    /// Writes id, then range (nested and written whenever non-null), then state, in field-number
    /// order 1 to 3.
    /// </summary>
    private static void Write(Assets.Code.Model.Proto.Content.LastActivityLevelProto obj, ProtoWriter dest)
    {
		if(obj.GetType() != typeof(Assets.Code.Model.Proto.Content.LastActivityLevelProto))
			TypeModel.ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.Content.LastActivityLevelProto), obj.GetType());
		if (obj.idSpecified)
		{
			string propVal = obj.id;
			if(propVal != null)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
				ProtoWriter.WriteString(propVal, dest);
			}
		}
		Assets.Code.Model.Proto.Content.MinMaxProto tmp = obj.range;
        if(tmp != null)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
			SubItemToken token = ProtoWriter.StartSubItem(tmp, dest);
			Write(tmp, dest);
			ProtoWriter.EndSubItem(token, dest);
		}
		if (obj.stateSpecified)
		{
			string propVal = obj.state;
			if(propVal != null)
			{
				ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
				ProtoWriter.WriteString(propVal, dest);
			}
		}
        ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Mirrors the writer: strings are kept only when non-null, and range is merged into the
    /// existing object.
    /// </summary>
    private static Assets.Code.Model.Proto.Content.LastActivityLevelProto Read(Assets.Code.Model.Proto.Content.LastActivityLevelProto obj, ProtoReader source)
    {
        int fieldNumber;
        while((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch(fieldNumber)
            {
				case 1:
					if(obj == null)
						ProtoReader.NoteObject(obj = new Assets.Code.Model.Proto.Content.LastActivityLevelProto(), source);
					string rootId = source.ReadString();
					if(rootId != null) obj.id = rootId;
					obj.idSpecified = true;
					break;
				case 2:
					if(obj == null)
						ProtoReader.NoteObject(obj = new Assets.Code.Model.Proto.Content.LastActivityLevelProto(), source);
					Assets.Code.Model.Proto.Content.MinMaxProto leaf208rootId = obj.range;
					SubItemToken token = ProtoReader.StartSubItem(source);
					Assets.Code.Model.Proto.Content.MinMaxProto value = Read(leaf208rootId, source);
					ProtoReader.EndSubItem(token, source);
					Assets.Code.Model.Proto.Content.MinMaxProto finalValue = value;
					if(finalValue != null) obj.range = finalValue;
					break;
				case 3:
					if(obj == null)
						ProtoReader.NoteObject(obj = new Assets.Code.Model.Proto.Content.LastActivityLevelProto(), source);
					string rootId2 = source.ReadString();
					if(rootId2 != null) obj.state = rootId2;
					obj.stateSpecified = true;
					break;
				default:
					if(obj == null)
						ProtoReader.NoteObject(obj = new Assets.Code.Model.Proto.Content.LastActivityLevelProto(), source);
					source.AppendExtensionData(obj);
					break;
            }
        }
        if(obj == null)
            ProtoReader.NoteObject(obj = new Assets.Code.Model.Proto.Content.LastActivityLevelProto(), source);
        return obj;
    }
    /// <summary>
    /// Writes the nine league fields in ascending field-number order. clanLureRequests, largeIcon,
    /// matchingParams, pointRange and smallIcon are nested messages sent whenever they are
    /// non-null. id, minimalFishery, translationId and winReward are strings sent only when flagged
    /// and non-null.
    /// </summary>
    private static void Write(Assets.Code.Model.Proto.Content.LeagueProto obj, ProtoWriter dest)
    {
		if(obj.GetType() != typeof(Assets.Code.Model.Proto.Content.LeagueProto))
			TypeModel.ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.Content.LeagueProto), obj.GetType());
		Assets.Code.Model.Proto.Content.ClanLureRequestsModelProto tmp = obj.clanLureRequests;
        if(tmp != null)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
			SubItemToken token = ProtoWriter.StartSubItem(tmp, dest);
			Write(tmp, dest);
			ProtoWriter.EndSubItem(token, dest);
		}
		if (obj.idSpecified)
		{
			string propVal = obj.id;
			if(propVal != null)
			{
				ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
				ProtoWriter.WriteString(propVal, dest);
			}
		}
		// largeIcon and smallIcon share the AssetBundleEntryProto writer, but they are told apart
		// on the wire only by their field numbers, 3 and 7.
		Assets.Code.Model.Proto.Content.AssetBundleEntryProto tmp2 = obj.largeIcon;
        if(tmp2 != null)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
			SubItemToken token = ProtoWriter.StartSubItem(tmp2, dest);
			Write(tmp2, dest);
			ProtoWriter.EndSubItem(token, dest);
		}
		Assets.Code.Model.Proto.Content.MatchingParamsProto tmp3 = obj.matchingParams;
        if(tmp3 != null)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
			SubItemToken token = ProtoWriter.StartSubItem(tmp3, dest);
			Write(tmp3, dest);
			ProtoWriter.EndSubItem(token, dest);
		}
		if (obj.minimalFisherySpecified)
		{
			string propVal = obj.minimalFishery;
			if(propVal != null)
			{
				ProtoWriter.WriteFieldHeader(5, WireType.String, dest);
				ProtoWriter.WriteString(propVal, dest);
			}
		}
		Assets.Code.Model.Proto.Content.MinMaxProto tmp4 = obj.pointRange;
        if(tmp4 != null)
		{
			ProtoWriter.WriteFieldHeader(6, WireType.String, dest);
			SubItemToken token = ProtoWriter.StartSubItem(tmp4, dest);
			Write(tmp4, dest);
			ProtoWriter.EndSubItem(token, dest);
		}
		Assets.Code.Model.Proto.Content.AssetBundleEntryProto tmp5 = obj.smallIcon;
        if(tmp5 != null)
		{
			ProtoWriter.WriteFieldHeader(7, WireType.String, dest);
			SubItemToken token = ProtoWriter.StartSubItem(tmp5, dest);
			Write(tmp5, dest);
			ProtoWriter.EndSubItem(token, dest);
		}
		if (obj.translationIdSpecified)
		{
			string propVal = obj.translationId;
			if(propVal != null)
			{
				ProtoWriter.WriteFieldHeader(8, WireType.String, dest);
				ProtoWriter.WriteString(propVal, dest);
			}
		}
		if (obj.winRewardSpecified)
		{
			string propVal = obj.winReward;
			if(propVal != null)
			{
				ProtoWriter.WriteFieldHeader(9, WireType.String, dest);
				ProtoWriter.WriteString(propVal, dest);
			}
		}
        // Extension data comes last, after field 9, so unknown fields always follow the known ones
        // in the output.
        ProtoWriter.AppendExtensionData(obj, dest);
    }
}
