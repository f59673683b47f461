/*
 * Encodes and decodes the protobuf wire format for the player-info, last-activity, profile-reply
 * and profile-request messages, as static overloads on the serializer. Each reader loops over
 * field headers until the reader reports zero and switches on the field number. It creates its
 * instance when the first field arrives and registers it with NoteObject. Nested messages are
 * bracketed by a StartSubItem/EndSubItem pair and decoded by the Read overload for their type.
 * Writers reject subclasses, emit known fields in ascending number order and then append any
 * extension data, so unknown fields kept by a reader are written back out.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;

using Assets.Code.Model.Proto;

public sealed partial class ProtoSerializer : TypeModel
{
	/// <summary>
	/// Decodes a PlayerInfo. When the caller passes an existing instance, incoming fields are
	/// merged into it: scalars and strings overwrite, list items are appended, and nested messages
	/// merge into the objects already present. When it passes null, a new instance is built on the
	/// first field.
	/// </summary>
	private static PlayerInfo Read(PlayerInfo instance, ProtoReader source)
	{
		int fieldNumber;
		// ReadFieldHeader returns zero at the end of the current message or sub-item, so this loop
		// never reads past the enclosing length boundary.
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
				case 1:
				{
					// The new object is created and registered with the reader before any of its
					// content is read. Every case repeats this so that whichever field arrives
					// first produces the instance.
					if (instance == null) ProtoReader.NoteObject(instance = new PlayerInfo(), source);
					// An existing list is reused, so a second decode into the same instance adds
					// resources after the ones already held rather than replacing them.
					var __value = instance.resources ?? new System.Collections.Generic.List<Resource>();
					// The field number is kept so that TryReadFieldHeader consumes the next header
					// only when it repeats this field. For example, three back-to-back field-1
					// entries are all read in this single do-loop.
					var __dummy = fieldNumber;
					do
					{
						var obj = __value;
						// The returned token records the length boundary of this nested Resource.
						// It must be handed back to the matching EndSubItem, which checks that the
						// nested read stopped exactly at that boundary.
						var st = ProtoReader.StartSubItem(source);
						// Passing null forces a fresh Resource for each element instead of merging
						// successive elements into one object.
						var __item = Read((Resource)null, source);
						ProtoReader.EndSubItem(st, source);
						obj.Add(__item);
					} while (source.TryReadFieldHeader(__dummy));
					break;
				}
				case 2:
				{
					if (instance == null) ProtoReader.NoteObject(instance = new PlayerInfo(), source);
					// The current backpack is handed to its reader, so nested fields merge into it
					// rather than discarding it.
					var backpack = instance.backpack;
					var st = ProtoReader.StartSubItem(source);
					var unboxed = Read(backpack, source);
					ProtoReader.EndSubItem(st, source);
					// The reader can hand back null, and this check leaves the existing value
					// untouched in that case.
					if (unboxed != null) instance.backpack = unboxed;
					break;
				}
				case 3:
				{
					if (instance == null) ProtoReader.NoteObject(instance = new PlayerInfo(), source);
					var equipment = instance.equipment;
					var st = ProtoReader.StartSubItem(source);
					var unboxed = Read(equipment, source);
					ProtoReader.EndSubItem(st, source);
					if (unboxed != null) instance.equipment = unboxed;
					break;
				}
				case 4:
				{
					if (instance == null) ProtoReader.NoteObject(instance = new PlayerInfo(), source);
					// Story quests and achievement quests (field 7) are both lists of Quest and
					// use the same element reader. Only the field number decides which list an
					// item lands in.
					var __value = instance.storyQuests ?? new System.Collections.Generic.List<Quest>();
					var __dummy = fieldNumber;
					do
					{
						var obj = __value;
						var st = ProtoReader.StartSubItem(source);
						var __item = Read((Quest)null, source);
						ProtoReader.EndSubItem(st, source);
						obj.Add(__item);
					} while (source.TryReadFieldHeader(__dummy));
					break;
				}
				case 7:
				{
					if (instance == null) ProtoReader.NoteObject(instance = new PlayerInfo(), source);
					var __value = instance.achievementQuest ?? new System.Collections.Generic.List<Quest>();
					var __dummy = fieldNumber;
					do
					{
						var obj = __value;
						var st = ProtoReader.StartSubItem(source);
						var __item = Read((Quest)null, source);
						ProtoReader.EndSubItem(st, source);
						obj.Add(__item);
					} while (source.TryReadFieldHeader(__dummy));
					break;
				}
				case 8:
				{
					if (instance == null) ProtoReader.NoteObject(instance = new PlayerInfo(), source);
					var __value = instance.achievements ?? new System.Collections.Generic.List<Achievement>();
					var __dummy = fieldNumber;
					do
					{
						var obj = __value;
						var st = ProtoReader.StartSubItem(source);
						var __item = Read((Achievement)null, source);
						ProtoReader.EndSubItem(st, source);
						obj.Add(__item);
					} while (source.TryReadFieldHeader(__dummy));
					break;
				}
				case 9:
				{
					if (instance == null) ProtoReader.NoteObject(instance = new PlayerInfo(), source);
					// A null string does not clear the stored value, but the Specified flag below
					// is still set because the field was present on the wire.
					var unboxed = source.ReadString();
					if (unboxed != null) instance.currentFishery = unboxed;
					instance.currentFisherySpecified = true;
					break;
				}
				case 10:
				{
					if (instance == null) ProtoReader.NoteObject(instance = new PlayerInfo(), source);
					var __value = instance.fisheries ?? new System.Collections.Generic.List<Fishery>();
					var __dummy = fieldNumber;
					do
					{
						var obj = __value;
						var st = ProtoReader.StartSubItem(source);
						var __item = Read((Fishery)null, source);
						ProtoReader.EndSubItem(st, source);
						obj.Add(__item);
					} while (source.TryReadFieldHeader(__dummy));
					break;
				}
				case 12:
				{
					if (instance == null) ProtoReader.NoteObject(instance = new PlayerInfo(), source);
					var unboxed = source.ReadInt32();
					// The Specified flag records that field 12 was actually received, which a
					// plain int cannot show since zero is also a valid combo value.
					instance.recordMinigameCombo = unboxed;
					instance.recordMinigameComboSpecified = true;
					break;
				}
				case 13:
				{
					if (instance == null) ProtoReader.NoteObject(instance = new PlayerInfo(), source);
					var freeReward = instance.freeReward;
					var st = ProtoReader.StartSubItem(source);
					var unboxed = Read(freeReward, source);
					ProtoReader.EndSubItem(st, source);
					if (unboxed != null) instance.freeReward = unboxed;
					break;
				}
				case 14:
				{
					if (instance == null) ProtoReader.NoteObject(instance = new PlayerInfo(), source);
					var tutorial = instance.tutorial;
					var st = ProtoReader.StartSubItem(source);
					var unboxed = Read(tutorial, source);
					ProtoReader.EndSubItem(st, source);
					if (unboxed != null) instance.tutorial = unboxed;
					break;
				}
				case 15:
				{
					if (instance == null) ProtoReader.NoteObject(instance = new PlayerInfo(), source);
					var generalInfo = instance.generalInfo;
					var st = ProtoReader.StartSubItem(source);
					var unboxed = Read(generalInfo, source);
					ProtoReader.EndSubItem(st, source);
					if (unboxed != null) instance.generalInfo = unboxed;
					break;
				}
				case 16:
				{
					if (instance == null) ProtoReader.NoteObject(instance = new PlayerInfo(), source);
					var favouriteLure = instance.favouriteLure;
					var st = ProtoReader.StartSubItem(source);
					var unboxed = Read(favouriteLure, source);
					ProtoReader.EndSubItem(st, source);
					if (unboxed != null) instance.favouriteLure = unboxed;
					break;
				}
				case 17:
				{
					if (instance == null) ProtoReader.NoteObject(instance = new PlayerInfo(), source);
					var unboxed = source.ReadInt32();
					instance.caughtFishAmount = unboxed;
					instance.caughtFishAmountSpecified = true;
					break;
				}
				case 18:
				{
					if (instance == null) ProtoReader.NoteObject(instance = new PlayerInfo(), source);
					var unboxed = source.ReadInt32();
					instance.uniqueLureAmount = unboxed;
					instance.uniqueLureAmountSpecified = true;
					break;
				}
				case 19:
				{
					if (instance == null) ProtoReader.NoteObject(instance = new PlayerInfo(), source);
					var unboxed = source.ReadString();
					if (unboxed != null) instance.lastUnlockedFishery = unboxed;
					instance.lastUnlockedFisherySpecified = true;
					break;
				}
				case 20:
				{
					if (instance == null) ProtoReader.NoteObject(instance = new PlayerInfo(), source);
					var bestFish = instance.bestFish;
					var st = ProtoReader.StartSubItem(source);
					var unboxed = Read(bestFish, source);
					ProtoReader.EndSubItem(st, source);
					if (unboxed != null) instance.bestFish = unboxed;
					break;
				}
				case 21:
				{
					if (instance == null) ProtoReader.NoteObject(instance = new PlayerInfo(), source);
					var timedBoosterInfo = instance.timedBoosterInfo;
					var st = ProtoReader.StartSubItem(source);
					var unboxed = Read(timedBoosterInfo, source);
					ProtoReader.EndSubItem(st, source);
					if (unboxed != null) instance.timedBoosterInfo = unboxed;
					break;
				}
				case 22:
				{
					if (instance == null) ProtoReader.NoteObject(instance = new PlayerInfo(), source);
					var duelsInfo = instance.duelsInfo;
					var st = ProtoReader.StartSubItem(source);
					var unboxed = Read(duelsInfo, source);
					ProtoReader.EndSubItem(st, source);
					if (unboxed != null) instance.duelsInfo = unboxed;
					break;
				}
				case 23:
				{
					if (instance == null) ProtoReader.NoteObject(instance = new PlayerInfo(), source);
					var duelBoosterInfo = instance.duelBoosterInfo;
					var st = ProtoReader.StartSubItem(source);
					var unboxed = Read(duelBoosterInfo, source);
					ProtoReader.EndSubItem(st, source);
					if (unboxed != null) instance.duelBoosterInfo = unboxed;
					break;
				}
				case 24:
				{
					if (instance == null) ProtoReader.NoteObject(instance = new PlayerInfo(), source);
					var __value = instance.offeredBundles ?? new System.Collections.Generic.List<OfferedBundle>();
					var __dummy = fieldNumber;
					do
					{
						var obj = __value;
						var st = ProtoReader.StartSubItem(source);
						var __item = Read((OfferedBundle)null, source);
						ProtoReader.EndSubItem(st, source);
						obj.Add(__item);
					} while (source.TryReadFieldHeader(__dummy));
					break;
				}
				case 25:
				{
					if (instance == null) ProtoReader.NoteObject(instance = new PlayerInfo(), source);
					// Strings are length-delimited scalars, so each repeated entry is read
					// directly without a sub-item bracket.
					var __value = instance.offerPacksInfos ?? new System.Collections.Generic.List<string>();
					var __dummy = fieldNumber;
					do
					{
						__value.Add(source.ReadString());
					} while (source.TryReadFieldHeader(__dummy));
					break;
				}
				case 26:
				{
					if (instance == null) ProtoReader.NoteObject(instance = new PlayerInfo(), source);
					var __value = instance.availableRewardedAds ?? new System.Collections.Generic.List<string>();
					var __dummy = fieldNumber;
					do
					{
						__value.Add(source.ReadString());
					} while (source.TryReadFieldHeader(__dummy));
					break;
				}
				case 27:
				{
					if (instance == null) ProtoReader.NoteObject(instance = new PlayerInfo(), source);
					var __value = instance.fishRecords ?? new System.Collections.Generic.List<FishInstance>();
					var __dummy = fieldNumber;
					do
					{
						var obj = __value;
						var st = ProtoReader.StartSubItem(source);
						var __item = Read((FishInstance)null, source);
						ProtoReader.EndSubItem(st, source);
						obj.Add(__item);
					} while (source.TryReadFieldHeader(__dummy));
					break;
				}
				case 28:
				{
					if (instance == null) ProtoReader.NoteObject(instance = new PlayerInfo(), source);
					var __value = instance.windowIntroductions ?? new System.Collections.Generic.List<WindowIntroduction>();
					var __dummy = fieldNumber;
					do
					{
						var obj = __value;
						var st = ProtoReader.StartSubItem(source);
						var __item = Read((WindowIntroduction)null, source);
						ProtoReader.EndSubItem(st, source);
						obj.Add(__item);
					} while (source.TryReadFieldHeader(__dummy));
					break;
				}
				case 29:
				{
					if (instance == null) ProtoReader.NoteObject(instance = new PlayerInfo(), source);
					// This boolean has no companion Specified flag, so a received false cannot be
					// told apart from an absent field after decoding.
					var __value = source.ReadBoolean();
					instance.rewardedAdsEnabled = __value;
					break;
				}
				case 30:
				{
					if (instance == null) ProtoReader.NoteObject(instance = new PlayerInfo(), source);
					// The current extendedGears object is passed to its reader so that a repeated
					// field 30 merges into one object.
					var extendedGears = instance.extendedGears;
					var st = ProtoReader.StartSubItem(source);
					var unboxed = Read(extendedGears, source);
					ProtoReader.EndSubItem(st, source);
					if (unboxed != null) instance.extendedGears = unboxed;
					break;
				}
				case 31:
				{
					if (instance == null) ProtoReader.NoteObject(instance = new PlayerInfo(), source);
					var __value = instance.activationElements ?? new System.Collections.Generic.List<ActivationElementCollectionInfo>();
					var __dummy = fieldNumber;
					do
					{
						var obj = __value;
						var st = ProtoReader.StartSubItem(source);
						var __item = Read((ActivationElementCollectionInfo)null, source);
						ProtoReader.EndSubItem(st, source);
						obj.Add(__item);
					} while (source.TryReadFieldHeader(__dummy));
					break;
				}
				case 32:
				{
					if (instance == null) ProtoReader.NoteObject(instance = new PlayerInfo(), source);
					var __value = instance.timeLimitedLureInfo ?? new System.Collections.Generic.List<TimeLimitedLureInfo>();
					var __dummy = fieldNumber;
					do
					{
						var obj = __value;
						var st = ProtoReader.StartSubItem(source);
						var __item = Read((TimeLimitedLureInfo)null, source);
						ProtoReader.EndSubItem(st, source);
						obj.Add(__item);
					} while (source.TryReadFieldHeader(__dummy));
					break;
				}
				case 33:
				{
					if (instance == null) ProtoReader.NoteObject(instance = new PlayerInfo(), source);
					var unboxed = source.ReadString();
					// As in field 9, a present field sets its Specified flag even if the read
					// value leaves the stored string unchanged.
					if (unboxed != null) instance.zendeskTag = unboxed;
					instance.zendeskTagSpecified = true;
					break;
				}
				case 34:
				{
					if (instance == null) ProtoReader.NoteObject(instance = new PlayerInfo(), source);
					var __value = instance.oneSignalTags ?? new System.Collections.Generic.List<OneSignalTag>();
					var __dummy = fieldNumber;
					do
					{
						var obj = __value;
						var st = ProtoReader.StartSubItem(source);
						var __item = Read((OneSignalTag)null, source);
						ProtoReader.EndSubItem(st, source);
						obj.Add(__item);
					} while (source.TryReadFieldHeader(__dummy));
					break;
				}
				default:
					// Any unmatched number, such as 5, 6, 11 or anything above 34, is stored as
					// extension data on the instance. A later write of the same object can then
					// re-emit it unchanged.
					if (instance == null) ProtoReader.NoteObject(instance = new PlayerInfo(), source);
					source.AppendExtensionData(instance);
					break;
			}
		}
		// A message with no fields at all still yields a new, empty instance rather than null.
		if (instance == null) ProtoReader.NoteObject(instance = new PlayerInfo(), source);
		return instance;
	}

	/// <summary>
	/// Encodes a PlayerLastActivityInfo. The exact-type check throws for subclasses because this
	/// method only knows this class's three fields.
	/// </summary>
	private static void Write(PlayerLastActivityInfo instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(PlayerLastActivityInfo)) TypeModel.ThrowUnexpectedSubtype(typeof(PlayerLastActivityInfo), instance.GetType());
		{
			// Field 1 is omitted entirely when playerId is null, and a reader then leaves the
			// target's playerId as it was.
			var name = instance.playerId;
			if (name != null)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
				ProtoWriter.WriteString(name, dest);
			}
		}
		{
			// secondsAgo has no presence check and is written unconditionally, even when zero.
			var value = instance.secondsAgo;
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
			// Written as a varint, so small counts stay short. For example, 45 takes one byte and
			// 300 takes two.
			ProtoWriter.WriteUInt32(value, dest);
		}
		{
			var name = instance.state;
			if (name != null)
			{
				ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
				ProtoWriter.WriteString(name, dest);
			}
		}
		// Extension data is written after the known fields. Fields captured by the default branch
		// of a reader are therefore round-tripped.
		ProtoWriter.AppendExtensionData(instance, dest);
	}

	/// <summary>
	/// Decodes a PlayerLastActivityInfo with the same lazy creation and merge rules as the
	/// PlayerInfo reader.
	/// </summary>
	private static PlayerLastActivityInfo Read(PlayerLastActivityInfo instance, ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
				case 1:
				{
					if (instance == null) ProtoReader.NoteObject(instance = new PlayerLastActivityInfo(), source);
					var unboxed = source.ReadString();
					if (unboxed != null) instance.playerId = unboxed;
					break;
				}
				case 2:
				{
					if (instance == null) ProtoReader.NoteObject(instance = new PlayerLastActivityInfo(), source);
					var __value = source.ReadUInt32();
					// The uint is stored as read. A repeated field 2 simply overwrites the earlier
					// value.
					instance.secondsAgo = __value;
					break;
				}
				case 3:
				{
					if (instance == null) ProtoReader.NoteObject(instance = new PlayerLastActivityInfo(), source);
					var unboxed = source.ReadString();
					if (unboxed != null) instance.state = unboxed;
					break;
				}
				default:
					if (instance == null) ProtoReader.NoteObject(instance = new PlayerLastActivityInfo(), source);
					// Unknown field numbers here are kept as extension data on this instance, so
					// Write can emit them again.
					source.AppendExtensionData(instance);
					break;
			}
		}
		if (instance == null) ProtoReader.NoteObject(instance = new PlayerLastActivityInfo(), source);
		return instance;
	}

	/// <summary>
	/// Encodes a PlayerProfileReply: field 1 is written unconditionally, and field 2 only when a
	/// profile object exists.
	/// </summary>
	private static void Write(PlayerProfileReply instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(PlayerProfileReply)) TypeModel.ThrowUnexpectedSubtype(typeof(PlayerProfileReply), instance.GetType());
		{
			var value = instance.result;
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			// A boolean goes out as a one-byte varint, 1 for true and 0 for false.
			ProtoWriter.WriteBoolean(value, dest);
		}
		{
			var submessage = instance.profile;
			if (submessage != null)
			{
				// Nested messages use the length-delimited wire type, the same one used for
				// strings.
				ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
				// The writer reserves room for the nested length here. EndSubItem fills it in once
				// the nested Write has finished, so the two calls must stay paired around it.
				var st = ProtoWriter.StartSubItem(submessage, dest);
				// The overload used for the nested write is chosen by the declared type of
				// profile.
				Write(submessage, dest);
				ProtoWriter.EndSubItem(st, dest);
			}
		}
		ProtoWriter.AppendExtensionData(instance, dest);
	}

	/// <summary>
	/// Decodes a PlayerProfileReply. Repeated field 2 entries merge into the same profile object
	/// rather than replacing it.
	/// </summary>
	private static PlayerProfileReply Read(PlayerProfileReply instance, ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
				case 1:
				{
					if (instance == null) ProtoReader.NoteObject(instance = new PlayerProfileReply(), source);
					var __value = source.ReadBoolean();
					instance.result = __value;
					break;
				}
				case 2:
				{
					if (instance == null) ProtoReader.NoteObject(instance = new PlayerProfileReply(), source);
					var profile = instance.profile;
					var st = ProtoReader.StartSubItem(source);
					// The existing profile, which may be null, goes to the matching Read overload.
					// That overload creates an object when needed and merges otherwise.
					var unboxed = Read(profile, source);
					ProtoReader.EndSubItem(st, source);
					if (unboxed != null) instance.profile = unboxed;
					break;
				}
				default:
					if (instance == null) ProtoReader.NoteObject(instance = new PlayerProfileReply(), source);
					source.AppendExtensionData(instance);
					break;
			}
		}
		// An empty reply message still returns an instance, with result left at its default.
		if (instance == null) ProtoReader.NoteObject(instance = new PlayerProfileReply(), source);
		return instance;
	}

	/// <summary>
	/// Encodes a PlayerProfileRequest, which has only the id field plus any extension data carried
	/// over from an earlier decode.
	/// </summary>
	private static void Write(PlayerProfileRequest instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(PlayerProfileRequest)) TypeModel.ThrowUnexpectedSubtype(typeof(PlayerProfileRequest), instance.GetType());
		{
			var name = instance.id;
			// A null id produces no field at all, so the encoded request can be empty apart from
			// extension data.
			if (name != null)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
				ProtoWriter.WriteString(name, dest);
			}
		}
		ProtoWriter.AppendExtensionData(instance, dest);
	}

}
