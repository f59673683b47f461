/*
 * Encodes and decodes tutorial content messages in the protocol buffers wire format through
 * protobuf-net's ProtoWriter and ProtoReader, as overloads of static Write and Read on the shared
 * serializer. Each Write emits its fields in ascending field number. It skips optional values
 * whose Specified flag is false, and strings that are null, then appends any retained unknown
 * fields. Each Read loops over field headers until the message or sub-message ends, creates its
 * target object lazily, and returns an object even for empty input. Nested messages recurse into
 * the matching overload between StartSubItem and EndSubItem, so one Write or Read drives those of
 * the types it contains.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
using Assets.Code.Model.Proto.Content;
using System.Collections.Generic;
public sealed partial class ProtoSerializer : TypeModel
{
	/// <summary>
	/// Serializes a duel-start message. The two string lists become repeated fields 1 and 2, with
	/// one header per element rather than a packed block. A null or empty list writes nothing, so
	/// on reading it back the list cannot be told apart from an empty one.
	/// </summary>
	private static void Write(TutorialDuelStartProto instance, ProtoWriter writer)
	{
		// Only the exact type is accepted. A subclass could carry members this routine does not
		// encode, so ThrowUnexpectedSubtype raises an error instead of quietly dropping them.
		if (instance.GetType() != typeof(TutorialDuelStartProto))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(TutorialDuelStartProto), instance.GetType());
		}
		List<string> chooseFishFrom = instance.chooseFishFrom;
		if (chooseFishFrom != null)
		{
			foreach (string current in chooseFishFrom)
			{
				// Per the protobuf wire format the tag is (1 << 3) | 2 = 10. It is followed by a
				// length prefix and the UTF-8 bytes of the string.
				ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
				ProtoWriter.WriteString(current, writer);
			}
		}
		List<string> choosenFish = instance.choosenFish;
		if (choosenFish != null)
		{
			foreach (string current2 in choosenFish)
			{
				ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
				ProtoWriter.WriteString(current2, writer);
			}
		}
		// Optional scalars are written only when their Specified flag is set. A duelDuration of 0
		// with the flag false produces no bytes, while with the flag true it is sent as an
		// explicit 0. A value of 30 becomes tag 24 (3 << 3 | 0) followed by the single varint byte
		// 30.
		if (instance.duelDurationSpecified)
		{
			int duelDuration = instance.duelDuration;
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
			ProtoWriter.WriteInt32(duelDuration, writer);
		}
		TutorialEnemyDataProto enemyData = instance.enemyData;
		if (enemyData != null)
		{
			// Nested message: StartSubItem opens a length-delimited item and EndSubItem closes it
			// after the recursive Write, which fixes the enclosing length. Tokens must be closed
			// in the reverse order they were opened.
			ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
			SubItemToken token = ProtoWriter.StartSubItem(enemyData, writer);
			ProtoSerializer.Write(enemyData, writer);
			ProtoWriter.EndSubItem(token, writer);
		}
		List<TutorialEnemyFishProto> enemyFishCatch = instance.enemyFishCatch;
		if (enemyFishCatch != null)
		{
			foreach (TutorialEnemyFishProto current3 in enemyFishCatch)
			{
				// Each fish becomes its own length-delimited field 5 entry, written in list order.
				// Read rebuilds them in that same order.
				ProtoWriter.WriteFieldHeader(5, WireType.String, writer);
				SubItemToken token = ProtoWriter.StartSubItem(current3, writer);
				ProtoSerializer.Write(current3, writer);
				ProtoWriter.EndSubItem(token, writer);
			}
		}
		if (instance.fishingSpeedSpecified)
		{
			float fishingSpeed = instance.fishingSpeed;
			// Floats use Fixed32 encoding: tag 53 (6 << 3 | 5), then the four bytes of the IEEE
			// single. The size is the same whatever the value.
			ProtoWriter.WriteFieldHeader(6, WireType.Fixed32, writer);
			ProtoWriter.WriteSingle(fishingSpeed, writer);
		}
		// String fields need both the Specified flag and a non-null value. A flag set on a null id
		// writes nothing.
		if (instance.idSpecified)
		{
			string id = instance.id;
			if (id != null)
			{
				ProtoWriter.WriteFieldHeader(7, WireType.String, writer);
				ProtoWriter.WriteString(id, writer);
			}
		}
		if (instance.maxBotModSpecified)
		{
			float maxBotMod = instance.maxBotMod;
			ProtoWriter.WriteFieldHeader(8, WireType.Fixed32, writer);
			ProtoWriter.WriteSingle(maxBotMod, writer);
		}
		if (instance.minBotModSpecified)
		{
			float minBotMod = instance.minBotMod;
			ProtoWriter.WriteFieldHeader(9, WireType.Fixed32, writer);
			ProtoWriter.WriteSingle(minBotMod, writer);
		}
		if (instance.useBotSpecified)
		{
			bool useBot = instance.useBot;
			ProtoWriter.WriteFieldHeader(10, WireType.Variant, writer);
			// Booleans go out as a varint holding 0 or 1.
			ProtoWriter.WriteBoolean(useBot, writer);
		}
		// Re-emits the unknown fields captured by reader.AppendExtensionData during an earlier
		// Read, after all known fields. Data with field numbers this code does not handle
		// therefore survives a read–write round trip.
		ProtoWriter.AppendExtensionData(instance, writer);
	}
	/// <summary>
	/// Decodes into the given instance, or into a new one created when the first field arrives.
	/// Fields may come in any order, and a scalar seen twice is overwritten, so the last value read
	/// wins. ReadFieldHeader returns 0 at the end of the stream or of the current sub-item, which
	/// ends the loop.
	/// </summary>
	private static TutorialDuelStartProto Read(TutorialDuelStartProto instance, ProtoReader reader)
	{
		int fieldNumber;
		while ((fieldNumber = reader.ReadFieldHeader()) > 0)
		{
			if (fieldNumber == 1)
			{
				// The object is created on first use. NoteObject registers it with the reader
				// before any field value is stored in it. The same block repeats in every branch
				// because any field number may be the first to arrive.
				if (instance == null)
				{
					TutorialDuelStartProto tutorialDuelStartProto = new TutorialDuelStartProto();
					ProtoReader.NoteObject(tutorialDuelStartProto, reader);
					instance = tutorialDuelStartProto;
				}
				// When the instance already holds a list, decoded strings are appended after its
				// existing entries rather than replacing them.
				List<string> chooseFishFrom = instance.chooseFishFrom;
				if (chooseFishFrom == null)
				{
					chooseFishFrom = new List<string>();
				}
				// Runs of entries with the same field number are read together. TryReadFieldHeader
				// consumes the next header only if it equals num. For example, three field-1
				// strings in a row are handled by one pass of this do-while. A field-1 entry that
				// follows a field-2 entry comes back into this branch from the outer loop.
				int num = reader.FieldNumber;
				do
				{
					chooseFishFrom.Add(reader.ReadString());
				}
				while (reader.TryReadFieldHeader(num));
			}
			else if (fieldNumber == 2)
			{
				if (instance == null)
				{
					TutorialDuelStartProto tutorialDuelStartProto2 = new TutorialDuelStartProto();
					ProtoReader.NoteObject(tutorialDuelStartProto2, reader);
					instance = tutorialDuelStartProto2;
				}
				List<string> choosenFish = instance.choosenFish;
				if (choosenFish == null)
				{
					choosenFish = new List<string>();
				}
				int num2 = reader.FieldNumber;
				do
				{
					choosenFish.Add(reader.ReadString());
				}
				while (reader.TryReadFieldHeader(num2));
			}
			else if (fieldNumber == 3)
			{
				if (instance == null)
				{
					TutorialDuelStartProto tutorialDuelStartProto3 = new TutorialDuelStartProto();
					ProtoReader.NoteObject(tutorialDuelStartProto3, reader);
					instance = tutorialDuelStartProto3;
				}
				instance.duelDuration = reader.ReadInt32();
				// Setting the flag marks the value as present, so a later Write sends it again
				// even when it decoded as 0.
				instance.duelDurationSpecified = true;
			}
			else if (fieldNumber == 4)
			{
				if (instance == null)
				{
					TutorialDuelStartProto tutorialDuelStartProto4 = new TutorialDuelStartProto();
					ProtoReader.NoteObject(tutorialDuelStartProto4, reader);
					instance = tutorialDuelStartProto4;
				}
				// The existing enemyData is passed in, so a second field 4 entry merges into the
				// same object instead of replacing it. The result is stored only when it is
				// non-null.
				TutorialEnemyDataProto tutorialEnemyDataProto = instance.enemyData;
				SubItemToken token = ProtoReader.StartSubItem(reader);
				TutorialEnemyDataProto tutorialEnemyDataProto2 = ProtoSerializer.Read(tutorialEnemyDataProto, reader);
				ProtoReader.EndSubItem(token, reader);
				TutorialEnemyDataProto tutorialEnemyDataProto3 = tutorialEnemyDataProto2;
				if (tutorialEnemyDataProto3 != null)
				{
					instance.enemyData = tutorialEnemyDataProto3;
				}
			}
			else if (fieldNumber == 5)
			{
				if (instance == null)
				{
					TutorialDuelStartProto tutorialDuelStartProto5 = new TutorialDuelStartProto();
					ProtoReader.NoteObject(tutorialDuelStartProto5, reader);
					instance = tutorialDuelStartProto5;
				}
				List<TutorialEnemyFishProto> enemyFishCatch = instance.enemyFishCatch;
				if (enemyFishCatch == null)
				{
					enemyFishCatch = new List<TutorialEnemyFishProto>();
				}
				int num3 = reader.FieldNumber;
				do
				{
					List<TutorialEnemyFishProto> enemyFishList = enemyFishCatch;
					SubItemToken token = ProtoReader.StartSubItem(reader);
					// Each list element is decoded into a fresh object by passing a null target,
					// so the entries never merge with one another.
					TutorialEnemyFishProto item = ProtoSerializer.Read((TutorialEnemyFishProto)null, reader);
					ProtoReader.EndSubItem(token, reader);
					enemyFishList.Add(item);
				}
				while (reader.TryReadFieldHeader(num3));
			}
			else if (fieldNumber == 6)
			{
				if (instance == null)
				{
					TutorialDuelStartProto tutorialDuelStartProto6 = new TutorialDuelStartProto();
					ProtoReader.NoteObject(tutorialDuelStartProto6, reader);
					instance = tutorialDuelStartProto6;
				}
				instance.fishingSpeed = reader.ReadSingle();
				instance.fishingSpeedSpecified = true;
			}
			else if (fieldNumber == 7)
			{
				if (instance == null)
				{
					TutorialDuelStartProto tutorialDuelStartProto7 = new TutorialDuelStartProto();
					ProtoReader.NoteObject(tutorialDuelStartProto7, reader);
					instance = tutorialDuelStartProto7;
				}
				// The id is overwritten only with a non-null string, but idSpecified is set to
				// true either way.
				string text = reader.ReadString();
				if (text != null)
				{
					instance.id = text;
				}
				instance.idSpecified = true;
			}
			else if (fieldNumber == 8)
			{
				if (instance == null)
				{
					TutorialDuelStartProto tutorialDuelStartProto8 = new TutorialDuelStartProto();
					ProtoReader.NoteObject(tutorialDuelStartProto8, reader);
					instance = tutorialDuelStartProto8;
				}
				instance.maxBotMod = reader.ReadSingle();
				instance.maxBotModSpecified = true;
			}
			else if (fieldNumber == 9)
			{
				if (instance == null)
				{
					TutorialDuelStartProto tutorialDuelStartProto9 = new TutorialDuelStartProto();
					ProtoReader.NoteObject(tutorialDuelStartProto9, reader);
					instance = tutorialDuelStartProto9;
				}
				instance.minBotMod = reader.ReadSingle();
				instance.minBotModSpecified = true;
			}
			else if (fieldNumber == 10)
			{
				if (instance == null)
				{
					TutorialDuelStartProto tutorialDuelStartProto10 = new TutorialDuelStartProto();
					ProtoReader.NoteObject(tutorialDuelStartProto10, reader);
					instance = tutorialDuelStartProto10;
				}
				instance.useBot = reader.ReadBoolean();
				instance.useBotSpecified = true;
			}
			else
			{
				// Unknown field numbers are stored as extension data on the instance. Write later
				// appends them after the known fields.
				if (instance == null)
				{
					TutorialDuelStartProto tutorialDuelStartProto11 = new TutorialDuelStartProto();
					ProtoReader.NoteObject(tutorialDuelStartProto11, reader);
					instance = tutorialDuelStartProto11;
				}
				reader.AppendExtensionData(instance);
			}
		}
		// A message with no fields still yields a new, registered object, so this method never
		// returns null.
		if (instance == null)
		{
			TutorialDuelStartProto tutorialDuelStartProto12 = new TutorialDuelStartProto();
			ProtoReader.NoteObject(tutorialDuelStartProto12, reader);
			instance = tutorialDuelStartProto12;
		}
		return instance;
	}
	/// <summary>
	/// Encodes the opponent profile. Avatar (field 1) and level (field 3) are nested messages,
	/// written whenever they are non-null. Country, name and trophies are optional scalars gated by
	/// their Specified flags, and the strings must also be non-null.
	/// </summary>
	private static void Write(TutorialEnemyDataProto instance, ProtoWriter writer)
	{
		if (instance.GetType() != typeof(TutorialEnemyDataProto))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(TutorialEnemyDataProto), instance.GetType());
		}
		AssetBundleEntryProto avatar = instance.avatar;
		if (avatar != null)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
			SubItemToken token = ProtoWriter.StartSubItem(avatar, writer);
			ProtoSerializer.Write(avatar, writer);
			ProtoWriter.EndSubItem(token, writer);
		}
		if (instance.countrySpecified)
		{
			// Country and name are each sent only when the flag is true and the value is non-null.
			// This is the same double check used for the other optional strings in this document.
			string country = instance.country;
			if (country != null)
			{
				ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
				ProtoWriter.WriteString(country, writer);
			}
		}
		PlayerLevelProto level = instance.level;
		if (level != null)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
			SubItemToken token = ProtoWriter.StartSubItem(level, writer);
			ProtoSerializer.Write(level, writer);
			ProtoWriter.EndSubItem(token, writer);
		}
		if (instance.nameSpecified)
		{
			string name = instance.name;
			if (name != null)
			{
				ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
				ProtoWriter.WriteString(name, writer);
			}
		}
		if (instance.trophiesSpecified)
		{
			int trophies = instance.trophies;
			ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
			ProtoWriter.WriteInt32(trophies, writer);
		}
		ProtoWriter.AppendExtensionData(instance, writer);
	}
	/// <summary>
	/// Follows the same loop as the duel-start Read. Avatar and level are decoded into the objects
	/// the instance already holds, so repeated entries merge. A nested result is stored only when
	/// it is non-null.
	/// </summary>
	private static TutorialEnemyDataProto Read(TutorialEnemyDataProto instance, ProtoReader reader)
	{
		int fieldNumber;
		while ((fieldNumber = reader.ReadFieldHeader()) > 0)
		{
			if (fieldNumber == 1)
			{
				if (instance == null)
				{
					TutorialEnemyDataProto tutorialEnemyDataProto = new TutorialEnemyDataProto();
					ProtoReader.NoteObject(tutorialEnemyDataProto, reader);
					instance = tutorialEnemyDataProto;
				}
				// When avatar is null, the nested Read creates the object itself, so the
				// assignment below attaches it to the instance.
				AssetBundleEntryProto assetBundleEntryProto = instance.avatar;
				SubItemToken token = ProtoReader.StartSubItem(reader);
				AssetBundleEntryProto assetBundleEntryProto2 = ProtoSerializer.Read(assetBundleEntryProto, reader);
				ProtoReader.EndSubItem(token, reader);
				AssetBundleEntryProto assetBundleEntryProto3 = assetBundleEntryProto2;
				if (assetBundleEntryProto3 != null)
				{
					instance.avatar = assetBundleEntryProto3;
				}
			}
			else if (fieldNumber == 2)
			{
				if (instance == null)
				{
					TutorialEnemyDataProto tutorialEnemyDataProto2 = new TutorialEnemyDataProto();
					ProtoReader.NoteObject(tutorialEnemyDataProto2, reader);
					instance = tutorialEnemyDataProto2;
				}
				string text = reader.ReadString();
				if (text != null)
				{
					instance.country = text;
				}
				instance.countrySpecified = true;
			}
			else if (fieldNumber == 3)
			{
				if (instance == null)
				{
					TutorialEnemyDataProto tutorialEnemyDataProto3 = new TutorialEnemyDataProto();
					ProtoReader.NoteObject(tutorialEnemyDataProto3, reader);
					instance = tutorialEnemyDataProto3;
				}
				PlayerLevelProto playerLevelProto = instance.level;
				SubItemToken token = ProtoReader.StartSubItem(reader);
				PlayerLevelProto playerLevelProto2 = ProtoSerializer.Read(playerLevelProto, reader);
				ProtoReader.EndSubItem(token, reader);
				PlayerLevelProto playerLevelProto3 = playerLevelProto2;
				if (playerLevelProto3 != null)
				{
					instance.level = playerLevelProto3;
				}
			}
			else if (fieldNumber == 4)
			{
				if (instance == null)
				{
					TutorialEnemyDataProto tutorialEnemyDataProto4 = new TutorialEnemyDataProto();
					ProtoReader.NoteObject(tutorialEnemyDataProto4, reader);
					instance = tutorialEnemyDataProto4;
				}
				string text2 = reader.ReadString();
				if (text2 != null)
				{
					instance.name = text2;
				}
				instance.nameSpecified = true;
			}
			else if (fieldNumber == 5)
			{
				if (instance == null)
				{
					TutorialEnemyDataProto tutorialEnemyDataProto5 = new TutorialEnemyDataProto();
					ProtoReader.NoteObject(tutorialEnemyDataProto5, reader);
					instance = tutorialEnemyDataProto5;
				}
				// Trophies arrive as an int32 varint. A negative count occupies ten bytes on the
				// wire as a sign-extended varint.
				instance.trophies = reader.ReadInt32();
				instance.trophiesSpecified = true;
			}
			else
			{
				if (instance == null)
				{
					TutorialEnemyDataProto tutorialEnemyDataProto6 = new TutorialEnemyDataProto();
					ProtoReader.NoteObject(tutorialEnemyDataProto6, reader);
					instance = tutorialEnemyDataProto6;
				}
				reader.AppendExtensionData(instance);
			}
		}
		if (instance == null)
		{
			TutorialEnemyDataProto tutorialEnemyDataProto7 = new TutorialEnemyDataProto();
			ProtoReader.NoteObject(tutorialEnemyDataProto7, reader);
			instance = tutorialEnemyDataProto7;
		}
		return instance;
	}
	/// <summary>
	/// Encodes one scheduled enemy catch: fishId as an optional string, fishPoints as a nested
	/// range message, and time as an int32 varint. The duel-start Write calls it once for each
	/// enemyFishCatch element, inside that element's sub-item.
	/// </summary>
	private static void Write(TutorialEnemyFishProto instance, ProtoWriter writer)
	{
		if (instance.GetType() != typeof(TutorialEnemyFishProto))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(TutorialEnemyFishProto), instance.GetType());
		}
		if (instance.fishIdSpecified)
		{
			string fishId = instance.fishId;
			if (fishId != null)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
				ProtoWriter.WriteString(fishId, writer);
			}
		}
		MinMaxProto fishPoints = instance.fishPoints;
		if (fishPoints != null)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
			SubItemToken token = ProtoWriter.StartSubItem(fishPoints, writer);
			ProtoSerializer.Write(fishPoints, writer);
			ProtoWriter.EndSubItem(token, writer);
		}
		if (instance.timeSpecified)
		{
			int time = instance.time;
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
			ProtoWriter.WriteInt32(time, writer);
		}
		ProtoWriter.AppendExtensionData(instance, writer);
	}
	/// <summary>
	/// Called with a null target for each element of enemyFishCatch, so the first field creates the
	/// object. The loop ends when the enclosing sub-item's bytes are used up, not at the end of the
	/// stream.
	/// </summary>
	private static TutorialEnemyFishProto Read(TutorialEnemyFishProto instance, ProtoReader reader)
	{
		int i;
		while ((i = reader.ReadFieldHeader()) > 0)
		{
			if (i == 1)
			{
				if (instance == null)
				{
					TutorialEnemyFishProto tutorialEnemyFishProto = new TutorialEnemyFishProto();
					ProtoReader.NoteObject(tutorialEnemyFishProto, reader);
					instance = tutorialEnemyFishProto;
				}
				string text = reader.ReadString();
				if (text != null)
				{
					instance.fishId = text;
				}
				instance.fishIdSpecified = true;
			}
			else if (i == 2)
			{
				if (instance == null)
				{
					TutorialEnemyFishProto tutorialEnemyFishProto2 = new TutorialEnemyFishProto();
					ProtoReader.NoteObject(tutorialEnemyFishProto2, reader);
					instance = tutorialEnemyFishProto2;
				}
				// A second field 2 entry merges into the existing fishPoints object, the same as
				// the other nested messages.
				MinMaxProto minMaxProto = instance.fishPoints;
				SubItemToken token = ProtoReader.StartSubItem(reader);
				MinMaxProto minMaxProto2 = ProtoSerializer.Read(minMaxProto, reader);
				ProtoReader.EndSubItem(token, reader);
				MinMaxProto minMaxProto3 = minMaxProto2;
				if (minMaxProto3 != null)
				{
					instance.fishPoints = minMaxProto3;
				}
			}
			else if (i == 3)
			{
				if (instance == null)
				{
					TutorialEnemyFishProto tutorialEnemyFishProto3 = new TutorialEnemyFishProto();
					ProtoReader.NoteObject(tutorialEnemyFishProto3, reader);
					instance = tutorialEnemyFishProto3;
				}
				instance.time = reader.ReadInt32();
				instance.timeSpecified = true;
			}
			else
			{
				if (instance == null)
				{
					TutorialEnemyFishProto tutorialEnemyFishProto4 = new TutorialEnemyFishProto();
					ProtoReader.NoteObject(tutorialEnemyFishProto4, reader);
					instance = tutorialEnemyFishProto4;
				}
				reader.AppendExtensionData(instance);
			}
		}
		if (instance == null)
		{
			TutorialEnemyFishProto tutorialEnemyFishProto5 = new TutorialEnemyFishProto();
			ProtoReader.NoteObject(tutorialEnemyFishProto5, reader);
			instance = tutorialEnemyFishProto5;
		}
		return instance;
	}
	/// <summary>
	/// Fields 1 and 2 match the enemy-fish layout. Field 3, however, is a Fixed32 fishingSpeed
	/// rather than a varint time, and field 4 adds an optional id. The two messages are therefore
	/// not interchangeable on the wire even though their first fields line up.
	/// </summary>
	private static void Write(TutorialFishProto instance, ProtoWriter writer)
	{
		if (instance.GetType() != typeof(TutorialFishProto))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(TutorialFishProto), instance.GetType());
		}
		if (instance.fishIdSpecified)
		{
			string fishId = instance.fishId;
			if (fishId != null)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
				ProtoWriter.WriteString(fishId, writer);
			}
		}
		MinMaxProto fishPoints = instance.fishPoints;
		if (fishPoints != null)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
			SubItemToken token = ProtoWriter.StartSubItem(fishPoints, writer);
			ProtoSerializer.Write(fishPoints, writer);
			ProtoWriter.EndSubItem(token, writer);
		}
		if (instance.fishingSpeedSpecified)
		{
			float fishingSpeed = instance.fishingSpeed;
			ProtoWriter.WriteFieldHeader(3, WireType.Fixed32, writer);
			ProtoWriter.WriteSingle(fishingSpeed, writer);
		}
		if (instance.idSpecified)
		{
			string id = instance.id;
			if (id != null)
			{
				ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
				ProtoWriter.WriteString(id, writer);
			}
		}
		ProtoWriter.AppendExtensionData(instance, writer);
	}
	/// <summary>
	/// Mirrors the Write above field for field. Optional values set their Specified flag as they
	/// are read, so re-encoding the result reproduces the same set of fields.
	/// </summary>
	private static TutorialFishProto Read(TutorialFishProto instance, ProtoReader reader)
	{
		int i;
		while ((i = reader.ReadFieldHeader()) > 0)
		{
			if (i == 1)
			{
				if (instance == null)
				{
					TutorialFishProto tutorialFishProto = new TutorialFishProto();
					ProtoReader.NoteObject(tutorialFishProto, reader);
					instance = tutorialFishProto;
				}
				string text = reader.ReadString();
				if (text != null)
				{
					instance.fishId = text;
				}
				instance.fishIdSpecified = true;
			}
			else if (i == 2)
			{
				if (instance == null)
				{
					TutorialFishProto tutorialFishProto2 = new TutorialFishProto();
					ProtoReader.NoteObject(tutorialFishProto2, reader);
					instance = tutorialFishProto2;
				}
				MinMaxProto minMaxProto = instance.fishPoints;
				SubItemToken token = ProtoReader.StartSubItem(reader);
				MinMaxProto minMaxProto2 = ProtoSerializer.Read(minMaxProto, reader);
				ProtoReader.EndSubItem(token, reader);
				MinMaxProto minMaxProto3 = minMaxProto2;
				if (minMaxProto3 != null)
				{
					instance.fishPoints = minMaxProto3;
				}
			}
			else if (i == 3)
			{
				if (instance == null)
				{
					TutorialFishProto tutorialFishProto3 = new TutorialFishProto();
					ProtoReader.NoteObject(tutorialFishProto3, reader);
					instance = tutorialFishProto3;
				}
				// Field 3 is read as a single-precision float, matching the Fixed32 encoding used
				// by Write.
				instance.fishingSpeed = reader.ReadSingle();
				instance.fishingSpeedSpecified = true;
			}
			else if (i == 4)
			{
				if (instance == null)
				{
					TutorialFishProto tutorialFishProto4 = new TutorialFishProto();
					ProtoReader.NoteObject(tutorialFishProto4, reader);
					instance = tutorialFishProto4;
				}
				string text2 = reader.ReadString();
				if (text2 != null)
				{
					instance.id = text2;
				}
				instance.idSpecified = true;
			}
			else
			{
				if (instance == null)
				{
					TutorialFishProto tutorialFishProto5 = new TutorialFishProto();
					ProtoReader.NoteObject(tutorialFishProto5, reader);
					instance = tutorialFishProto5;
				}
				reader.AppendExtensionData(instance);
			}
		}
		if (instance == null)
		{
			TutorialFishProto tutorialFishProto6 = new TutorialFishProto();
			ProtoReader.NoteObject(tutorialFishProto6, reader);
			instance = tutorialFishProto6;
		}
		return instance;
	}
	/// <summary>
	/// Encodes a tutorial step. The repeated lure names (field 1) and translations (field 7) frame
	/// the character sub-message and the optional id, order, stepType and translationTag. Each list
	/// element gets its own header.
	/// </summary>
	private static void Write(TutorialMiniStepProto instance, ProtoWriter writer)
	{
		if (instance.GetType() != typeof(TutorialMiniStepProto))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(TutorialMiniStepProto), instance.GetType());
		}
		List<string> availableLures = instance.availableLures;
		if (availableLures != null)
		{
			foreach (string current in availableLures)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
				ProtoWriter.WriteString(current, writer);
			}
		}
		AssetBundleEntryProto character = instance.character;
		if (character != null)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
			SubItemToken token = ProtoWriter.StartSubItem(character, writer);
			ProtoSerializer.Write(character, writer);
			ProtoWriter.EndSubItem(token, writer);
		}
		if (instance.idSpecified)
		{
			string id = instance.id;
			if (id != null)
			{
				ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
				ProtoWriter.WriteString(id, writer);
			}
		}
		// The order value is written only when orderSpecified is true, so an order of 0 can still
		// be sent explicitly. For example, 4 becomes tag 32 (4 << 3 | 0) followed by byte 4.
		if (instance.orderSpecified)
		{
			int order = instance.order;
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
			ProtoWriter.WriteInt32(order, writer);
		}
		if (instance.stepTypeSpecified)
		{
			string stepType = instance.stepType;
			if (stepType != null)
			{
				ProtoWriter.WriteFieldHeader(5, WireType.String, writer);
				ProtoWriter.WriteString(stepType, writer);
			}
		}
		// The tag string is sent only when translationTagSpecified is true and the value is
		// non-null. A null value with the flag set writes nothing.
		if (instance.translationTagSpecified)
		{
			string translationTag = instance.translationTag;
			if (translationTag != null)
			{
				ProtoWriter.WriteFieldHeader(6, WireType.String, writer);
				ProtoWriter.WriteString(translationTag, writer);
			}
		}
		// Each translation string becomes its own field 7 entry, kept in list order. A null list
		// writes nothing.
		List<string> translations = instance.translations;
		if (translations != null)
		{
			foreach (string current2 in translations)
			{
				ProtoWriter.WriteFieldHeader(7, WireType.String, writer);
				ProtoWriter.WriteString(current2, writer);
			}
		}
		ProtoWriter.AppendExtensionData(instance, writer);
	}
}
