/*
 * Converts a SettingsProto object into protobuf wire format on a ProtoWriter, writing its fields
 * in ascending field-number order from 1 to 129; number 55 is never written. Integers, floats and
 * booleans are written only when their Specified flag is true. Optional strings need both that
 * flag and a non-null value. Nested messages and repeated fields are written whenever the
 * reference is non-null. Each nested message is wrapped in a StartSubItem/EndSubItem pair around a
 * recursive Write call, so the whole settings tree is written in one depth-first pass. The method
 * finishes by appending any extension data the object carries.
 */
using ProtoBuf;
using ProtoBuf.Meta;
using System;
using System.Runtime.CompilerServices;
using System.Xml.Schema;
#pragma warning disable 1591, 0612, 3021

using Assets.Code.Model.Proto.Content;

using ProtoBuf;
using ProtoBuf.Meta;
using System;

public sealed partial class ProtoSerializer : TypeModel
{
	/// <summary>
	/// Writes the present fields of obj into dest and returns nothing. obj must be non-null,
	/// because GetType is called on it before anything else. dest must already be positioned where
	/// this message's fields belong, either at the top level or inside a sub-item that the caller
	/// has opened.
	/// </summary>
	private static void Write(Assets.Code.Model.Proto.Content.SettingsProto obj, ProtoBuf.ProtoWriter dest)
	{
		// The exact runtime type is compared, not assignability, so an instance of any class
		// derived from SettingsProto fails the test below even though the parameter type accepts
		// it.
		Type effectiveType = obj.GetType();
		if(effectiveType != typeof(Assets.Code.Model.Proto.Content.SettingsProto))
		{
			// Passes the expected type and the actual type to ThrowUnexpectedSubtype. Nothing
			// later in this method writes members that a derived class adds.
			ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.Content.SettingsProto), effectiveType);
		}
		// Nested messages have no Specified flag, so a null reference alone means the field is
		// left out. Any non-null object is written, even one that has nothing of its own set.
		if (obj.allFisheryIcon != null)
		{
			// WireType.String is protobuf's length-delimited wire type and serves both strings and
			// nested messages. The tag is (1 << 3) | 2 = 10, a single byte; every field from 1 to
			// 15 fits in one tag byte this way.
			ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
			// StartSubItem returns a token that marks where this nested message begins, so its
			// length prefix can be settled when the matching EndSubItem runs. Tokens must be
			// closed in the reverse order they were opened, and the strict start, write, end
			// sequence here keeps that order.
			var token = ProtoWriter.StartSubItem(obj.allFisheryIcon, dest);
			// Overload resolution on the declared type of allFisheryIcon picks the Write overload
			// that accepts that type, so the recursion follows the shape of the settings tree, one
			// level per nested message.
			Write(obj.allFisheryIcon, dest);
			// The sub-item must be closed before the next field header is written; otherwise field
			// 2 would land inside the nested message instead of beside it.
			ProtoWriter.EndSubItem(token, dest);
		}

		// Optional strings are guarded twice: the Specified flag must be true and the string must
		// be non-null. A true flag with a null value writes nothing for field 2.
		if (obj.allFisheryTextSpecified)
		{
			if (obj.allFisheryText != null)
			{
				ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
				// WriteString writes the UTF-8 byte count as a varint and then the bytes. That is
				// why the header above must use the length-delimited wire type.
				ProtoWriter.WriteString(obj.allFisheryText, dest);
			}
		}

		if (obj.allowedNameChangesSpecified)
		{
			// The Specified flag decides presence, not the value. A count of zero with the flag
			// set is still written, as tag (3 << 3) | 0 = 24 followed by a single zero byte.
			int value = obj.allowedNameChanges;
			ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
			
			// WriteInt32 uses plain varint encoding. For example, 300 takes two bytes, 0xAC 0x02.
			// A negative value is sign-extended to 64 bits and takes ten bytes, because int32
			// fields are not zigzag-encoded.
			ProtoWriter.WriteInt32(value, dest);
		}

		if (obj.appInactivityTimeoutSecondsSpecified)
		{
			int value = obj.appInactivityTimeoutSeconds;
			ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
			
			ProtoWriter.WriteInt32(value, dest);
		}

		if (obj.baseFishMaxWeightPartSpecified)
		{
			float value = obj.baseFishMaxWeightPart;
			// Floats use the Fixed32 wire type, tag (5 << 3) | 5 = 45, followed by exactly four
			// bytes holding the IEEE 754 single-precision value in little-endian order.
			ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Fixed32, dest);
			
			// Because the width is fixed, 0.5 and 12345.6 both cost four bytes plus the tag byte,
			// unlike the varint integers above, whose size grows with magnitude.
			ProtoWriter.WriteSingle(value, dest);
		}

		if (obj.baseFishPointsSpecified)
		{
			float value = obj.baseFishPoints;
			ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Fixed32, dest);
			
			ProtoWriter.WriteSingle(value, dest);
		}

		if (obj.basePeakSpecified)
		{
			int value = obj.basePeak;
			ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, dest);
			
			ProtoWriter.WriteInt32(value, dest);
		}

		if (obj.biggestFishCountryRankSizeSpecified)
		{
			int value = obj.biggestFishCountryRankSize;
			ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.Variant, dest);
			
			ProtoWriter.WriteInt32(value, dest);
		}

		if (obj.biggestFishRankSizeSpecified)
		{
			int value = obj.biggestFishRankSize;
			ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.Variant, dest);
			
			ProtoWriter.WriteInt32(value, dest);
		}

		if (obj.blockFreeRewardInTutorialSpecified)
		{
			bool value = obj.blockFreeRewardInTutorial;
			// Booleans share the Variant wire type with integers; here the tag is (10 << 3) | 0 =
			// 80.
			ProtoWriter.WriteFieldHeader(10, ProtoBuf.WireType.Variant, dest);
			
			// WriteBoolean writes one varint byte, 1 for true and 0 for false. A false value with
			// its flag set therefore still costs two bytes, tag included.
			ProtoWriter.WriteBoolean(value, dest);
		}

		if (obj.buttonReelTypeSpeedSpecified)
		{
			float value = obj.buttonReelTypeSpeed;
			ProtoWriter.WriteFieldHeader(11, ProtoBuf.WireType.Fixed32, dest);
			
			ProtoWriter.WriteSingle(value, dest);
		}

		if (obj.cardAlbumTooltipMaxLevelSpecified)
		{
			int value = obj.cardAlbumTooltipMaxLevel;
			ProtoWriter.WriteFieldHeader(12, ProtoBuf.WireType.Variant, dest);
			
			ProtoWriter.WriteInt32(value, dest);
		}

		if (obj.caughtFishCapScRewardSpecified)
		{
			int value = obj.caughtFishCapScReward;
			ProtoWriter.WriteFieldHeader(13, ProtoBuf.WireType.Variant, dest);
			
			ProtoWriter.WriteInt32(value, dest);
		}

		if (obj.challengeLiveRequestIntervalSpecified)
		{
			int value = obj.challengeLiveRequestInterval;
			ProtoWriter.WriteFieldHeader(14, ProtoBuf.WireType.Variant, dest);
			
			ProtoWriter.WriteInt32(value, dest);
		}

		if (obj.challengeLiveTimeoutSecondsSpecified)
		{
			int value = obj.challengeLiveTimeoutSeconds;
			ProtoWriter.WriteFieldHeader(15, ProtoBuf.WireType.Variant, dest);
			
			ProtoWriter.WriteInt32(value, dest);
		}

		if (obj.challengeMinPositionToGetNotificationSpecified)
		{
			int value = obj.challengeMinPositionToGetNotification;
			// From field 16 on, the tag no longer fits in seven bits: (16 << 3) | 0 = 128 is
			// written as the two varint bytes 0x80 0x01. Every header from here down to field 129
			// takes two bytes.
			ProtoWriter.WriteFieldHeader(16, ProtoBuf.WireType.Variant, dest);
			
			ProtoWriter.WriteInt32(value, dest);
		}

		if (obj.challengeNormalRequestIntervalSpecified)
		{
			int value = obj.challengeNormalRequestInterval;
			ProtoWriter.WriteFieldHeader(17, ProtoBuf.WireType.Variant, dest);
			
			ProtoWriter.WriteInt32(value, dest);
		}

		if (obj.challengeRewardAutoClaimTimeSpecified)
		{
			int value = obj.challengeRewardAutoClaimTime;
			ProtoWriter.WriteFieldHeader(18, ProtoBuf.WireType.Variant, dest);
			
			ProtoWriter.WriteInt32(value, dest);
		}

		if (obj.championshipAlmostFinishedTimeoutSecondsSpecified)
		{
			int value = obj.championshipAlmostFinishedTimeoutSeconds;
			ProtoWriter.WriteFieldHeader(19, ProtoBuf.WireType.Variant, dest);
			
			ProtoWriter.WriteInt32(value, dest);
		}

		if (obj.championshipNotificationsCriticalTimeInSecondsSpecified)
		{
			int value = obj.championshipNotificationsCriticalTimeInSeconds;
			ProtoWriter.WriteFieldHeader(20, ProtoBuf.WireType.Variant, dest);
			
			ProtoWriter.WriteInt32(value, dest);
		}

		if (obj.championshipNotificationsRadioSilenceSpecified)
		{
			int value = obj.championshipNotificationsRadioSilence;
			ProtoWriter.WriteFieldHeader(21, ProtoBuf.WireType.Variant, dest);
			
			ProtoWriter.WriteInt32(value, dest);
		}

		if (obj.championshipNotificationsTopCountSpecified)
		{
			int value = obj.championshipNotificationsTopCount;
			ProtoWriter.WriteFieldHeader(22, ProtoBuf.WireType.Variant, dest);
			
			ProtoWriter.WriteInt32(value, dest);
		}

		// With clansEnabledSpecified true, a false value is still written as tag then 0, which a
		// reader can tell apart from the field being left out entirely.
		if (obj.clansEnabledSpecified)
		{
			bool value = obj.clansEnabled;
			ProtoWriter.WriteFieldHeader(23, ProtoBuf.WireType.Variant, dest);
			
			ProtoWriter.WriteBoolean(value, dest);
		}

		// cycleOffers and the following cycledBundlesMinLevel are nested messages handled like
		// field 1. Each opens and closes its own token, so either can be absent without affecting
		// the other.
		if (obj.cycleOffers != null)
		{
			// Tag (24 << 3) | 2 = 194 needs two varint bytes, 0xC2 0x01, before the length prefix
			// that StartSubItem arranges.
			ProtoWriter.WriteFieldHeader(24, ProtoBuf.WireType.String, dest);
			var token = ProtoWriter.StartSubItem(obj.cycleOffers, dest);
			Write(obj.cycleOffers, dest);
			ProtoWriter.EndSubItem(token, dest);
		}

		if (obj.cycledBundlesMinLevel != null)
		{
			ProtoWriter.WriteFieldHeader(25, ProtoBuf.WireType.String, dest);
			var token = ProtoWriter.StartSubItem(obj.cycledBundlesMinLevel, dest);
			Write(obj.cycledBundlesMinLevel, dest);
			ProtoWriter.EndSubItem(token, dest);
		}

		if (obj.defaultActivityLevelIdSpecified)
		{
			if (obj.defaultActivityLevelId != null)
			{
				// Same double guard as field 2. The length-delimited tag here is (26 << 3) | 2 =
				// 210, written as 0xD2 0x01.
				ProtoWriter.WriteFieldHeader(26, ProtoBuf.WireType.String, dest);
				ProtoWriter.WriteString(obj.defaultActivityLevelId, dest);
			}
		}

		if (obj.defaultPlayerNameSpecified)
		{
			if (obj.defaultPlayerName != null)
			{
				ProtoWriter.WriteFieldHeader(27, ProtoBuf.WireType.String, dest);
				ProtoWriter.WriteString(obj.defaultPlayerName, dest);
			}
		}

		if (obj.duelBoosterMaxStackSpecified)
		{
			int value = obj.duelBoosterMaxStack;
			ProtoWriter.WriteFieldHeader(28, ProtoBuf.WireType.Variant, dest);
			
			ProtoWriter.WriteInt32(value, dest);
		}

		if (obj.duelBoosterRefreshTimeSpecified)
		{
			int value = obj.duelBoosterRefreshTime;
			ProtoWriter.WriteFieldHeader(29, ProtoBuf.WireType.Variant, dest);
			
			ProtoWriter.WriteInt32(value, dest);
		}

		if (obj.duelBoosterRequiredAnchorsSpecified)
		{
			int value = obj.duelBoosterRequiredAnchors;
			ProtoWriter.WriteFieldHeader(30, ProtoBuf.WireType.Variant, dest);
			
			ProtoWriter.WriteInt32(value, dest);
		}

		if (obj.duelBoosterRewardSpecified)
		{
			if (obj.duelBoosterReward != null)
			{
				ProtoWriter.WriteFieldHeader(31, ProtoBuf.WireType.String, dest);
				ProtoWriter.WriteString(obj.duelBoosterReward, dest);
			}
		}

		if (obj.duelRewardOrderReturnIndexSpecified)
		{
			int value = obj.duelRewardOrderReturnIndex;
			ProtoWriter.WriteFieldHeader(32, ProtoBuf.WireType.Variant, dest);
			
			ProtoWriter.WriteInt32(value, dest);
		}

		// eventLureFisheryIcon sits between integer fields 32 and 35 and is framed the same way as
		// allFisheryIcon, with its own token closed before field 34 starts.
		if (obj.eventLureFisheryIcon != null)
		{
			ProtoWriter.WriteFieldHeader(33, ProtoBuf.WireType.String, dest);
			var token = ProtoWriter.StartSubItem(obj.eventLureFisheryIcon, dest);
			Write(obj.eventLureFisheryIcon, dest);
			ProtoWriter.EndSubItem(token, dest);
		}

		if (obj.eventLureFisheryTextSpecified)
		{
			if (obj.eventLureFisheryText != null)
			{
				ProtoWriter.WriteFieldHeader(34, ProtoBuf.WireType.String, dest);
				ProtoWriter.WriteString(obj.eventLureFisheryText, dest);
			}
		}

		if (obj.eventNotificationsCriticalTimeInSecondsSpecified)
		{
			int value = obj.eventNotificationsCriticalTimeInSeconds;
			ProtoWriter.WriteFieldHeader(35, ProtoBuf.WireType.Variant, dest);
			
			ProtoWriter.WriteInt32(value, dest);
		}

		if (obj.eventNotificationsRadioSilenceSpecified)
		{
			int value = obj.eventNotificationsRadioSilence;
			ProtoWriter.WriteFieldHeader(36, ProtoBuf.WireType.Variant, dest);
			
			ProtoWriter.WriteInt32(value, dest);
		}

		if (obj.eventNotificationsRequiredThresholdSpecified)
		{
			int value = obj.eventNotificationsRequiredThreshold;
			ProtoWriter.WriteFieldHeader(37, ProtoBuf.WireType.Variant, dest);
			
			ProtoWriter.WriteInt32(value, dest);
		}

		if (obj.eventNotificationsTopCountSpecified)
		{
			int value = obj.eventNotificationsTopCount;
			ProtoWriter.WriteFieldHeader(38, ProtoBuf.WireType.Variant, dest);
			
			ProtoWriter.WriteInt32(value, dest);
		}
		// A repeated integer field: a null list skips the block, an empty list writes nothing, and
		// a non-empty list is not packed. For elements 3 and 5 the output is B8 02 03 B8 02 05,
		// because tag (39 << 3) | 0 = 312 encodes as 0xB8 0x02.
		if (obj.failedCaughtFishSizes != null)
		{	
			// Elements are written in the collection's enumeration order, and no Specified flag
			// applies to repeated fields.
			foreach (int failedCaughtFishSizes in obj.failedCaughtFishSizes)
			{
				ProtoWriter.WriteFieldHeader(39, ProtoBuf.WireType.Variant, dest);
				
				ProtoWriter.WriteInt32(failedCaughtFishSizes, dest);
			}
		}
		if (obj.fbGroupLinkSpecified)
		{
			if (obj.fbGroupLink != null)
			{
				ProtoWriter.WriteFieldHeader(40, ProtoBuf.WireType.String, dest);
				ProtoWriter.WriteString(obj.fbGroupLink, dest);
			}
		}

		if (obj.fishBiteLineTensionSpecified)
		{
			float value = obj.fishBiteLineTension;
			ProtoWriter.WriteFieldHeader(41, ProtoBuf.WireType.Fixed32, dest);
			
			ProtoWriter.WriteSingle(value, dest);
		}

		if (obj.fishBiteLineTensionChangeSpecified)
		{
			float value = obj.fishBiteLineTensionChange;
			ProtoWriter.WriteFieldHeader(42, ProtoBuf.WireType.Fixed32, dest);
			
			ProtoWriter.WriteSingle(value, dest);
		}

		if (obj.fishCaughtCountToLogSpecified)
		{
			int value = obj.fishCaughtCountToLog;
			ProtoWriter.WriteFieldHeader(43, ProtoBuf.WireType.Variant, dest);
			
			ProtoWriter.WriteInt32(value, dest);
		}

		if (obj.fishFlatteningPointSpecified)
		{
			float value = obj.fishFlatteningPoint;
			ProtoWriter.WriteFieldHeader(44, ProtoBuf.WireType.Fixed32, dest);
			
			ProtoWriter.WriteSingle(value, dest);
		}

		if (obj.fishMediumAgressionReductionSpecified)
		{
			int value = obj.fishMediumAgressionReduction;
			ProtoWriter.WriteFieldHeader(45, ProtoBuf.WireType.Variant, dest);
			
			ProtoWriter.WriteInt32(value, dest);
		}

		if (obj.fishNeededForNameChangeSpecified)
		{
			int value = obj.fishNeededForNameChange;
			ProtoWriter.WriteFieldHeader(46, ProtoBuf.WireType.Variant, dest);
			
			ProtoWriter.WriteInt32(value, dest);
		}
		if (obj.fishRankInBoosterProbabilities != null)
		{	
			// Each element becomes its own length-delimited field 47 (tag bytes 0xFA 0x02). A
			// fresh token is opened and closed inside every iteration, not once for the whole
			// list, so each element carries its own length prefix.
			foreach (Assets.Code.Model.Proto.Content.FishRankInBoosterProbabilityProto fishRankInBoosterProbabilities in obj.fishRankInBoosterProbabilities)
			{
				ProtoWriter.WriteFieldHeader(47, ProtoBuf.WireType.String, dest);
				var token = ProtoWriter.StartSubItem(fishRankInBoosterProbabilities, dest);
				Write(fishRankInBoosterProbabilities, dest);
				ProtoWriter.EndSubItem(token, dest);
			}
		}

		if (obj.fishRecordRankSizeSpecified)
		{
			int value = obj.fishRecordRankSize;
			ProtoWriter.WriteFieldHeader(48, ProtoBuf.WireType.Variant, dest);
			
			ProtoWriter.WriteInt32(value, dest);
		}

		if (obj.fishSmallAgressionReductionSpecified)
		{
			int value = obj.fishSmallAgressionReduction;
			ProtoWriter.WriteFieldHeader(49, ProtoBuf.WireType.Variant, dest);
			
			ProtoWriter.WriteInt32(value, dest);
		}

		if (obj.fishSpeedInAlbumSpecified)
		{
			float value = obj.fishSpeedInAlbum;
			ProtoWriter.WriteFieldHeader(50, ProtoBuf.WireType.Fixed32, dest);
			
			ProtoWriter.WriteSingle(value, dest);
		}

		if (obj.fishWeightAddedSpecified)
		{
			float value = obj.fishWeightAdded;
			ProtoWriter.WriteFieldHeader(51, ProtoBuf.WireType.Fixed32, dest);
			
			ProtoWriter.WriteSingle(value, dest);
		}

		if (obj.fishingPointsPercentRange != null)
		{
			ProtoWriter.WriteFieldHeader(52, ProtoBuf.WireType.String, dest);
			var token = ProtoWriter.StartSubItem(obj.fishingPointsPercentRange, dest);
			Write(obj.fishingPointsPercentRange, dest);
			ProtoWriter.EndSubItem(token, dest);
		}

		if (obj.fullRewardedCaughtFishSpecified)
		{
			int value = obj.fullRewardedCaughtFish;
			ProtoWriter.WriteFieldHeader(53, ProtoBuf.WireType.Variant, dest);
			
			ProtoWriter.WriteInt32(value, dest);
		}

		if (obj.giveTutorialFreeRewardOnRegistrationSpecified)
		{
			bool value = obj.giveTutorialFreeRewardOnRegistration;
			ProtoWriter.WriteFieldHeader(54, ProtoBuf.WireType.Variant, dest);
			
			ProtoWriter.WriteBoolean(value, dest);
		}

		// Field 55 is skipped between giveTutorialFreeRewardOnRegistration at 54 and
		// initialFisheryId at 56; no branch in this method writes that number.
		if (obj.initialFisheryIdSpecified)
		{
			if (obj.initialFisheryId != null)
			{
				ProtoWriter.WriteFieldHeader(56, ProtoBuf.WireType.String, dest);
				ProtoWriter.WriteString(obj.initialFisheryId, dest);
			}
		}
		if (obj.lastActivitiesLevels != null)
		{	
			// Same per-element framing as field 47, here under tag 57 for LastActivityLevelProto
			// items, in enumeration order.
			foreach (Assets.Code.Model.Proto.Content.LastActivityLevelProto lastActivitiesLevels in obj.lastActivitiesLevels)
			{
				ProtoWriter.WriteFieldHeader(57, ProtoBuf.WireType.String, dest);
				var token = ProtoWriter.StartSubItem(lastActivitiesLevels, dest);
				Write(lastActivitiesLevels, dest);
				ProtoWriter.EndSubItem(token, dest);
			}
		}
		// Same double guard as the other optional strings: both
		// leagueIdToResetAndTheEndOfSeasonSpecified and a non-null value are needed before tag 58
		// is written.
		if (obj.leagueIdToResetAndTheEndOfSeasonSpecified)
		{
			if (obj.leagueIdToResetAndTheEndOfSeason != null)
			{
				ProtoWriter.WriteFieldHeader(58, ProtoBuf.WireType.String, dest);
				ProtoWriter.WriteString(obj.leagueIdToResetAndTheEndOfSeason, dest);
			}
		}

		if (obj.leagueSeasonNotificationsCriticalTimeInSecondsSpecified)
		{
			int value = obj.leagueSeasonNotificationsCriticalTimeInSeconds;
			ProtoWriter.WriteFieldHeader(59, ProtoBuf.WireType.Variant, dest);
			
			ProtoWriter.WriteInt32(value, dest);
		}

		if (obj.leagueSeasonNotificationsRadioSilenceSpecified)
		{
			int value = obj.leagueSeasonNotificationsRadioSilence;
			ProtoWriter.WriteFieldHeader(60, ProtoBuf.WireType.Variant, dest);
			
			ProtoWriter.WriteInt32(value, dest);
		}

		if (obj.leagueSeasonNotificationsTopCountSpecified)
		{
			int value = obj.leagueSeasonNotificationsTopCount;
			ProtoWriter.WriteFieldHeader(61, ProtoBuf.WireType.Variant, dest);
			
			ProtoWriter.WriteInt32(value, dest);
		}

		if (obj.legendPointBonusSpecified)
		{
			float value = obj.legendPointBonus;
			ProtoWriter.WriteFieldHeader(62, ProtoBuf.WireType.Fixed32, dest);
			
			ProtoWriter.WriteSingle(value, dest);
		}

		if (obj.legendTresholdSpecified)
		{
			float value = obj.legendTreshold;
			ProtoWriter.WriteFieldHeader(63, ProtoBuf.WireType.Fixed32, dest);
			
			ProtoWriter.WriteSingle(value, dest);
		}

		if (obj.loginRefuseWindowCountSpecified)
		{
			int value = obj.loginRefuseWindowCount;
			ProtoWriter.WriteFieldHeader(64, ProtoBuf.WireType.Variant, dest);
			
			ProtoWriter.WriteInt32(value, dest);
		}

		if (obj.maxFightingChangeSpecified)
		{
			float value = obj.maxFightingChange;
			ProtoWriter.WriteFieldHeader(65, ProtoBuf.WireType.Fixed32, dest);
			
			ProtoWriter.WriteSingle(value, dest);
		}

		if (obj.maxFightingSpeedSpecified)
		{
			float value = obj.maxFightingSpeed;
			ProtoWriter.WriteFieldHeader(66, ProtoBuf.WireType.Fixed32, dest);
			
			ProtoWriter.WriteSingle(value, dest);
		}

		if (obj.maxPullInChangeSpecified)
		{
			float value = obj.maxPullInChange;
			ProtoWriter.WriteFieldHeader(67, ProtoBuf.WireType.Fixed32, dest);
			
			ProtoWriter.WriteSingle(value, dest);
		}

		if (obj.maxPullInSpeedSpecified)
		{
			float value = obj.maxPullInSpeed;
			ProtoWriter.WriteFieldHeader(68, ProtoBuf.WireType.Fixed32, dest);
			
			ProtoWriter.WriteSingle(value, dest);
		}

		if (obj.minChampCaughtFishToGetNotificationSpecified)
		{
			int value = obj.minChampCaughtFishToGetNotification;
			ProtoWriter.WriteFieldHeader(69, ProtoBuf.WireType.Variant, dest);
			
			ProtoWriter.WriteInt32(value, dest);
		}

		if (obj.minChampPositionToGetAnimatedPromotionSpecified)
		{
			int value = obj.minChampPositionToGetAnimatedPromotion;
			ProtoWriter.WriteFieldHeader(70, ProtoBuf.WireType.Variant, dest);
			
			ProtoWriter.WriteInt32(value, dest);
		}

		if (obj.minChampPositionToGetNotificationSpecified)
		{
			int value = obj.minChampPositionToGetNotification;
			ProtoWriter.WriteFieldHeader(71, ProtoBuf.WireType.Variant, dest);
			
			ProtoWriter.WriteInt32(value, dest);
		}

		if (obj.minFishWeightSpecified)
		{
			float value = obj.minFishWeight;
			ProtoWriter.WriteFieldHeader(72, ProtoBuf.WireType.Fixed32, dest);
			
			ProtoWriter.WriteSingle(value, dest);
		}

		// minigameCombo is a nested message at field 73 and is written before the repeated texts
		// at 74, which keeps field numbers ascending.
		if (obj.minigameCombo != null)
		{
			ProtoWriter.WriteFieldHeader(73, ProtoBuf.WireType.String, dest);
			var token = ProtoWriter.StartSubItem(obj.minigameCombo, dest);
			Write(obj.minigameCombo, dest);
			ProtoWriter.EndSubItem(token, dest);
		}
		if (obj.minigameCongratulationTexts != null)
		{	
			// Repeated strings are not packed either. Each entry gets tag 74, written as 0xD0
			// 0x04, plus its own length prefix, so three texts produce three separate field-74
			// entries in list order.
			foreach (string minigameCongratulationTexts in obj.minigameCongratulationTexts)
			{
				ProtoWriter.WriteFieldHeader(74, ProtoBuf.WireType.String, dest);
				// Each element is passed to WriteString one at a time, and only the list itself is
				// null-checked above.
				ProtoWriter.WriteString(minigameCongratulationTexts, dest);
			}
		}

		if (obj.minigameDamageSpecified)
		{
			float value = obj.minigameDamage;
			ProtoWriter.WriteFieldHeader(75, ProtoBuf.WireType.Fixed32, dest);
			
			ProtoWriter.WriteSingle(value, dest);
		}

		if (obj.minigameDifficultySpecified)
		{
			float value = obj.minigameDifficulty;
			ProtoWriter.WriteFieldHeader(76, ProtoBuf.WireType.Fixed32, dest);
			
			ProtoWriter.WriteSingle(value, dest);
		}

		if (obj.minigameInertiaSpecified)
		{
			float value = obj.minigameInertia;
			ProtoWriter.WriteFieldHeader(77, ProtoBuf.WireType.Fixed32, dest);
			
			ProtoWriter.WriteSingle(value, dest);
		}

		if (obj.minigameLineMaxSpecified)
		{
			float value = obj.minigameLineMax;
			ProtoWriter.WriteFieldHeader(78, ProtoBuf.WireType.Fixed32, dest);
			
			ProtoWriter.WriteSingle(value, dest);
		}

		if (obj.minigameLineMaxPremiumGearSpecified)
		{
			float value = obj.minigameLineMaxPremiumGear;
			ProtoWriter.WriteFieldHeader(79, ProtoBuf.WireType.Fixed32, dest);
			
			ProtoWriter.WriteSingle(value, dest);
		}

		if (obj.minigameMaxTimeToTakeDamageSpecified)
		{
			float value = obj.minigameMaxTimeToTakeDamage;
			ProtoWriter.WriteFieldHeader(80, ProtoBuf.WireType.Fixed32, dest);
			
			ProtoWriter.WriteSingle(value, dest);
		}

		if (obj.minigameMinTimeToTakeDamageSpecified)
		{
			float value = obj.minigameMinTimeToTakeDamage;
			ProtoWriter.WriteFieldHeader(81, ProtoBuf.WireType.Fixed32, dest);
			
			ProtoWriter.WriteSingle(value, dest);
		}

		if (obj.minigameWarningWidthSpecified)
		{
			float value = obj.minigameWarningWidth;
			ProtoWriter.WriteFieldHeader(82, ProtoBuf.WireType.Fixed32, dest);
			
			ProtoWriter.WriteSingle(value, dest);
		}

		if (obj.musicFadeTimeSpecified)
		{
			int value = obj.musicFadeTime;
			ProtoWriter.WriteFieldHeader(83, ProtoBuf.WireType.Variant, dest);
			
			ProtoWriter.WriteInt32(value, dest);
		}

		if (obj.musicLevelFisherySpecified)
		{
			float value = obj.musicLevelFishery;
			ProtoWriter.WriteFieldHeader(84, ProtoBuf.WireType.Fixed32, dest);
			
			ProtoWriter.WriteSingle(value, dest);
		}

		if (obj.musicLevelFishingSpecified)
		{
			float value = obj.musicLevelFishing;
			ProtoWriter.WriteFieldHeader(85, ProtoBuf.WireType.Fixed32, dest);
			
			ProtoWriter.WriteSingle(value, dest);
		}

		if (obj.musicLevelFishingDuelSpecified)
		{
			float value = obj.musicLevelFishingDuel;
			ProtoWriter.WriteFieldHeader(86, ProtoBuf.WireType.Fixed32, dest);
			
			ProtoWriter.WriteSingle(value, dest);
		}

		if (obj.musicLevelWindowsSpecified)
		{
			float value = obj.musicLevelWindows;
			ProtoWriter.WriteFieldHeader(87, ProtoBuf.WireType.Fixed32, dest);
			
			ProtoWriter.WriteSingle(value, dest);
		}

		// nameLength is written as a nested message at field 88, tag bytes 0xC2 0x05, so its
		// contents come from the Write overload for its own type, not from a single integer.
		if (obj.nameLength != null)
		{
			ProtoWriter.WriteFieldHeader(88, ProtoBuf.WireType.String, dest);
			var token = ProtoWriter.StartSubItem(obj.nameLength, dest);
			Write(obj.nameLength, dest);
			ProtoWriter.EndSubItem(token, dest);
		}

		if (obj.normalDistributionWidthSpecified)
		{
			int value = obj.normalDistributionWidth;
			ProtoWriter.WriteFieldHeader(89, ProtoBuf.WireType.Variant, dest);
			
			ProtoWriter.WriteInt32(value, dest);
		}

		if (obj.outcomeFishingDetailsEnabledSpecified)
		{
			bool value = obj.outcomeFishingDetailsEnabled;
			ProtoWriter.WriteFieldHeader(90, ProtoBuf.WireType.Variant, dest);
			
			ProtoWriter.WriteBoolean(value, dest);
		}

		if (obj.pullInLineChangeSpecified)
		{
			float value = obj.pullInLineChange;
			ProtoWriter.WriteFieldHeader(91, ProtoBuf.WireType.Fixed32, dest);
			
			ProtoWriter.WriteSingle(value, dest);
		}

		if (obj.pullInLineTensionSpecified)
		{
			float value = obj.pullInLineTension;
			ProtoWriter.WriteFieldHeader(92, ProtoBuf.WireType.Fixed32, dest);
			
			ProtoWriter.WriteSingle(value, dest);
		}

		if (obj.pullInReelChangeSpecified)
		{
			float value = obj.pullInReelChange;
			ProtoWriter.WriteFieldHeader(93, ProtoBuf.WireType.Fixed32, dest);
			
			ProtoWriter.WriteSingle(value, dest);
		}

		if (obj.pullInReelTensionSpecified)
		{
			float value = obj.pullInReelTension;
			ProtoWriter.WriteFieldHeader(94, ProtoBuf.WireType.Fixed32, dest);
			
			ProtoWriter.WriteSingle(value, dest);
		}

		if (obj.qualityAdapt != null)
		{
			ProtoWriter.WriteFieldHeader(95, ProtoBuf.WireType.String, dest);
			var token = ProtoWriter.StartSubItem(obj.qualityAdapt, dest);
			Write(obj.qualityAdapt, dest);
			ProtoWriter.EndSubItem(token, dest);
		}

		if (obj.rateUsRewardSpecified)
		{
			if (obj.rateUsReward != null)
			{
				ProtoWriter.WriteFieldHeader(96, ProtoBuf.WireType.String, dest);
				ProtoWriter.WriteString(obj.rateUsReward, dest);
			}
		}

		if (obj.reelTensionImpactSpecified)
		{
			float value = obj.reelTensionImpact;
			ProtoWriter.WriteFieldHeader(97, ProtoBuf.WireType.Fixed32, dest);
			
			ProtoWriter.WriteSingle(value, dest);
		}
		if (obj.reelTypes != null)
		{	
			// Each ReelTypeProto gets its own tag 98 and its own token, following the same loop
			// pattern as fields 47 and 57.
			foreach (Assets.Code.Model.Proto.Content.ReelTypeProto reelTypes in obj.reelTypes)
			{
				ProtoWriter.WriteFieldHeader(98, ProtoBuf.WireType.String, dest);
				var token = ProtoWriter.StartSubItem(reelTypes, dest);
				Write(reelTypes, dest);
				ProtoWriter.EndSubItem(token, dest);
			}
		}

		if (obj.reportAdPlacemenetCheckSpecified)
		{
			bool value = obj.reportAdPlacemenetCheck;
			ProtoWriter.WriteFieldHeader(99, ProtoBuf.WireType.Variant, dest);
			
			ProtoWriter.WriteBoolean(value, dest);
		}

		if (obj.restartFishingPrice != null)
		{
			ProtoWriter.WriteFieldHeader(100, ProtoBuf.WireType.String, dest);
			// Tag (100 << 3) | 2 = 802 is written as 0xA2 0x06; restartFishingPrice is then framed
			// as a sub-item like the other nested messages.
			var token = ProtoWriter.StartSubItem(obj.restartFishingPrice, dest);
			Write(obj.restartFishingPrice, dest);
			ProtoWriter.EndSubItem(token, dest);
		}

		if (obj.rewardedAdsEnabledSpecified)
		{
			bool value = obj.rewardedAdsEnabled;
			ProtoWriter.WriteFieldHeader(101, ProtoBuf.WireType.Variant, dest);
			
			ProtoWriter.WriteBoolean(value, dest);
		}

		if (obj.rewardedAdsFishingRewardAdIdSpecified)
		{
			if (obj.rewardedAdsFishingRewardAdId != null)
			{
				ProtoWriter.WriteFieldHeader(102, ProtoBuf.WireType.String, dest);
				ProtoWriter.WriteString(obj.rewardedAdsFishingRewardAdId, dest);
			}
		}

		if (obj.rewardedAdsGearPerkRerollRewardIdSpecified)
		{
			if (obj.rewardedAdsGearPerkRerollRewardId != null)
			{
				ProtoWriter.WriteFieldHeader(103, ProtoBuf.WireType.String, dest);
				ProtoWriter.WriteString(obj.rewardedAdsGearPerkRerollRewardId, dest);
			}
		}

		if (obj.rewardedAdsMainScreenRewardIdSpecified)
		{
			if (obj.rewardedAdsMainScreenRewardId != null)
			{
				ProtoWriter.WriteFieldHeader(104, ProtoBuf.WireType.String, dest);
				ProtoWriter.WriteString(obj.rewardedAdsMainScreenRewardId, dest);
			}
		}

		if (obj.rewardedAdsShoppackAdIdSpecified)
		{
			if (obj.rewardedAdsShoppackAdId != null)
			{
				ProtoWriter.WriteFieldHeader(105, ProtoBuf.WireType.String, dest);
				ProtoWriter.WriteString(obj.rewardedAdsShoppackAdId, dest);
			}
		}

		if (obj.rewardedAdsTimedBoosterAdIdSpecified)
		{
			if (obj.rewardedAdsTimedBoosterAdId != null)
			{
				ProtoWriter.WriteFieldHeader(106, ProtoBuf.WireType.String, dest);
				ProtoWriter.WriteString(obj.rewardedAdsTimedBoosterAdId, dest);
			}
		}

		if (obj.rewardedAdsTimedBoosterSpeedUpAdIdSpecified)
		{
			if (obj.rewardedAdsTimedBoosterSpeedUpAdId != null)
			{
				ProtoWriter.WriteFieldHeader(107, ProtoBuf.WireType.String, dest);
				ProtoWriter.WriteString(obj.rewardedAdsTimedBoosterSpeedUpAdId, dest);
			}
		}

		if (obj.rodoWindowLevelSpecified)
		{
			int value = obj.rodoWindowLevel;
			ProtoWriter.WriteFieldHeader(108, ProtoBuf.WireType.Variant, dest);
			
			ProtoWriter.WriteInt32(value, dest);
		}

		if (obj.showRodoWindowSpecified)
		{
			bool value = obj.showRodoWindow;
			ProtoWriter.WriteFieldHeader(109, ProtoBuf.WireType.Variant, dest);
			
			ProtoWriter.WriteBoolean(value, dest);
		}

		if (obj.startingPlayerValuesIdSpecified)
		{
			if (obj.startingPlayerValuesId != null)
			{
				ProtoWriter.WriteFieldHeader(110, ProtoBuf.WireType.String, dest);
				ProtoWriter.WriteString(obj.startingPlayerValuesId, dest);
			}
		}

		if (obj.stdDevianceSpecified)
		{
			float value = obj.stdDeviance;
			ProtoWriter.WriteFieldHeader(111, ProtoBuf.WireType.Fixed32, dest);
			
			ProtoWriter.WriteSingle(value, dest);
		}

		if (obj.telegraLinkSpecified)
		{
			if (obj.telegraLink != null)
			{
				ProtoWriter.WriteFieldHeader(112, ProtoBuf.WireType.String, dest);
				ProtoWriter.WriteString(obj.telegraLink, dest);
			}
		}

		// timeToCatch is another nested message, field 113, written only when non-null, with no
		// Specified flag involved.
		if (obj.timeToCatch != null)
		{
			ProtoWriter.WriteFieldHeader(113, ProtoBuf.WireType.String, dest);
			var token = ProtoWriter.StartSubItem(obj.timeToCatch, dest);
			Write(obj.timeToCatch, dest);
			ProtoWriter.EndSubItem(token, dest);
		}

		if (obj.timeToTickBeforeDuelEndSpecified)
		{
			int value = obj.timeToTickBeforeDuelEnd;
			ProtoWriter.WriteFieldHeader(114, ProtoBuf.WireType.Variant, dest);
			
			ProtoWriter.WriteInt32(value, dest);
		}

		if (obj.timedBoosterNotificationTimeSpecified)
		{
			int value = obj.timedBoosterNotificationTime;
			ProtoWriter.WriteFieldHeader(115, ProtoBuf.WireType.Variant, dest);
			
			ProtoWriter.WriteInt32(value, dest);
		}

		if (obj.tutorialFishingCountSpecified)
		{
			int value = obj.tutorialFishingCount;
			ProtoWriter.WriteFieldHeader(116, ProtoBuf.WireType.Variant, dest);
			
			ProtoWriter.WriteInt32(value, dest);
		}

		if (obj.velocityAgressionModifierSpecified)
		{
			float value = obj.velocityAgressionModifier;
			ProtoWriter.WriteFieldHeader(117, ProtoBuf.WireType.Fixed32, dest);
			
			ProtoWriter.WriteSingle(value, dest);
		}

		if (obj.veryBigFishModifierSpecified)
		{
			float value = obj.veryBigFishModifier;
			ProtoWriter.WriteFieldHeader(118, ProtoBuf.WireType.Fixed32, dest);
			
			ProtoWriter.WriteSingle(value, dest);
		}

		if (obj.waitMaxTimeSpecified)
		{
			float value = obj.waitMaxTime;
			ProtoWriter.WriteFieldHeader(119, ProtoBuf.WireType.Fixed32, dest);
			
			ProtoWriter.WriteSingle(value, dest);
		}

		if (obj.weightRangeFailSpecified)
		{
			float value = obj.weightRangeFail;
			ProtoWriter.WriteFieldHeader(120, ProtoBuf.WireType.Fixed32, dest);
			
			ProtoWriter.WriteSingle(value, dest);
		}

		if (obj.defaultDeadmanTimeSpecified)
		{
			int value = obj.defaultDeadmanTime;
			// From field 121 on, fields no longer follow the name order seen above, but they are
			// still written in ascending number order: 121, 122, 123, then the two lists at 124
			// and 125.
			ProtoWriter.WriteFieldHeader(121, ProtoBuf.WireType.Variant, dest);
			
			ProtoWriter.WriteInt32(value, dest);
		}

		// mainscreenIconAssetBundleEntry is framed like the other nested messages, and its token
		// is closed before the float at field 123 is written.
		if (obj.mainscreenIconAssetBundleEntry != null)
		{
			ProtoWriter.WriteFieldHeader(122, ProtoBuf.WireType.String, dest);
			var token = ProtoWriter.StartSubItem(obj.mainscreenIconAssetBundleEntry, dest);
			Write(obj.mainscreenIconAssetBundleEntry, dest);
			ProtoWriter.EndSubItem(token, dest);
		}

		if (obj.mobileReelTypeSpeedSpecified)
		{
			float value = obj.mobileReelTypeSpeed;
			ProtoWriter.WriteFieldHeader(123, ProtoBuf.WireType.Fixed32, dest);
			
			ProtoWriter.WriteSingle(value, dest);
		}
		if (obj.minigameDifficulties != null)
		{	
			// Each DifficultyProto becomes its own field-124 entry with its own sub-item token, in
			// enumeration order.
			foreach (Assets.Code.Model.Proto.Content.DifficultyProto minigameDifficulties in obj.minigameDifficulties)
			{
				ProtoWriter.WriteFieldHeader(124, ProtoBuf.WireType.String, dest);
				var token = ProtoWriter.StartSubItem(minigameDifficulties, dest);
				Write(minigameDifficulties, dest);
				ProtoWriter.EndSubItem(token, dest);
			}
		}
		if (obj.buttonReelTypeSpeeds != null)
		{	
			// buttonReelTypeSpeeds is a separate repeated field, number 125, and is written
			// independently of the single float buttonReelTypeSpeed at field 11; both can appear
			// in the same output.
			foreach (Assets.Code.Model.Proto.Content.ReelTypeSpeedProto buttonReelTypeSpeeds in obj.buttonReelTypeSpeeds)
			{
				ProtoWriter.WriteFieldHeader(125, ProtoBuf.WireType.String, dest);
				var token = ProtoWriter.StartSubItem(buttonReelTypeSpeeds, dest);
				Write(buttonReelTypeSpeeds, dest);
				ProtoWriter.EndSubItem(token, dest);
			}
		}

		if (obj.minRamSpecified)
		{
			int value = obj.minRam;
			ProtoWriter.WriteFieldHeader(126, ProtoBuf.WireType.Variant, dest);
			
			ProtoWriter.WriteInt32(value, dest);
		}

		if (obj.instagramLinkSpecified)
		{
			if (obj.instagramLink != null)
			{
				ProtoWriter.WriteFieldHeader(127, ProtoBuf.WireType.String, dest);
				ProtoWriter.WriteString(obj.instagramLink, dest);
			}
		}

		if (obj.criticalStrikeChanceScoringFactorSpecified)
		{
			float value = obj.criticalStrikeChanceScoringFactor;
			// Field 128 with Fixed32 gives tag (128 << 3) | 5 = 1029, still a two-byte varint,
			// 0x85 0x08, followed by the four float bytes.
			ProtoWriter.WriteFieldHeader(128, ProtoBuf.WireType.Fixed32, dest);
			
			ProtoWriter.WriteSingle(value, dest);
		}

		if (obj.comboBonusScoringFactorSpecified)
		{
			float value = obj.comboBonusScoringFactor;
			// Field 129, the highest number written, gives tag 1037, bytes 0x8D 0x08, so with its
			// four float bytes it takes seven bytes in all.
			ProtoWriter.WriteFieldHeader(129, ProtoBuf.WireType.Fixed32, dest);
			
			ProtoWriter.WriteSingle(value, dest);
		}

		
		
		// AppendExtensionData writes any extension bytes that obj holds through protobuf-net's
		// IExtensible support. This runs last, so fields this method does not handle, such as ones
		// kept from an earlier read, come after field 129 in the output.
		ProtoWriter.AppendExtensionData(obj, dest);
	}
}
