/*
 * Builds a SettingsProto from a protobuf-net reader by reading the field headers of one message
 * until the reader reports that no fields are left. Each recognised field number maps to one
 * member. Scalars and strings are read directly and their matching Specified flag is set. Nested
 * messages go through the Read overload for their type, wrapped in StartSubItem and EndSubItem,
 * and repeated fields are read in a loop. The object is created on the first field and registered
 * with NoteObject at once; a message with no fields still returns a new object, and unrecognised
 * field numbers are kept as extension data.
 */
using System;
using Assets.Code.Model.Proto.Content;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class ProtoSerializer : TypeModel
{
	/// <summary>
	/// Takes an existing SettingsProto to merge into, or null to start fresh, and returns the
	/// filled object. Fields present in the stream overwrite or add to what instance already holds,
	/// and members whose field never appears keep their earlier values. The reader must already be
	/// at the first field header of this message. When SettingsProto is nested, that means inside
	/// the caller's StartSubItem span, so the loop stops at the end of that span rather than at the
	/// end of the whole stream.
	/// </summary>
	private static SettingsProto Read(SettingsProto instance, ProtoReader source)
	{
		// Zero is never a valid protobuf field number, so the value zero returned by the reader
		// doubles as the end signal for the loop below.
		int num;
		// ReadFieldHeader returns 0 at the end of the data or at the end of the span set by an
		// enclosing StartSubItem, and that stops the loop. Fields may arrive in any order, and the
		// same number may arrive more than once. For scalars the later value wins: field 3 sent as
		// 2 and then as 5 leaves allowedNameChanges at 5.
		while ((num = source.ReadFieldHeader()) > 0)
		{
			// Branches are chosen by field number alone. The wire type is handled by the reader
			// call inside each branch, and only the branch for field 39 checks it explicitly.
			switch (num)
			{
			// Any field number without its own case lands here, for example 55 or anything above
			// 129. The read of the value happens inside AppendExtensionData rather than here.
			default:
				// Every branch repeats this lazy creation, so the object exists before any member
				// is written, whichever field number happens to arrive first.
				if (instance == null)
				{
					instance = new SettingsProto();
					// NoteObject registers the new object with the reader straight after
					// construction and before any nested read. Reference tracking can then resolve
					// references to this object that appear while its own children are still being
					// read.
					ProtoReader.NoteObject(instance, source);
				}
				// AppendExtensionData copies the raw bytes of the unrecognised field onto the
				// instance instead of dropping them, so they can be written out again later. It
				// also advances the reader past the field, which the outer loop needs before it
				// can read the next header.
				source.AppendExtensionData(instance);
				// Reading then continues, so an unknown field between two known ones does not
				// disturb how the known ones are read.
				break;
			// Field 1 holds a nested message. StartSubItem reads its length prefix and limits the
			// reader to that span. The overload for AssetBundleEntryProto consumes the span, and
			// EndSubItem restores the outer limit. The two calls must stay paired around the inner
			// Read; otherwise the outer loop would read the child's bytes as fields of
			// SettingsProto.
			case 1:
			{
				if (instance == null)
				{
					instance = new SettingsProto();
					ProtoReader.NoteObject(instance, source);
				}
				// The token returned here remembers the outer limit. It must be handed back to
				// EndSubItem on the same reader once the child has been read.
				SubItemToken token2 = ProtoReader.StartSubItem(source);
				// The current allFisheryIcon goes in so that the overload can merge into it. A
				// second occurrence of field 1 therefore builds on the first one instead of being
				// read into an unrelated object.
				AssetBundleEntryProto assetBundleEntryProto = Read(instance.allFisheryIcon, source);
				ProtoReader.EndSubItem(token2, source);
				// Only a non-null result replaces the member, so this branch never sets
				// allFisheryIcon to null.
				if (assetBundleEntryProto != null)
				{
					instance.allFisheryIcon = assetBundleEntryProto;
				}
				break;
			}
			// Field 2 is a string, sent length-delimited. ReadString decodes the UTF-8 bytes of
			// that span into a .NET string.
			case 2:
			{
				if (instance == null)
				{
					instance = new SettingsProto();
					ProtoReader.NoteObject(instance, source);
				}
				string allFisheryText = source.ReadString();
				// The null test keeps the previous allFisheryText whenever the reader yields no
				// string.
				if (allFisheryText != null)
				{
					instance.allFisheryText = allFisheryText;
				}
				// The flag is set even when the null test skipped the assignment. It records that
				// field 2 was present in the stream, not that the member changed.
				instance.allFisheryTextSpecified = true;
				break;
			}
			case 3:
			{
				if (instance == null)
				{
					instance = new SettingsProto();
					ProtoReader.NoteObject(instance, source);
				}
				// Worked bytes: 0x18 0x03. The header 0x18 is (3 << 3) | 0, meaning field 3 with
				// varint wire type, followed by the varint 3. allowedNameChanges becomes 3 and its
				// Specified flag turns true.
				int allowedNameChanges = source.ReadInt32();
				instance.allowedNameChanges = allowedNameChanges;
				// Integer branches have no guard. The value read is always assigned, so a zero in
				// the stream replaces an earlier nonzero value and still marks the field as
				// specified.
				instance.allowedNameChangesSpecified = true;
				break;
			}
			case 4:
			{
				if (instance == null)
				{
					instance = new SettingsProto();
					ProtoReader.NoteObject(instance, source);
				}
				// Field 4 has the one-byte header 0x20, that is (4 << 3) | 0. Its value is a plain
				// varint, read the same way as field 3.
				int appInactivityTimeoutSeconds = source.ReadInt32();
				instance.appInactivityTimeoutSeconds = appInactivityTimeoutSeconds;
				instance.appInactivityTimeoutSecondsSpecified = true;
				break;
			}
			case 5:
			{
				if (instance == null)
				{
					instance = new SettingsProto();
					ProtoReader.NoteObject(instance, source);
				}
				// ReadSingle reads a 32-bit little-endian IEEE float, which protobuf sends with
				// wire type 5. Field 5 therefore has the header 0x2D, that is (5 << 3) | 5, and
				// the value 1.0 arrives as the bytes 00 00 80 3F.
				float baseFishMaxWeightPart = source.ReadSingle();
				// No range check happens here: negative values, infinities or NaN are stored
				// exactly as they were decoded.
				instance.baseFishMaxWeightPart = baseFishMaxWeightPart;
				instance.baseFishMaxWeightPartSpecified = true;
				break;
			}
			case 6:
			{
				if (instance == null)
				{
					instance = new SettingsProto();
					ProtoReader.NoteObject(instance, source);
				}
				float baseFishPoints = source.ReadSingle();
				instance.baseFishPoints = baseFishPoints;
				instance.baseFishPointsSpecified = true;
				break;
			}
			case 7:
			{
				if (instance == null)
				{
					instance = new SettingsProto();
					ProtoReader.NoteObject(instance, source);
				}
				int basePeak = source.ReadInt32();
				instance.basePeak = basePeak;
				instance.basePeakSpecified = true;
				break;
			}
			case 8:
			{
				if (instance == null)
				{
					instance = new SettingsProto();
					ProtoReader.NoteObject(instance, source);
				}
				int biggestFishCountryRankSize = source.ReadInt32();
				instance.biggestFishCountryRankSize = biggestFishCountryRankSize;
				instance.biggestFishCountryRankSizeSpecified = true;
				break;
			}
			case 9:
			{
				if (instance == null)
				{
					instance = new SettingsProto();
					ProtoReader.NoteObject(instance, source);
				}
				int biggestFishRankSize = source.ReadInt32();
				instance.biggestFishRankSize = biggestFishRankSize;
				instance.biggestFishRankSizeSpecified = true;
				break;
			}
			case 10:
			{
				if (instance == null)
				{
					instance = new SettingsProto();
					ProtoReader.NoteObject(instance, source);
				}
				// ReadBoolean reads a varint. With field 10's header 0x50, that is (10 << 3) | 0,
				// the bytes 0x50 0x01 set blockFreeRewardInTutorial to true and 0x50 0x00 set it
				// to false. Both mark the flag as specified.
				bool blockFreeRewardInTutorial = source.ReadBoolean();
				instance.blockFreeRewardInTutorial = blockFreeRewardInTutorial;
				instance.blockFreeRewardInTutorialSpecified = true;
				break;
			}
			case 11:
			{
				if (instance == null)
				{
					instance = new SettingsProto();
					ProtoReader.NoteObject(instance, source);
				}
				// buttonReelTypeSpeed is read from field 11 as a single float. Field 125 fills the
				// separate list buttonReelTypeSpeeds, so the two members are set independently of
				// each other.
				float buttonReelTypeSpeed = source.ReadSingle();
				instance.buttonReelTypeSpeed = buttonReelTypeSpeed;
				instance.buttonReelTypeSpeedSpecified = true;
				break;
			}
			case 12:
			{
				if (instance == null)
				{
					instance = new SettingsProto();
					ProtoReader.NoteObject(instance, source);
				}
				int cardAlbumTooltipMaxLevel = source.ReadInt32();
				instance.cardAlbumTooltipMaxLevel = cardAlbumTooltipMaxLevel;
				instance.cardAlbumTooltipMaxLevelSpecified = true;
				break;
			}
			case 13:
			{
				if (instance == null)
				{
					instance = new SettingsProto();
					ProtoReader.NoteObject(instance, source);
				}
				int caughtFishCapScReward = source.ReadInt32();
				instance.caughtFishCapScReward = caughtFishCapScReward;
				instance.caughtFishCapScRewardSpecified = true;
				break;
			}
			case 14:
			{
				if (instance == null)
				{
					instance = new SettingsProto();
					ProtoReader.NoteObject(instance, source);
				}
				int challengeLiveRequestInterval = source.ReadInt32();
				instance.challengeLiveRequestInterval = challengeLiveRequestInterval;
				instance.challengeLiveRequestIntervalSpecified = true;
				break;
			}
			case 15:
			{
				if (instance == null)
				{
					instance = new SettingsProto();
					ProtoReader.NoteObject(instance, source);
				}
				// Field 15 is the last number whose header fits in one byte: (15 << 3) | 0 = 0x78.
				int challengeLiveTimeoutSeconds = source.ReadInt32();
				instance.challengeLiveTimeoutSeconds = challengeLiveTimeoutSeconds;
				instance.challengeLiveTimeoutSecondsSpecified = true;
				break;
			}
			case 16:
			{
				if (instance == null)
				{
					instance = new SettingsProto();
					ProtoReader.NoteObject(instance, source);
				}
				// From field 16 upward the header needs two varint bytes. Field 16 with varint
				// wire type is 128, sent as 0x80 0x01, and ReadFieldHeader still returns plain 16.
				int challengeMinPositionToGetNotification = source.ReadInt32();
				instance.challengeMinPositionToGetNotification = challengeMinPositionToGetNotification;
				instance.challengeMinPositionToGetNotificationSpecified = true;
				break;
			}
			case 17:
			{
				if (instance == null)
				{
					instance = new SettingsProto();
					ProtoReader.NoteObject(instance, source);
				}
				int challengeNormalRequestInterval = source.ReadInt32();
				instance.challengeNormalRequestInterval = challengeNormalRequestInterval;
				instance.challengeNormalRequestIntervalSpecified = true;
				break;
			}
			case 18:
			{
				if (instance == null)
				{
					instance = new SettingsProto();
					ProtoReader.NoteObject(instance, source);
				}
				int challengeRewardAutoClaimTime = source.ReadInt32();
				instance.challengeRewardAutoClaimTime = challengeRewardAutoClaimTime;
				instance.challengeRewardAutoClaimTimeSpecified = true;
				break;
			}
			case 19:
			{
				if (instance == null)
				{
					instance = new SettingsProto();
					ProtoReader.NoteObject(instance, source);
				}
				int championshipAlmostFinishedTimeoutSeconds = source.ReadInt32();
				instance.championshipAlmostFinishedTimeoutSeconds = championshipAlmostFinishedTimeoutSeconds;
				instance.championshipAlmostFinishedTimeoutSecondsSpecified = true;
				break;
			}
			case 20:
			{
				if (instance == null)
				{
					instance = new SettingsProto();
					ProtoReader.NoteObject(instance, source);
				}
				int championshipNotificationsCriticalTimeInSeconds = source.ReadInt32();
				instance.championshipNotificationsCriticalTimeInSeconds = championshipNotificationsCriticalTimeInSeconds;
				instance.championshipNotificationsCriticalTimeInSecondsSpecified = true;
				break;
			}
			case 21:
			{
				if (instance == null)
				{
					instance = new SettingsProto();
					ProtoReader.NoteObject(instance, source);
				}
				int championshipNotificationsRadioSilence = source.ReadInt32();
				instance.championshipNotificationsRadioSilence = championshipNotificationsRadioSilence;
				instance.championshipNotificationsRadioSilenceSpecified = true;
				break;
			}
			case 22:
			{
				if (instance == null)
				{
					instance = new SettingsProto();
					ProtoReader.NoteObject(instance, source);
				}
				int championshipNotificationsTopCount = source.ReadInt32();
				instance.championshipNotificationsTopCount = championshipNotificationsTopCount;
				instance.championshipNotificationsTopCountSpecified = true;
				break;
			}
			case 23:
			{
				if (instance == null)
				{
					instance = new SettingsProto();
					ProtoReader.NoteObject(instance, source);
				}
				// Field 23 with varint wire type has the header (23 << 3) | 0 = 184, sent as 0xB8
				// 0x01. The bytes B8 01 01 therefore set clansEnabled to true.
				bool clansEnabled = source.ReadBoolean();
				instance.clansEnabled = clansEnabled;
				instance.clansEnabledSpecified = true;
				break;
			}
			case 24:
			{
				if (instance == null)
				{
					instance = new SettingsProto();
					ProtoReader.NoteObject(instance, source);
				}
				// Captures the current cycleOffers before the sub-item opens, so the overload can
				// merge the incoming data into it.
				CycleOffersSettingsProto cycleOffers2 = instance.cycleOffers;
				SubItemToken token3 = ProtoReader.StartSubItem(source);
				// This resolves to the Read overload for CycleOffersSettingsProto, chosen by the
				// declared type of the first argument. The span opened on the line before limits
				// what that overload can consume.
				CycleOffersSettingsProto cycleOffersSettingsProto = Read(cycleOffers2, source);
				ProtoReader.EndSubItem(token3, source);
				// When the overload returns null, the previous cycleOffers object stays in place.
				if (cycleOffersSettingsProto != null)
				{
					instance.cycleOffers = cycleOffersSettingsProto;
				}
				break;
			}
			case 25:
			{
				if (instance == null)
				{
					instance = new SettingsProto();
					ProtoReader.NoteObject(instance, source);
				}
				PlayerLevelProto cycledBundlesMinLevel2 = instance.cycledBundlesMinLevel;
				SubItemToken token4 = ProtoReader.StartSubItem(source);
				// Same merge pattern for a PlayerLevelProto member. The existing
				// cycledBundlesMinLevel is passed in, and only a non-null result overwrites it.
				PlayerLevelProto playerLevelProto = Read(cycledBundlesMinLevel2, source);
				ProtoReader.EndSubItem(token4, source);
				if (playerLevelProto != null)
				{
					instance.cycledBundlesMinLevel = playerLevelProto;
				}
				break;
			}
			case 26:
			{
				if (instance == null)
				{
					instance = new SettingsProto();
					ProtoReader.NoteObject(instance, source);
				}
				string defaultActivityLevelId = source.ReadString();
				if (defaultActivityLevelId != null)
				{
					instance.defaultActivityLevelId = defaultActivityLevelId;
				}
				// Like every string field here, the flag for defaultActivityLevelId is raised
				// whether or not the null test let the assignment through.
				instance.defaultActivityLevelIdSpecified = true;
				break;
			}
			case 27:
			{
				if (instance == null)
				{
					instance = new SettingsProto();
					ProtoReader.NoteObject(instance, source);
				}
				string defaultPlayerName = source.ReadString();
				if (defaultPlayerName != null)
				{
					instance.defaultPlayerName = defaultPlayerName;
				}
				instance.defaultPlayerNameSpecified = true;
				break;
			}
			case 28:
			{
				if (instance == null)
				{
					instance = new SettingsProto();
					ProtoReader.NoteObject(instance, source);
				}
				int duelBoosterMaxStack = source.ReadInt32();
				instance.duelBoosterMaxStack = duelBoosterMaxStack;
				instance.duelBoosterMaxStackSpecified = true;
				break;
			}
			case 29:
			{
				if (instance == null)
				{
					instance = new SettingsProto();
					ProtoReader.NoteObject(instance, source);
				}
				int duelBoosterRefreshTime = source.ReadInt32();
				instance.duelBoosterRefreshTime = duelBoosterRefreshTime;
				instance.duelBoosterRefreshTimeSpecified = true;
				break;
			}
			case 30:
			{
				if (instance == null)
				{
					instance = new SettingsProto();
					ProtoReader.NoteObject(instance, source);
				}
				int duelBoosterRequiredAnchors = source.ReadInt32();
				instance.duelBoosterRequiredAnchors = duelBoosterRequiredAnchors;
				instance.duelBoosterRequiredAnchorsSpecified = true;
				break;
			}
			case 31:
			{
				if (instance == null)
				{
					instance = new SettingsProto();
					ProtoReader.NoteObject(instance, source);
				}
				// duelBoosterReward is read as text, unlike the numeric duelBooster fields 28 to
				// 30 around it. Changing one of these reader calls has to match the wire type used
				// when the data was encoded.
				string duelBoosterReward = source.ReadString();
				if (duelBoosterReward != null)
				{
					instance.duelBoosterReward = duelBoosterReward;
				}
				instance.duelBoosterRewardSpecified = true;
				break;
			}
			case 32:
			{
				if (instance == null)
				{
					instance = new SettingsProto();
					ProtoReader.NoteObject(instance, source);
				}
				int duelRewardOrderReturnIndex = source.ReadInt32();
				instance.duelRewardOrderReturnIndex = duelRewardOrderReturnIndex;
				instance.duelRewardOrderReturnIndexSpecified = true;
				break;
			}
			case 33:
			{
				if (instance == null)
				{
					instance = new SettingsProto();
					ProtoReader.NoteObject(instance, source);
				}
				// Each case body is its own block, so token names such as token3 can be declared
				// again in other cases. Each token is used only within its own branch.
				SubItemToken token3 = ProtoReader.StartSubItem(source);
				AssetBundleEntryProto assetBundleEntryProto2 = Read(instance.eventLureFisheryIcon, source);
				ProtoReader.EndSubItem(token3, source);
				if (assetBundleEntryProto2 != null)
				{
					instance.eventLureFisheryIcon = assetBundleEntryProto2;
				}
				break;
			}
			case 34:
			{
				if (instance == null)
				{
					instance = new SettingsProto();
					ProtoReader.NoteObject(instance, source);
				}
				string eventLureFisheryText = source.ReadString();
				if (eventLureFisheryText != null)
				{
					instance.eventLureFisheryText = eventLureFisheryText;
				}
				instance.eventLureFisheryTextSpecified = true;
				break;
			}
			case 35:
			{
				if (instance == null)
				{
					instance = new SettingsProto();
					ProtoReader.NoteObject(instance, source);
				}
				int eventNotificationsCriticalTimeInSeconds = source.ReadInt32();
				instance.eventNotificationsCriticalTimeInSeconds = eventNotificationsCriticalTimeInSeconds;
				instance.eventNotificationsCriticalTimeInSecondsSpecified = true;
				break;
			}
			case 36:
			{
				if (instance == null)
				{
					instance = new SettingsProto();
					ProtoReader.NoteObject(instance, source);
				}
				int eventNotificationsRadioSilence = source.ReadInt32();
				instance.eventNotificationsRadioSilence = eventNotificationsRadioSilence;
				instance.eventNotificationsRadioSilenceSpecified = true;
				break;
			}
			case 37:
			{
				if (instance == null)
				{
					instance = new SettingsProto();
					ProtoReader.NoteObject(instance, source);
				}
				int eventNotificationsRequiredThreshold = source.ReadInt32();
				instance.eventNotificationsRequiredThreshold = eventNotificationsRequiredThreshold;
				instance.eventNotificationsRequiredThresholdSpecified = true;
				break;
			}
			case 38:
			{
				if (instance == null)
				{
					instance = new SettingsProto();
					ProtoReader.NoteObject(instance, source);
				}
				int eventNotificationsTopCount = source.ReadInt32();
				instance.eventNotificationsTopCount = eventNotificationsTopCount;
				instance.eventNotificationsTopCountSpecified = true;
				break;
			}
			case 39:
			{
				if (instance == null)
				{
					instance = new SettingsProto();
					ProtoReader.NoteObject(instance, source);
				}
				// Field 39 is a repeated int32. Values are appended to failedCaughtFishSizes in
				// arrival order, and duplicates are kept.
				System.Collections.Generic.List<int> failedCaughtFishSizes = instance.failedCaughtFishSizes;
				if (failedCaughtFishSizes == null)
				{
					failedCaughtFishSizes = new System.Collections.Generic.List<int>();
				}
				// Wire type String on a repeated scalar means the packed form: all values are
				// inside one length-delimited chunk instead of each having its own header.
				if (source.WireType == WireType.String)
				{
					SubItemToken token5 = ProtoReader.StartSubItem(source);
					// HasSubValue returns true while bytes remain in the packed span and checks
					// that each element is a varint. Example: the chunk 02 0A 14 holds the values
					// 10 and 20; it adds 10, then 20, and then stops at the end of the span.
					while (ProtoReader.HasSubValue(WireType.Variant, source))
					{
						failedCaughtFishSizes.Add(source.ReadInt32());
					}
					// Closing the packed span hands the reader back to the outer loop, which reads
					// the header of whatever field follows the chunk.
					ProtoReader.EndSubItem(token5, source);
				}
				else
				{
					// The number is saved because TryReadFieldHeader compares the next header
					// against it.
					int fieldNumber = source.FieldNumber;
					do
					{
						// Unpacked form: the header for the first element has already been read,
						// so the do-while reads a value before checking for another. If the next
						// header is 39 again, TryReadFieldHeader consumes it and the loop
						// continues. If it is, say, 40, the header is left in place for the outer
						// ReadFieldHeader.
						failedCaughtFishSizes.Add(source.ReadInt32());
					}
					while (source.TryReadFieldHeader(fieldNumber));
				}
				break;
			}
			case 40:
			{
				if (instance == null)
				{
					instance = new SettingsProto();
					ProtoReader.NoteObject(instance, source);
				}
				string fbGroupLink = source.ReadString();
				if (fbGroupLink != null)
				{
					instance.fbGroupLink = fbGroupLink;
				}
				instance.fbGroupLinkSpecified = true;
				break;
			}
			case 41:
			{
				if (instance == null)
				{
					instance = new SettingsProto();
					ProtoReader.NoteObject(instance, source);
				}
				float fishBiteLineTension = source.ReadSingle();
				instance.fishBiteLineTension = fishBiteLineTension;
				instance.fishBiteLineTensionSpecified = true;
				break;
			}
			case 42:
			{
				if (instance == null)
				{
					instance = new SettingsProto();
					ProtoReader.NoteObject(instance, source);
				}
				float fishBiteLineTensionChange = source.ReadSingle();
				instance.fishBiteLineTensionChange = fishBiteLineTensionChange;
				instance.fishBiteLineTensionChangeSpecified = true;
				break;
			}
			case 43:
			{
				if (instance == null)
				{
					instance = new SettingsProto();
					ProtoReader.NoteObject(instance, source);
				}
				int fishCaughtCountToLog = source.ReadInt32();
				instance.fishCaughtCountToLog = fishCaughtCountToLog;
				instance.fishCaughtCountToLogSpecified = true;
				break;
			}
			case 44:
			{
				if (instance == null)
				{
					instance = new SettingsProto();
					ProtoReader.NoteObject(instance, source);
				}
				float fishFlatteningPoint = source.ReadSingle();
				instance.fishFlatteningPoint = fishFlatteningPoint;
				instance.fishFlatteningPointSpecified = true;
				break;
			}
			case 45:
			{
				if (instance == null)
				{
					instance = new SettingsProto();
					ProtoReader.NoteObject(instance, source);
				}
				int fishMediumAgressionReduction = source.ReadInt32();
				instance.fishMediumAgressionReduction = fishMediumAgressionReduction;
				instance.fishMediumAgressionReductionSpecified = true;
				break;
			}
			case 46:
			{
				if (instance == null)
				{
					instance = new SettingsProto();
					ProtoReader.NoteObject(instance, source);
				}
				int fishNeededForNameChange = source.ReadInt32();
				instance.fishNeededForNameChange = fishNeededForNameChange;
				instance.fishNeededForNameChangeSpecified = true;
				break;
			}
			case 47:
			{
				if (instance == null)
				{
					instance = new SettingsProto();
					ProtoReader.NoteObject(instance, source);
				}
				System.Collections.Generic.List<FishRankInBoosterProbabilityProto> fishRankInBoosterProbabilities = instance.fishRankInBoosterProbabilities;
				if (fishRankInBoosterProbabilities == null)
				{
					fishRankInBoosterProbabilities = new System.Collections.Generic.List<FishRankInBoosterProbabilityProto>();
				}
				// Repeated messages are never packed, so field 47 only takes the
				// one-header-per-element form, with consecutive elements drained by the do-while.
				int fieldNumber2 = source.FieldNumber;
				do
				{
					System.Collections.Generic.List<FishRankInBoosterProbabilityProto> list2 = fishRankInBoosterProbabilities;
					SubItemToken token3 = ProtoReader.StartSubItem(source);
					// Passing default instead of an existing element means each element is read
					// without starting from a previous one. The overload then builds the element
					// from its own span.
					FishRankInBoosterProbabilityProto item = Read(default(FishRankInBoosterProbabilityProto), source);
					ProtoReader.EndSubItem(token3, source);
					// The result is added without a null check, in the order received. Occurrences
					// of field 47 separated by other fields add to the same list the next time
					// this branch runs.
					list2.Add(item);
				}
				while (source.TryReadFieldHeader(fieldNumber2));
				break;
			}
			case 48:
			{
				if (instance == null)
				{
					instance = new SettingsProto();
					ProtoReader.NoteObject(instance, source);
				}
				int fishRecordRankSize = source.ReadInt32();
				instance.fishRecordRankSize = fishRecordRankSize;
				instance.fishRecordRankSizeSpecified = true;
				break;
			}
			case 49:
			{
				if (instance == null)
				{
					instance = new SettingsProto();
					ProtoReader.NoteObject(instance, source);
				}
				int fishSmallAgressionReduction = source.ReadInt32();
				instance.fishSmallAgressionReduction = fishSmallAgressionReduction;
				instance.fishSmallAgressionReductionSpecified = true;
				break;
			}
			case 50:
			{
				if (instance == null)
				{
					instance = new SettingsProto();
					ProtoReader.NoteObject(instance, source);
				}
				float fishSpeedInAlbum = source.ReadSingle();
				instance.fishSpeedInAlbum = fishSpeedInAlbum;
				instance.fishSpeedInAlbumSpecified = true;
				break;
			}
			case 51:
			{
				if (instance == null)
				{
					instance = new SettingsProto();
					ProtoReader.NoteObject(instance, source);
				}
				float fishWeightAdded = source.ReadSingle();
				instance.fishWeightAdded = fishWeightAdded;
				instance.fishWeightAddedSpecified = true;
				break;
			}
			case 52:
			{
				if (instance == null)
				{
					instance = new SettingsProto();
					ProtoReader.NoteObject(instance, source);
				}
				// fishingPointsPercentRange, nameLength (field 88) and timeToCatch (field 113) all
				// share MinMaxProto. A change to that overload affects all three members at once.
				MinMaxProto fishingPointsPercentRange2 = instance.fishingPointsPercentRange;
				SubItemToken token3 = ProtoReader.StartSubItem(source);
				// The existing range object is handed in so that a repeated field 52 can merge
				// into it.
				MinMaxProto minMaxProto = Read(fishingPointsPercentRange2, source);
				ProtoReader.EndSubItem(token3, source);
				if (minMaxProto != null)
				{
					instance.fishingPointsPercentRange = minMaxProto;
				}
				break;
			}
			case 53:
			{
				if (instance == null)
				{
					instance = new SettingsProto();
					ProtoReader.NoteObject(instance, source);
				}
				int fullRewardedCaughtFish = source.ReadInt32();
				instance.fullRewardedCaughtFish = fullRewardedCaughtFish;
				instance.fullRewardedCaughtFishSpecified = true;
				break;
			}
			case 54:
			{
				if (instance == null)
				{
					instance = new SettingsProto();
					ProtoReader.NoteObject(instance, source);
				}
				bool giveTutorialFreeRewardOnRegistration = source.ReadBoolean();
				instance.giveTutorialFreeRewardOnRegistration = giveTutorialFreeRewardOnRegistration;
				instance.giveTutorialFreeRewardOnRegistrationSpecified = true;
				break;
			}
			case 56:
			{
				if (instance == null)
				{
					instance = new SettingsProto();
					ProtoReader.NoteObject(instance, source);
				}
				string initialFisheryId = source.ReadString();
				if (initialFisheryId != null)
				{
					instance.initialFisheryId = initialFisheryId;
				}
				instance.initialFisheryIdSpecified = true;
				break;
			}
			case 57:
			{
				if (instance == null)
				{
					instance = new SettingsProto();
					ProtoReader.NoteObject(instance, source);
				}
				System.Collections.Generic.List<LastActivityLevelProto> lastActivitiesLevels = instance.lastActivitiesLevels;
				if (lastActivitiesLevels == null)
				{
					lastActivitiesLevels = new System.Collections.Generic.List<LastActivityLevelProto>();
				}
				// Field 57 is a repeated message. The field number is saved so the loop can tell
				// whether the next header is another lastActivitiesLevels element or a different
				// field.
				int fieldNumber3 = source.FieldNumber;
				do
				{
					System.Collections.Generic.List<LastActivityLevelProto> list3 = lastActivitiesLevels;
					SubItemToken token2 = ProtoReader.StartSubItem(source);
					// Each LastActivityLevelProto gets its own StartSubItem and EndSubItem pair,
					// so one element's length limit never spills into the next.
					LastActivityLevelProto item = Read(default(LastActivityLevelProto), source);
					ProtoReader.EndSubItem(token2, source);
					// If TryReadFieldHeader later finds a different number, that header is not
					// consumed, so the outer switch still sees the field that follows the list.
					list3.Add(item);
				}
				while (source.TryReadFieldHeader(fieldNumber3));
				break;
			}
			case 58:
			{
				if (instance == null)
				{
					instance = new SettingsProto();
					ProtoReader.NoteObject(instance, source);
				}
				string leagueIdToResetAndTheEndOfSeason = source.ReadString();
				if (leagueIdToResetAndTheEndOfSeason != null)
				{
					instance.leagueIdToResetAndTheEndOfSeason = leagueIdToResetAndTheEndOfSeason;
				}
				instance.leagueIdToResetAndTheEndOfSeasonSpecified = true;
				break;
			}
			case 59:
			{
				if (instance == null)
				{
					instance = new SettingsProto();
					ProtoReader.NoteObject(instance, source);
				}
				int leagueSeasonNotificationsCriticalTimeInSeconds = source.ReadInt32();
				instance.leagueSeasonNotificationsCriticalTimeInSeconds = leagueSeasonNotificationsCriticalTimeInSeconds;
				instance.leagueSeasonNotificationsCriticalTimeInSecondsSpecified = true;
				break;
			}
			case 60:
			{
				if (instance == null)
				{
					instance = new SettingsProto();
					ProtoReader.NoteObject(instance, source);
				}
				int leagueSeasonNotificationsRadioSilence = source.ReadInt32();
				instance.leagueSeasonNotificationsRadioSilence = leagueSeasonNotificationsRadioSilence;
				instance.leagueSeasonNotificationsRadioSilenceSpecified = true;
				break;
			}
			case 61:
			{
				if (instance == null)
				{
					instance = new SettingsProto();
					ProtoReader.NoteObject(instance, source);
				}
				int leagueSeasonNotificationsTopCount = source.ReadInt32();
				instance.leagueSeasonNotificationsTopCount = leagueSeasonNotificationsTopCount;
				instance.leagueSeasonNotificationsTopCountSpecified = true;
				break;
			}
			case 62:
			{
				if (instance == null)
				{
					instance = new SettingsProto();
					ProtoReader.NoteObject(instance, source);
				}
				float legendPointBonus = source.ReadSingle();
				instance.legendPointBonus = legendPointBonus;
				instance.legendPointBonusSpecified = true;
				break;
			}
			case 63:
			{
				if (instance == null)
				{
					instance = new SettingsProto();
					ProtoReader.NoteObject(instance, source);
				}
				float legendTreshold = source.ReadSingle();
				instance.legendTreshold = legendTreshold;
				instance.legendTresholdSpecified = true;
				break;
			}
			case 64:
			{
				if (instance == null)
				{
					instance = new SettingsProto();
					ProtoReader.NoteObject(instance, source);
				}
				int loginRefuseWindowCount = source.ReadInt32();
				instance.loginRefuseWindowCount = loginRefuseWindowCount;
				instance.loginRefuseWindowCountSpecified = true;
				break;
			}
			case 65:
			{
				if (instance == null)
				{
					instance = new SettingsProto();
					ProtoReader.NoteObject(instance, source);
				}
				float maxFightingChange = source.ReadSingle();
				instance.maxFightingChange = maxFightingChange;
				instance.maxFightingChangeSpecified = true;
				break;
			}
			case 66:
			{
				if (instance == null)
				{
					instance = new SettingsProto();
					ProtoReader.NoteObject(instance, source);
				}
				float maxFightingSpeed = source.ReadSingle();
				instance.maxFightingSpeed = maxFightingSpeed;
				instance.maxFightingSpeedSpecified = true;
				break;
			}
			case 67:
			{
				if (instance == null)
				{
					instance = new SettingsProto();
					ProtoReader.NoteObject(instance, source);
				}
				float maxPullInChange = source.ReadSingle();
				instance.maxPullInChange = maxPullInChange;
				instance.maxPullInChangeSpecified = true;
				break;
			}
			case 68:
			{
				if (instance == null)
				{
					instance = new SettingsProto();
					ProtoReader.NoteObject(instance, source);
				}
				float maxPullInSpeed = source.ReadSingle();
				instance.maxPullInSpeed = maxPullInSpeed;
				instance.maxPullInSpeedSpecified = true;
				break;
			}
			case 69:
			{
				if (instance == null)
				{
					instance = new SettingsProto();
					ProtoReader.NoteObject(instance, source);
				}
				int minChampCaughtFishToGetNotification = source.ReadInt32();
				instance.minChampCaughtFishToGetNotification = minChampCaughtFishToGetNotification;
				instance.minChampCaughtFishToGetNotificationSpecified = true;
				break;
			}
			case 70:
			{
				if (instance == null)
				{
					instance = new SettingsProto();
					ProtoReader.NoteObject(instance, source);
				}
				int minChampPositionToGetAnimatedPromotion = source.ReadInt32();
				instance.minChampPositionToGetAnimatedPromotion = minChampPositionToGetAnimatedPromotion;
				instance.minChampPositionToGetAnimatedPromotionSpecified = true;
				break;
			}
			case 71:
			{
				if (instance == null)
				{
					instance = new SettingsProto();
					ProtoReader.NoteObject(instance, source);
				}
				int minChampPositionToGetNotification = source.ReadInt32();
				instance.minChampPositionToGetNotification = minChampPositionToGetNotification;
				instance.minChampPositionToGetNotificationSpecified = true;
				break;
			}
			case 72:
			{
				if (instance == null)
				{
					instance = new SettingsProto();
					ProtoReader.NoteObject(instance, source);
				}
				float minFishWeight = source.ReadSingle();
				instance.minFishWeight = minFishWeight;
				instance.minFishWeightSpecified = true;
				break;
			}
			case 73:
			{
				if (instance == null)
				{
					instance = new SettingsProto();
					ProtoReader.NoteObject(instance, source);
				}
				MinigameComboProto minigameCombo2 = instance.minigameCombo;
				SubItemToken token2 = ProtoReader.StartSubItem(source);
				MinigameComboProto minigameComboProto = Read(minigameCombo2, source);
				ProtoReader.EndSubItem(token2, source);
				if (minigameComboProto != null)
				{
					instance.minigameCombo = minigameComboProto;
				}
				break;
			}
			case 74:
			{
				if (instance == null)
				{
					instance = new SettingsProto();
					ProtoReader.NoteObject(instance, source);
				}
				System.Collections.Generic.List<string> minigameCongratulationTexts = instance.minigameCongratulationTexts;
				if (minigameCongratulationTexts == null)
				{
					minigameCongratulationTexts = new System.Collections.Generic.List<string>();
				}
				// Field 74 is a repeated string. Strings are length-delimited and cannot be
				// packed, so only the one-header-per-value form is read.
				int fieldNumber = source.FieldNumber;
				do
				{
					// Each value is appended as it arrives. Empty and duplicate strings are kept,
					// and order follows the stream.
					minigameCongratulationTexts.Add(source.ReadString());
				}
				while (source.TryReadFieldHeader(fieldNumber));
				break;
			}
			case 75:
			{
				if (instance == null)
				{
					instance = new SettingsProto();
					ProtoReader.NoteObject(instance, source);
				}
				float minigameDamage = source.ReadSingle();
				instance.minigameDamage = minigameDamage;
				instance.minigameDamageSpecified = true;
				break;
			}
			case 76:
			{
				if (instance == null)
				{
					instance = new SettingsProto();
					ProtoReader.NoteObject(instance, source);
				}
				float minigameDifficulty = source.ReadSingle();
				instance.minigameDifficulty = minigameDifficulty;
				instance.minigameDifficultySpecified = true;
				break;
			}
			case 77:
			{
				if (instance == null)
				{
					instance = new SettingsProto();
					ProtoReader.NoteObject(instance, source);
				}
				float minigameInertia = source.ReadSingle();
				instance.minigameInertia = minigameInertia;
				instance.minigameInertiaSpecified = true;
				break;
			}
			case 78:
			{
				if (instance == null)
				{
					instance = new SettingsProto();
					ProtoReader.NoteObject(instance, source);
				}
				float minigameLineMax = source.ReadSingle();
				instance.minigameLineMax = minigameLineMax;
				instance.minigameLineMaxSpecified = true;
				break;
			}
			case 79:
			{
				if (instance == null)
				{
					instance = new SettingsProto();
					ProtoReader.NoteObject(instance, source);
				}
				float minigameLineMaxPremiumGear = source.ReadSingle();
				instance.minigameLineMaxPremiumGear = minigameLineMaxPremiumGear;
				instance.minigameLineMaxPremiumGearSpecified = true;
				break;
			}
			case 80:
			{
				if (instance == null)
				{
					instance = new SettingsProto();
					ProtoReader.NoteObject(instance, source);
				}
				float minigameMaxTimeToTakeDamage = source.ReadSingle();
				instance.minigameMaxTimeToTakeDamage = minigameMaxTimeToTakeDamage;
				instance.minigameMaxTimeToTakeDamageSpecified = true;
				break;
			}
			case 81:
			{
				if (instance == null)
				{
					instance = new SettingsProto();
					ProtoReader.NoteObject(instance, source);
				}
				float minigameMinTimeToTakeDamage = source.ReadSingle();
				instance.minigameMinTimeToTakeDamage = minigameMinTimeToTakeDamage;
				instance.minigameMinTimeToTakeDamageSpecified = true;
				break;
			}
			case 82:
			{
				if (instance == null)
				{
					instance = new SettingsProto();
					ProtoReader.NoteObject(instance, source);
				}
				float minigameWarningWidth = source.ReadSingle();
				instance.minigameWarningWidth = minigameWarningWidth;
				instance.minigameWarningWidthSpecified = true;
				break;
			}
			case 83:
			{
				if (instance == null)
				{
					instance = new SettingsProto();
					ProtoReader.NoteObject(instance, source);
				}
				// musicFadeTime is an int32 varint, while the music fields 84 to 87 that follow
				// are floats. Each reader call must match the type used when the data was written,
				// or the values will not decode.
				int musicFadeTime = source.ReadInt32();
				instance.musicFadeTime = musicFadeTime;
				instance.musicFadeTimeSpecified = true;
				break;
			}
			case 84:
			{
				if (instance == null)
				{
					instance = new SettingsProto();
					ProtoReader.NoteObject(instance, source);
				}
				float musicLevelFishery = source.ReadSingle();
				instance.musicLevelFishery = musicLevelFishery;
				instance.musicLevelFisherySpecified = true;
				break;
			}
			case 85:
			{
				if (instance == null)
				{
					instance = new SettingsProto();
					ProtoReader.NoteObject(instance, source);
				}
				float musicLevelFishing = source.ReadSingle();
				instance.musicLevelFishing = musicLevelFishing;
				instance.musicLevelFishingSpecified = true;
				break;
			}
			case 86:
			{
				if (instance == null)
				{
					instance = new SettingsProto();
					ProtoReader.NoteObject(instance, source);
				}
				float musicLevelFishingDuel = source.ReadSingle();
				instance.musicLevelFishingDuel = musicLevelFishingDuel;
				instance.musicLevelFishingDuelSpecified = true;
				break;
			}
			case 87:
			{
				if (instance == null)
				{
					instance = new SettingsProto();
					ProtoReader.NoteObject(instance, source);
				}
				float musicLevelWindows = source.ReadSingle();
				instance.musicLevelWindows = musicLevelWindows;
				instance.musicLevelWindowsSpecified = true;
				break;
			}
			case 88:
			{
				if (instance == null)
				{
					instance = new SettingsProto();
					ProtoReader.NoteObject(instance, source);
				}
				MinMaxProto nameLength2 = instance.nameLength;
				SubItemToken token7 = ProtoReader.StartSubItem(source);
				// Same MinMaxProto overload as field 52, but it merges into nameLength, so the two
				// ranges never share an object here.
				MinMaxProto minMaxProto2 = Read(nameLength2, source);
				ProtoReader.EndSubItem(token7, source);
				if (minMaxProto2 != null)
				{
					instance.nameLength = minMaxProto2;
				}
				break;
			}
			case 89:
			{
				if (instance == null)
				{
					instance = new SettingsProto();
					ProtoReader.NoteObject(instance, source);
				}
				int normalDistributionWidth = source.ReadInt32();
				instance.normalDistributionWidth = normalDistributionWidth;
				instance.normalDistributionWidthSpecified = true;
				break;
			}
			case 90:
			{
				if (instance == null)
				{
					instance = new SettingsProto();
					ProtoReader.NoteObject(instance, source);
				}
				bool outcomeFishingDetailsEnabled = source.ReadBoolean();
				instance.outcomeFishingDetailsEnabled = outcomeFishingDetailsEnabled;
				instance.outcomeFishingDetailsEnabledSpecified = true;
				break;
			}
			case 91:
			{
				if (instance == null)
				{
					instance = new SettingsProto();
					ProtoReader.NoteObject(instance, source);
				}
				float pullInLineChange = source.ReadSingle();
				instance.pullInLineChange = pullInLineChange;
				instance.pullInLineChangeSpecified = true;
				break;
			}
			case 92:
			{
				if (instance == null)
				{
					instance = new SettingsProto();
					ProtoReader.NoteObject(instance, source);
				}
				float pullInLineTension = source.ReadSingle();
				instance.pullInLineTension = pullInLineTension;
				instance.pullInLineTensionSpecified = true;
				break;
			}
			case 93:
			{
				if (instance == null)
				{
					instance = new SettingsProto();
					ProtoReader.NoteObject(instance, source);
				}
				float pullInReelChange = source.ReadSingle();
				instance.pullInReelChange = pullInReelChange;
				instance.pullInReelChangeSpecified = true;
				break;
			}
			case 94:
			{
				if (instance == null)
				{
					instance = new SettingsProto();
					ProtoReader.NoteObject(instance, source);
				}
				float pullInReelTension = source.ReadSingle();
				instance.pullInReelTension = pullInReelTension;
				instance.pullInReelTensionSpecified = true;
				break;
			}
			case 95:
			{
				if (instance == null)
				{
					instance = new SettingsProto();
					ProtoReader.NoteObject(instance, source);
				}
				// Reads qualityAdapt through its own overload. If the branch runs more than once,
				// each later occurrence merges into the object built by the earlier one.
				QualityAdaptProto qualityAdapt2 = instance.qualityAdapt;
				SubItemToken token4 = ProtoReader.StartSubItem(source);
				QualityAdaptProto qualityAdaptProto = Read(qualityAdapt2, source);
				ProtoReader.EndSubItem(token4, source);
				if (qualityAdaptProto != null)
				{
					instance.qualityAdapt = qualityAdaptProto;
				}
				break;
			}
			case 96:
			{
				if (instance == null)
				{
					instance = new SettingsProto();
					ProtoReader.NoteObject(instance, source);
				}
				string rateUsReward = source.ReadString();
				if (rateUsReward != null)
				{
					instance.rateUsReward = rateUsReward;
				}
				instance.rateUsRewardSpecified = true;
				break;
			}
			case 97:
			{
				if (instance == null)
				{
					instance = new SettingsProto();
					ProtoReader.NoteObject(instance, source);
				}
				float reelTensionImpact = source.ReadSingle();
				instance.reelTensionImpact = reelTensionImpact;
				instance.reelTensionImpactSpecified = true;
				break;
			}
			case 98:
			{
				if (instance == null)
				{
					instance = new SettingsProto();
					ProtoReader.NoteObject(instance, source);
				}
				System.Collections.Generic.List<ReelTypeProto> reelTypes = instance.reelTypes;
				if (reelTypes == null)
				{
					reelTypes = new System.Collections.Generic.List<ReelTypeProto>();
				}
				int fieldNumber4 = source.FieldNumber;
				do
				{
					System.Collections.Generic.List<ReelTypeProto> list = reelTypes;
					SubItemToken token4 = ProtoReader.StartSubItem(source);
					// Each ReelTypeProto element is read on its own into reelTypes, with the same
					// drain-until-different-header loop as the other repeated messages.
					ReelTypeProto item = Read(default(ReelTypeProto), source);
					ProtoReader.EndSubItem(token4, source);
					list.Add(item);
				}
				while (source.TryReadFieldHeader(fieldNumber4));
				break;
			}
			case 99:
			{
				if (instance == null)
				{
					instance = new SettingsProto();
					ProtoReader.NoteObject(instance, source);
				}
				bool reportAdPlacemenetCheck = source.ReadBoolean();
				instance.reportAdPlacemenetCheck = reportAdPlacemenetCheck;
				instance.reportAdPlacemenetCheckSpecified = true;
				break;
			}
			case 100:
			{
				if (instance == null)
				{
					instance = new SettingsProto();
					ProtoReader.NoteObject(instance, source);
				}
				PriceModelProto restartFishingPrice2 = instance.restartFishingPrice;
				SubItemToken token5 = ProtoReader.StartSubItem(source);
				// restartFishingPrice is merged the same way as the other nested messages: the
				// current value goes in, and a non-null result replaces it.
				PriceModelProto priceModelProto = Read(restartFishingPrice2, source);
				ProtoReader.EndSubItem(token5, source);
				if (priceModelProto != null)
				{
					instance.restartFishingPrice = priceModelProto;
				}
				break;
			}
			case 101:
			{
				if (instance == null)
				{
					instance = new SettingsProto();
					ProtoReader.NoteObject(instance, source);
				}
				bool rewardedAdsEnabled = source.ReadBoolean();
				instance.rewardedAdsEnabled = rewardedAdsEnabled;
				instance.rewardedAdsEnabledSpecified = true;
				break;
			}
			case 102:
			{
				if (instance == null)
				{
					instance = new SettingsProto();
					ProtoReader.NoteObject(instance, source);
				}
				string rewardedAdsFishingRewardAdId = source.ReadString();
				if (rewardedAdsFishingRewardAdId != null)
				{
					instance.rewardedAdsFishingRewardAdId = rewardedAdsFishingRewardAdId;
				}
				instance.rewardedAdsFishingRewardAdIdSpecified = true;
				break;
			}
			case 103:
			{
				if (instance == null)
				{
					instance = new SettingsProto();
					ProtoReader.NoteObject(instance, source);
				}
				string rewardedAdsGearPerkRerollRewardId = source.ReadString();
				if (rewardedAdsGearPerkRerollRewardId != null)
				{
					instance.rewardedAdsGearPerkRerollRewardId = rewardedAdsGearPerkRerollRewardId;
				}
				instance.rewardedAdsGearPerkRerollRewardIdSpecified = true;
				break;
			}
			case 104:
			{
				if (instance == null)
				{
					instance = new SettingsProto();
					ProtoReader.NoteObject(instance, source);
				}
				string rewardedAdsMainScreenRewardId = source.ReadString();
				if (rewardedAdsMainScreenRewardId != null)
				{
					instance.rewardedAdsMainScreenRewardId = rewardedAdsMainScreenRewardId;
				}
				instance.rewardedAdsMainScreenRewardIdSpecified = true;
				break;
			}
			case 105:
			{
				if (instance == null)
				{
					instance = new SettingsProto();
					ProtoReader.NoteObject(instance, source);
				}
				string rewardedAdsShoppackAdId = source.ReadString();
				if (rewardedAdsShoppackAdId != null)
				{
					instance.rewardedAdsShoppackAdId = rewardedAdsShoppackAdId;
				}
				instance.rewardedAdsShoppackAdIdSpecified = true;
				break;
			}
			case 106:
			{
				if (instance == null)
				{
					instance = new SettingsProto();
					ProtoReader.NoteObject(instance, source);
				}
				string rewardedAdsTimedBoosterAdId = source.ReadString();
				if (rewardedAdsTimedBoosterAdId != null)
				{
					instance.rewardedAdsTimedBoosterAdId = rewardedAdsTimedBoosterAdId;
				}
				instance.rewardedAdsTimedBoosterAdIdSpecified = true;
				break;
			}
			case 107:
			{
				if (instance == null)
				{
					instance = new SettingsProto();
					ProtoReader.NoteObject(instance, source);
				}
				string rewardedAdsTimedBoosterSpeedUpAdId = source.ReadString();
				if (rewardedAdsTimedBoosterSpeedUpAdId != null)
				{
					instance.rewardedAdsTimedBoosterSpeedUpAdId = rewardedAdsTimedBoosterSpeedUpAdId;
				}
				instance.rewardedAdsTimedBoosterSpeedUpAdIdSpecified = true;
				break;
			}
			case 108:
			{
				if (instance == null)
				{
					instance = new SettingsProto();
					ProtoReader.NoteObject(instance, source);
				}
				int rodoWindowLevel = source.ReadInt32();
				instance.rodoWindowLevel = rodoWindowLevel;
				instance.rodoWindowLevelSpecified = true;
				break;
			}
			case 109:
			{
				if (instance == null)
				{
					instance = new SettingsProto();
					ProtoReader.NoteObject(instance, source);
				}
				// showRodoWindow and rodoWindowLevel (field 108) are separate fields, each with
				// its own Specified flag. Either one can be present without the other.
				bool showRodoWindow = source.ReadBoolean();
				instance.showRodoWindow = showRodoWindow;
				instance.showRodoWindowSpecified = true;
				break;
			}
			case 110:
			{
				if (instance == null)
				{
					instance = new SettingsProto();
					ProtoReader.NoteObject(instance, source);
				}
				string startingPlayerValuesId = source.ReadString();
				if (startingPlayerValuesId != null)
				{
					instance.startingPlayerValuesId = startingPlayerValuesId;
				}
				instance.startingPlayerValuesIdSpecified = true;
				break;
			}
			case 111:
			{
				if (instance == null)
				{
					instance = new SettingsProto();
					ProtoReader.NoteObject(instance, source);
				}
				float stdDeviance = source.ReadSingle();
				instance.stdDeviance = stdDeviance;
				instance.stdDevianceSpecified = true;
				break;
			}
			case 112:
			{
				if (instance == null)
				{
					instance = new SettingsProto();
					ProtoReader.NoteObject(instance, source);
				}
				string telegraLink = source.ReadString();
				if (telegraLink != null)
				{
					instance.telegraLink = telegraLink;
				}
				instance.telegraLinkSpecified = true;
				break;
			}
			case 113:
			{
				if (instance == null)
				{
					instance = new SettingsProto();
					ProtoReader.NoteObject(instance, source);
				}
				MinMaxProto timeToCatch2 = instance.timeToCatch;
				SubItemToken token3 = ProtoReader.StartSubItem(source);
				// timeToCatch is the third MinMaxProto member. Its result replaces the member only
				// when non-null, like fields 52 and 88.
				MinMaxProto minMaxProto3 = Read(timeToCatch2, source);
				ProtoReader.EndSubItem(token3, source);
				if (minMaxProto3 != null)
				{
					instance.timeToCatch = minMaxProto3;
				}
				break;
			}
			case 114:
			{
				if (instance == null)
				{
					instance = new SettingsProto();
					ProtoReader.NoteObject(instance, source);
				}
				int timeToTickBeforeDuelEnd = source.ReadInt32();
				instance.timeToTickBeforeDuelEnd = timeToTickBeforeDuelEnd;
				instance.timeToTickBeforeDuelEndSpecified = true;
				break;
			}
			case 115:
			{
				if (instance == null)
				{
					instance = new SettingsProto();
					ProtoReader.NoteObject(instance, source);
				}
				int timedBoosterNotificationTime = source.ReadInt32();
				instance.timedBoosterNotificationTime = timedBoosterNotificationTime;
				instance.timedBoosterNotificationTimeSpecified = true;
				break;
			}
			case 116:
			{
				if (instance == null)
				{
					instance = new SettingsProto();
					ProtoReader.NoteObject(instance, source);
				}
				int tutorialFishingCount = source.ReadInt32();
				instance.tutorialFishingCount = tutorialFishingCount;
				instance.tutorialFishingCountSpecified = true;
				break;
			}
			case 117:
			{
				if (instance == null)
				{
					instance = new SettingsProto();
					ProtoReader.NoteObject(instance, source);
				}
				float velocityAgressionModifier = source.ReadSingle();
				instance.velocityAgressionModifier = velocityAgressionModifier;
				instance.velocityAgressionModifierSpecified = true;
				break;
			}
			case 118:
			{
				if (instance == null)
				{
					instance = new SettingsProto();
					ProtoReader.NoteObject(instance, source);
				}
				float veryBigFishModifier = source.ReadSingle();
				instance.veryBigFishModifier = veryBigFishModifier;
				instance.veryBigFishModifierSpecified = true;
				break;
			}
			case 119:
			{
				if (instance == null)
				{
					instance = new SettingsProto();
					ProtoReader.NoteObject(instance, source);
				}
				float waitMaxTime = source.ReadSingle();
				instance.waitMaxTime = waitMaxTime;
				instance.waitMaxTimeSpecified = true;
				break;
			}
			case 120:
			{
				if (instance == null)
				{
					instance = new SettingsProto();
					ProtoReader.NoteObject(instance, source);
				}
				float weightRangeFail = source.ReadSingle();
				instance.weightRangeFail = weightRangeFail;
				instance.weightRangeFailSpecified = true;
				break;
			}
			case 121:
			{
				if (instance == null)
				{
					instance = new SettingsProto();
					ProtoReader.NoteObject(instance, source);
				}
				// defaultDeadmanTime uses field 121 and follows the same varint pattern as the
				// other int32 fields: it is always assigned and marked specified.
				int defaultDeadmanTime = source.ReadInt32();
				instance.defaultDeadmanTime = defaultDeadmanTime;
				instance.defaultDeadmanTimeSpecified = true;
				break;
			}
			case 122:
			{
				if (instance == null)
				{
					instance = new SettingsProto();
					ProtoReader.NoteObject(instance, source);
				}
				SubItemToken token5 = ProtoReader.StartSubItem(source);
				// mainscreenIconAssetBundleEntry uses the same AssetBundleEntryProto overload as
				// fields 1 and 33, each merging into its own member.
				AssetBundleEntryProto assetBundleEntryProto3 = Read(instance.mainscreenIconAssetBundleEntry, source);
				ProtoReader.EndSubItem(token5, source);
				if (assetBundleEntryProto3 != null)
				{
					instance.mainscreenIconAssetBundleEntry = assetBundleEntryProto3;
				}
				break;
			}
			case 123:
			{
				if (instance == null)
				{
					instance = new SettingsProto();
					ProtoReader.NoteObject(instance, source);
				}
				float mobileReelTypeSpeed = source.ReadSingle();
				instance.mobileReelTypeSpeed = mobileReelTypeSpeed;
				instance.mobileReelTypeSpeedSpecified = true;
				break;
			}
			case 124:
			{
				if (instance == null)
				{
					instance = new SettingsProto();
					ProtoReader.NoteObject(instance, source);
				}
				// Field 124 collects DifficultyProto elements. The float minigameDifficulty from
				// field 76 is a separate member and is not touched by this branch.
				System.Collections.Generic.List<DifficultyProto> minigameDifficulties = instance.minigameDifficulties;
				if (minigameDifficulties == null)
				{
					minigameDifficulties = new System.Collections.Generic.List<DifficultyProto>();
				}
				int fieldNumber2 = source.FieldNumber;
				do
				{
					System.Collections.Generic.List<DifficultyProto> list2 = minigameDifficulties;
					SubItemToken token7 = ProtoReader.StartSubItem(source);
					DifficultyProto item = Read(default(DifficultyProto), source);
					ProtoReader.EndSubItem(token7, source);
					list2.Add(item);
				}
				while (source.TryReadFieldHeader(fieldNumber2));
				break;
			}
			case 125:
			{
				if (instance == null)
				{
					instance = new SettingsProto();
					ProtoReader.NoteObject(instance, source);
				}
				System.Collections.Generic.List<ReelTypeSpeedProto> buttonReelTypeSpeeds = instance.buttonReelTypeSpeeds;
				if (buttonReelTypeSpeeds == null)
				{
					buttonReelTypeSpeeds = new System.Collections.Generic.List<ReelTypeSpeedProto>();
				}
				int fieldNumber5 = source.FieldNumber;
				do
				{
					System.Collections.Generic.List<ReelTypeSpeedProto> list4 = buttonReelTypeSpeeds;
					SubItemToken token7 = ProtoReader.StartSubItem(source);
					// Each ReelTypeSpeedProto element is read from its own length-limited span and
					// appended to buttonReelTypeSpeeds in stream order.
					ReelTypeSpeedProto item = Read(default(ReelTypeSpeedProto), source);
					ProtoReader.EndSubItem(token7, source);
					list4.Add(item);
				}
				while (source.TryReadFieldHeader(fieldNumber5));
				break;
			}
			case 126:
			{
				if (instance == null)
				{
					instance = new SettingsProto();
					ProtoReader.NoteObject(instance, source);
				}
				int minRam = source.ReadInt32();
				instance.minRam = minRam;
				instance.minRamSpecified = true;
				break;
			}
			case 127:
			{
				if (instance == null)
				{
					instance = new SettingsProto();
					ProtoReader.NoteObject(instance, source);
				}
				string instagramLink = source.ReadString();
				if (instagramLink != null)
				{
					instance.instagramLink = instagramLink;
				}
				instance.instagramLinkSpecified = true;
				break;
			}
			case 128:
			{
				if (instance == null)
				{
					instance = new SettingsProto();
					ProtoReader.NoteObject(instance, source);
				}
				// Field 128 with wire type 5 has the header (128 << 3) | 5 = 1029, sent as the two
				// varint bytes 0x85 0x08, followed by the four float bytes.
				float criticalStrikeChanceScoringFactor = source.ReadSingle();
				instance.criticalStrikeChanceScoringFactor = criticalStrikeChanceScoringFactor;
				instance.criticalStrikeChanceScoringFactorSpecified = true;
				break;
			}
			case 129:
			{
				if (instance == null)
				{
					instance = new SettingsProto();
					ProtoReader.NoteObject(instance, source);
				}
				// Field 129 is the highest number handled here. Its header (129 << 3) | 5 = 1037
				// is sent as 0x8D 0x08; any larger number falls to the default branch.
				float comboBonusScoringFactor = source.ReadSingle();
				instance.comboBonusScoringFactor = comboBonusScoringFactor;
				instance.comboBonusScoringFactorSpecified = true;
				break;
			}
			}
		}
		// Reached when the message had no fields at all. Example: a zero-length sub-message makes
		// ReadFieldHeader return 0 straight away, and this creates and registers an object whose
		// members this method never set, so callers never receive null.
		if (instance == null)
		{
			instance = new SettingsProto();
			ProtoReader.NoteObject(instance, source);
		}
		// When a non-null instance was passed in, that same object comes back, now holding
		// whatever fields the stream supplied.
		return instance;
	}
}
