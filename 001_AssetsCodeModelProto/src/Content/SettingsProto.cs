/*
 * Holds one flat settings record that protobuf-net reads from and writes to the protobuf wire
 * format. Each property maps to one field, and the ProtoMember tag number is that field's
 * identity. Scalar fields keep a nullable backing field so that "never set" stays distinct from
 * "set to the default". The getter hides the null behind 0, 0f, false or an empty string, the
 * paired Specified flag exposes it, and the private ShouldSerialize method lets the serializer
 * write only fields that hold a value. Nested settings are plain references where null means
 * absent, and repeated fields are read-only lists that the serializer fills in place. A freshly
 * constructed instance has every flag false, every reference null and every list empty, so it
 * encodes to zero bytes.
 */
using ProtoBuf;
using System;
using System.Collections.Generic;

// Type-specific code to make optional values more accessible ('Has'-flag and default value) and to give some type safety
#pragma warning disable 1591, 0612, 3021, 8981

namespace Assets.Code.Model.Proto.Content {

	/// <summary>
	/// Serializable also lets .NET runtime serialization copy the object field by field. The
	/// ProtoContract name is the message name protobuf-net reports, for example in a schema, so
	/// renaming the C# class does not change it. On the wire a field is identified only by its tag
	/// number. Properties can be renamed or moved freely, but a tag must keep its type, or existing
	/// data decodes into the wrong member or fails. IExtensible lets fields whose tag has no member
	/// here be kept rather than dropped.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SettingsProto")]
	public class SettingsProto : global::ProtoBuf.IExtensible
	{

		#region Public Properties
		/// <summary>
		/// Repeated field for tag 39. The list is created once here and never replaced, so the
		/// getter never returns null and callers clear or add to it instead of assigning a new
		/// list. protobuf-net finds no setter and adds decoded items to this same instance.
		/// Deserializing into an existing object therefore appends to whatever the list already
		/// holds.
		/// </summary>
		private readonly global::System.Collections.Generic.List<int> _failedCaughtFishSizes = new global::System.Collections.Generic.List<int>();
		/// <summary>
		/// Without IsPacked, each int is written as its own tag-39 key (bytes 0xB8 0x02) plus a
		/// varint, so three sizes cost three keys. TwosComplement makes 100 take one value byte but
		/// any negative size take ten. An empty list writes nothing, and there is no Specified
		/// flag, so an empty list and an absent one look the same after a round trip.
		/// </summary>
		[global::ProtoBuf.ProtoMember(39, Name = "failedCaughtFishSizes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public global::System.Collections.Generic.List<int> failedCaughtFishSizes
		{
			// Returns the live list, not a copy, so whatever a caller adds or removes is exactly
			// what the next serialization writes.
			get { return _failedCaughtFishSizes; }
		}
	
		/// <summary>
		/// Repeated embedded messages for tag 47. Elements are written one after another in list
		/// order and read back in the same order, so index positions survive a round trip.
		/// </summary>
		private readonly global::System.Collections.Generic.List<FishRankInBoosterProbabilityProto> _fishRankInBoosterProbabilities = new global::System.Collections.Generic.List<FishRankInBoosterProbabilityProto>();
		/// <summary>
		/// DataFormat.Default for a message list means each element becomes its own
		/// length-delimited record under tag 47, and the element's fields follow
		/// FishRankInBoosterProbabilityProto's own contract.
		/// </summary>
		[global::ProtoBuf.ProtoMember(47, Name = "fishRankInBoosterProbabilities", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<FishRankInBoosterProbabilityProto> fishRankInBoosterProbabilities
		{
			get { return _fishRankInBoosterProbabilities; }
		}
	
		/// <summary>
		/// Tag 57 list of LastActivityLevelProto messages. It sits beside defaultActivityLevelId
		/// (tag 26), but nothing in this class checks that the id matches any entry here.
		/// </summary>
		private readonly global::System.Collections.Generic.List<LastActivityLevelProto> _lastActivitiesLevels = new global::System.Collections.Generic.List<LastActivityLevelProto>();
		/// <summary>
		/// Elements decode in wire order, so an index into this list after reading matches the
		/// order in which they were written.
		/// </summary>
		[global::ProtoBuf.ProtoMember(57, Name = "lastActivitiesLevels", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<LastActivityLevelProto> lastActivitiesLevels
		{
			get { return _lastActivitiesLevels; }
		}
	
		/// <summary>
		/// Tag 74 repeated strings, each written as UTF-8 with a length prefix. An empty string
		/// costs its key plus one zero length byte and still counts as an element, and duplicates
		/// and order are kept exactly as stored.
		/// </summary>
		private readonly global::System.Collections.Generic.List<string> _minigameCongratulationTexts = new global::System.Collections.Generic.List<string>();
		/// <summary>
		/// Strings have only one encoding, so DataFormat.Default here just states the normal
		/// length-prefixed UTF-8 form.
		/// </summary>
		[global::ProtoBuf.ProtoMember(74, Name = "minigameCongratulationTexts", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<string> minigameCongratulationTexts
		{
			get { return _minigameCongratulationTexts; }
		}
	
		/// <summary>
		/// Tag 98 list of ReelTypeProto. It is separate from the buttonReelTypeSpeeds list (tag
		/// 125) and from the scalar reel speed fields, and no code here relates their contents.
		/// </summary>
		private readonly global::System.Collections.Generic.List<ReelTypeProto> _reelTypes = new global::System.Collections.Generic.List<ReelTypeProto>();
		/// <summary>
		/// Each element is written as its own record: key bytes 0x92 0x06 ((98 &lt;&lt; 3) | 2),
		/// then the length, then the message body.
		/// </summary>
		[global::ProtoBuf.ProtoMember(98, Name = "reelTypes", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<ReelTypeProto> reelTypes
		{
			get { return _reelTypes; }
		}
	

		/// <summary>
		/// Embedded message at tag 1 with no Specified flag, so null is the only "absent" state.
		/// protobuf-net skips a null reference when writing. DefaultValue(null) tells
		/// reflection-based tools that null is the default, but it does not turn null into an empty
		/// object, so readers must null-check before using the icon.
		/// </summary>
		private AssetBundleEntryProto _allFisheryIcon;
		/// <summary>
		/// The key byte is (1 &lt;&lt; 3) | 2 = 0x0A, the length-delimited wire type. It is
		/// followed by the nested message's byte length and then its bytes.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"allFisheryIcon", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public AssetBundleEntryProto allFisheryIcon
		{
			// Returns the stored reference itself, so changing the icon object after assigning it
			// changes what this settings object will serialize.
			get { return _allFisheryIcon; }
			set { _allFisheryIcon = value; }
		}

		/// <summary>
		/// Backing field for tag 2. Null means the field was never set or was cleared. An empty
		/// string is a real value and will be written.
		/// </summary>
		private string _allFisheryText;
		/// <summary>
		/// Strings use the length-delimited wire type: key 0x12, then a varint byte count, then the
		/// UTF-8 bytes, so "abc" costs five bytes in all. IsRequired = false lets the field be left
		/// out entirely.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"allFisheryText", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string allFisheryText
		{
			// Never returns null: an unset field reads as "". Callers comparing with "" cannot
			// tell an unset field from an explicit empty value and must ask
			// allFisheryTextSpecified instead. Assigning null through the setter clears the field,
			// just as setting the flag to false does.
			get { return _allFisheryText ?? ""; }
			set { _allFisheryText = value; }
		}
		/// <summary>
		/// XmlIgnore stops XmlSerializer from writing the flag as its own element, while
		/// XmlSerializer still uses the NameSpecified convention to decide whether to emit
		/// allFisheryText. Browsable(false) hides the flag from property grids.
		/// </summary>
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool allFisheryTextSpecified
		{
			// True exactly when the backing field holds a string, including an empty one.
			get { return _allFisheryText != null; }
			// Acts only when the requested state differs from the current one. If the field is
			// null and the flag is set true, the test true == (null == null) holds, so the field
			// takes this.allFisheryText, which is "" from the getter, and becomes specified. If
			// the field holds "abc" and the flag is set true, the test true == false fails and
			// "abc" is kept. If it holds "abc" and the flag is set false, the test false == false
			// holds and the field becomes null.
			set { if (value == (_allFisheryText== null)) _allFisheryText = value ? this.allFisheryText : (string) null; }
		}
		/// <summary>
		/// Found by name through reflection, which is why it can stay private. protobuf-net writes
		/// tag 2 only when this returns true, and the component model uses the same ShouldSerialize
		/// naming convention. It simply mirrors the flag, so both routes agree.
		/// </summary>
		private bool ShouldSerializeallFisheryText() { return allFisheryTextSpecified; }
		/// <summary>
		/// Reset-convention method that the component model calls when a property is reset. It
		/// clears through the flag, so the backing field becomes null and the getter falls back to
		/// "".
		/// </summary>
		private void ResetallFisheryText() { allFisheryTextSpecified = false; }

		/// <summary>
		/// Nullable so that "not sent" and "sent as 0" stay distinct. The int? value itself is the
		/// presence marker, with no separate bool kept.
		/// </summary>
		private int? _allowedNameChanges;
		/// <summary>
		/// TwosComplement means a plain varint after key 0x18 ((3 &lt;&lt; 3) | 0). Values 0 to 127
		/// take 1 byte, 128 to 16383 take 2, large positives up to 5, and any negative number takes
		/// 10 bytes because it is sign-extended to 64 bits.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"allowedNameChanges", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int allowedNameChanges
		{
			// An unset field reads as 0, the same as an explicit 0. Code that needs to know
			// whether a value actually arrived must check allowedNameChangesSpecified.
			get { return _allowedNameChanges ?? default(int); }
			// Any int is accepted with no range check. Assigning 0 still marks the field
			// specified, so it is then written as the two bytes 0x18 0x00.
			set { _allowedNameChanges = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool allowedNameChangesSpecified
		{
			get { return _allowedNameChanges != null; }
			// If the field is unset and the flag is set true, it becomes 0 (the getter's default)
			// and will now be written. If it holds 5 and the flag is set true, nothing changes. If
			// it holds 5 and the flag is set false, it becomes null, the getter reports 0 and
			// nothing is written.
			set { if (value == (_allowedNameChanges== null)) _allowedNameChanges = value ? this.allowedNameChanges : (int?) null; }
		}
		/// <summary>
		/// Private hook picked up by name. Returning the flag keeps tag 3 off the wire while the
		/// field is null.
		/// </summary>
		private bool ShouldSerializeallowedNameChanges() { return allowedNameChangesSpecified; }
		/// <summary>
		/// Clears rather than zeroes: afterwards the value reads 0 but allowedNameChangesSpecified
		/// is false, which is not the same state as assigning 0.
		/// </summary>
		private void ResetallowedNameChanges() { allowedNameChangesSpecified = false; }

		/// <summary>
		/// Tag 4 int with the same nullable pattern. A value of 60 encodes as key 0x20 followed by
		/// the single varint byte 0x3C, and an unset field reads back as 0.
		/// </summary>
		private int? _appInactivityTimeoutSeconds;
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"appInactivityTimeoutSeconds", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int appInactivityTimeoutSeconds
		{
			get { return _appInactivityTimeoutSeconds ?? default(int); }
			set { _appInactivityTimeoutSeconds = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool appInactivityTimeoutSecondsSpecified
		{
			get { return _appInactivityTimeoutSeconds != null; }
			set { if (value == (_appInactivityTimeoutSeconds== null)) _appInactivityTimeoutSeconds = value ? this.appInactivityTimeoutSeconds : (int?) null; }
		}
		private bool ShouldSerializeappInactivityTimeoutSeconds() { return appInactivityTimeoutSecondsSpecified; }
		private void ResetappInactivityTimeoutSeconds() { appInactivityTimeoutSecondsSpecified = false; }

		/// <summary>
		/// Float field for tag 5, nullable for the same unset-versus-0f reason as the ints.
		/// </summary>
		private float? _baseFishMaxWeightPart;
		/// <summary>
		/// FixedSize stores the IEEE 754 single as exactly four little-endian bytes after key 0x2D
		/// ((5 &lt;&lt; 3) | 5). Every value, including 0f, NaN and infinity, therefore costs five
		/// bytes on the wire.
		/// </summary>
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"baseFishMaxWeightPart", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		public float baseFishMaxWeightPart
		{
			// Reads 0f when unset. A float holds about seven significant digits, so a value such
			// as 0.1 comes back as the nearest single-precision number, not an exact decimal.
			get { return _baseFishMaxWeightPart ?? default(float); }
			set { _baseFishMaxWeightPart = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool baseFishMaxWeightPartSpecified
		{
			get { return _baseFishMaxWeightPart != null; }
			// Setting the flag true on an unset field stores 0f, so comparing the getter with 0f
			// cannot detect whether the field is present.
			set { if (value == (_baseFishMaxWeightPart== null)) _baseFishMaxWeightPart = value ? this.baseFishMaxWeightPart : (float?) null; }
		}
		private bool ShouldSerializebaseFishMaxWeightPart() { return baseFishMaxWeightPartSpecified; }
		private void ResetbaseFishMaxWeightPart() { baseFishMaxWeightPartSpecified = false; }

		/// <summary>
		/// Tag 6 float, key 0x35, always four value bytes when present. It is stored independently
		/// of baseFishMaxWeightPart, and nothing here ties the two together.
		/// </summary>
		private float? _baseFishPoints;
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"baseFishPoints", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		public float baseFishPoints
		{
			get { return _baseFishPoints ?? default(float); }
			set { _baseFishPoints = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool baseFishPointsSpecified
		{
			get { return _baseFishPoints != null; }
			set { if (value == (_baseFishPoints== null)) _baseFishPoints = value ? this.baseFishPoints : (float?) null; }
		}
		private bool ShouldSerializebaseFishPoints() { return baseFishPointsSpecified; }
		private void ResetbaseFishPoints() { baseFishPointsSpecified = false; }

		/// <summary>
		/// Tag 7 int, key 0x38. A stored 7 takes one value byte, while a stored -1 takes ten
		/// because TwosComplement sign-extends negatives.
		/// </summary>
		private int? _basePeak;
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"basePeak", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int basePeak
		{
			get { return _basePeak ?? default(int); }
			set { _basePeak = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool basePeakSpecified
		{
			get { return _basePeak != null; }
			set { if (value == (_basePeak== null)) _basePeak = value ? this.basePeak : (int?) null; }
		}
		private bool ShouldSerializebasePeak() { return basePeakSpecified; }
		private void ResetbasePeak() { basePeakSpecified = false; }

		/// <summary>
		/// Tag 8 int, key 0x40. The setter stores whatever it is given, including 0 and negative
		/// numbers, and any assignment marks the field specified.
		/// </summary>
		private int? _biggestFishCountryRankSize;
		[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"biggestFishCountryRankSize", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int biggestFishCountryRankSize
		{
			get { return _biggestFishCountryRankSize ?? default(int); }
			set { _biggestFishCountryRankSize = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool biggestFishCountryRankSizeSpecified
		{
			get { return _biggestFishCountryRankSize != null; }
			set { if (value == (_biggestFishCountryRankSize== null)) _biggestFishCountryRankSize = value ? this.biggestFishCountryRankSize : (int?) null; }
		}
		private bool ShouldSerializebiggestFishCountryRankSize() { return biggestFishCountryRankSizeSpecified; }
		private void ResetbiggestFishCountryRankSize() { biggestFishCountryRankSizeSpecified = false; }

		/// <summary>
		/// Tag 9 int, a sibling of biggestFishCountryRankSize at tag 8. The two are stored, flagged
		/// and serialized independently, so one may be present without the other.
		/// </summary>
		private int? _biggestFishRankSize;
		[global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"biggestFishRankSize", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int biggestFishRankSize
		{
			get { return _biggestFishRankSize ?? default(int); }
			set { _biggestFishRankSize = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool biggestFishRankSizeSpecified
		{
			get { return _biggestFishRankSize != null; }
			set { if (value == (_biggestFishRankSize== null)) _biggestFishRankSize = value ? this.biggestFishRankSize : (int?) null; }
		}
		private bool ShouldSerializebiggestFishRankSize() { return biggestFishRankSizeSpecified; }
		private void ResetbiggestFishRankSize() { biggestFishRankSizeSpecified = false; }

		/// <summary>
		/// Nullable bool so that a false received in input and a value never sent stay distinct.
		/// The getter hides that difference; the flag does not.
		/// </summary>
		private bool? _blockFreeRewardInTutorial;
		/// <summary>
		/// Bools go out as a one-byte varint, 0 or 1, after key 0x50 ((10 &lt;&lt; 3) | 0).
		/// DataFormat.Default is the normal encoding for bools.
		/// </summary>
		[global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"blockFreeRewardInTutorial", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool blockFreeRewardInTutorial
		{
			// Unset reads as false, so code that treats false as "off" behaves the same whether
			// the field was absent or explicitly false.
			get { return _blockFreeRewardInTutorial ?? default(bool); }
			set { _blockFreeRewardInTutorial = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool blockFreeRewardInTutorialSpecified
		{
			get { return _blockFreeRewardInTutorial != null; }
			// Setting the flag true on an unset field stores false and makes the field written.
			// Setting it false drops whatever value was stored.
			set { if (value == (_blockFreeRewardInTutorial== null)) _blockFreeRewardInTutorial = value ? this.blockFreeRewardInTutorial : (bool?) null; }
		}
		private bool ShouldSerializeblockFreeRewardInTutorial() { return blockFreeRewardInTutorialSpecified; }
		private void ResetblockFreeRewardInTutorial() { blockFreeRewardInTutorialSpecified = false; }

		/// <summary>
		/// Tag 11 single float. It is separate from the buttonReelTypeSpeeds list at tag 125 and
		/// from mobileReelTypeSpeed at tag 123, and writing one never updates the others.
		/// </summary>
		private float? _buttonReelTypeSpeed;
		[global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"buttonReelTypeSpeed", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		public float buttonReelTypeSpeed
		{
			get { return _buttonReelTypeSpeed ?? default(float); }
			set { _buttonReelTypeSpeed = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool buttonReelTypeSpeedSpecified
		{
			get { return _buttonReelTypeSpeed != null; }
			set { if (value == (_buttonReelTypeSpeed== null)) _buttonReelTypeSpeed = value ? this.buttonReelTypeSpeed : (float?) null; }
		}
		private bool ShouldSerializebuttonReelTypeSpeed() { return buttonReelTypeSpeedSpecified; }
		private void ResetbuttonReelTypeSpeed() { buttonReelTypeSpeedSpecified = false; }

		/// <summary>
		/// Tag 12 int with key 0x60 followed by a varint. For example, 10 encodes as 0x60 0x0A.
		/// </summary>
		private int? _cardAlbumTooltipMaxLevel;
		[global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"cardAlbumTooltipMaxLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int cardAlbumTooltipMaxLevel
		{
			get { return _cardAlbumTooltipMaxLevel ?? default(int); }
			set { _cardAlbumTooltipMaxLevel = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool cardAlbumTooltipMaxLevelSpecified
		{
			get { return _cardAlbumTooltipMaxLevel != null; }
			set { if (value == (_cardAlbumTooltipMaxLevel== null)) _cardAlbumTooltipMaxLevel = value ? this.cardAlbumTooltipMaxLevel : (int?) null; }
		}
		private bool ShouldSerializecardAlbumTooltipMaxLevel() { return cardAlbumTooltipMaxLevelSpecified; }
		private void ResetcardAlbumTooltipMaxLevel() { cardAlbumTooltipMaxLevelSpecified = false; }

		/// <summary>
		/// Tag 13 int. A value of 1000 needs two varint bytes, 0xE8 0x07, after key 0x68, and an
		/// unset field reads 0.
		/// </summary>
		private int? _caughtFishCapScReward;
		[global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"caughtFishCapScReward", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int caughtFishCapScReward
		{
			get { return _caughtFishCapScReward ?? default(int); }
			set { _caughtFishCapScReward = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool caughtFishCapScRewardSpecified
		{
			get { return _caughtFishCapScReward != null; }
			set { if (value == (_caughtFishCapScReward== null)) _caughtFishCapScReward = value ? this.caughtFishCapScReward : (int?) null; }
		}
		private bool ShouldSerializecaughtFishCapScReward() { return caughtFishCapScRewardSpecified; }
		private void ResetcaughtFishCapScReward() { caughtFishCapScRewardSpecified = false; }

		/// <summary>
		/// Tag 14 int, key 0x70. Like every scalar here it is written only when its flag is true.
		/// When a message that omits it is merged into an existing instance, the value already held
		/// there survives.
		/// </summary>
		private int? _challengeLiveRequestInterval;
		[global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"challengeLiveRequestInterval", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int challengeLiveRequestInterval
		{
			get { return _challengeLiveRequestInterval ?? default(int); }
			set { _challengeLiveRequestInterval = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool challengeLiveRequestIntervalSpecified
		{
			get { return _challengeLiveRequestInterval != null; }
			set { if (value == (_challengeLiveRequestInterval== null)) _challengeLiveRequestInterval = value ? this.challengeLiveRequestInterval : (int?) null; }
		}
		private bool ShouldSerializechallengeLiveRequestInterval() { return challengeLiveRequestIntervalSpecified; }
		private void ResetchallengeLiveRequestInterval() { challengeLiveRequestIntervalSpecified = false; }

		/// <summary>
		/// Tag 15 int, the last tag in this class whose key fits in one byte (0x78). From tag 16
		/// on, every key takes two bytes.
		/// </summary>
		private int? _challengeLiveTimeoutSeconds;
		[global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"challengeLiveTimeoutSeconds", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int challengeLiveTimeoutSeconds
		{
			get { return _challengeLiveTimeoutSeconds ?? default(int); }
			set { _challengeLiveTimeoutSeconds = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool challengeLiveTimeoutSecondsSpecified
		{
			get { return _challengeLiveTimeoutSeconds != null; }
			set { if (value == (_challengeLiveTimeoutSeconds== null)) _challengeLiveTimeoutSeconds = value ? this.challengeLiveTimeoutSeconds : (int?) null; }
		}
		private bool ShouldSerializechallengeLiveTimeoutSeconds() { return challengeLiveTimeoutSecondsSpecified; }
		private void ResetchallengeLiveTimeoutSeconds() { challengeLiveTimeoutSecondsSpecified = false; }

		/// <summary>
		/// The tag 16 key is (16 &lt;&lt; 3) | 0 = 128, which needs the two varint bytes 0x80 0x01,
		/// so this field costs at least three bytes when set.
		/// </summary>
		private int? _challengeMinPositionToGetNotification;
		[global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"challengeMinPositionToGetNotification", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int challengeMinPositionToGetNotification
		{
			get { return _challengeMinPositionToGetNotification ?? default(int); }
			set { _challengeMinPositionToGetNotification = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool challengeMinPositionToGetNotificationSpecified
		{
			get { return _challengeMinPositionToGetNotification != null; }
			set { if (value == (_challengeMinPositionToGetNotification== null)) _challengeMinPositionToGetNotification = value ? this.challengeMinPositionToGetNotification : (int?) null; }
		}
		private bool ShouldSerializechallengeMinPositionToGetNotification() { return challengeMinPositionToGetNotificationSpecified; }
		private void ResetchallengeMinPositionToGetNotification() { challengeMinPositionToGetNotificationSpecified = false; }

		/// <summary>
		/// Tag 17 int with key bytes 0x88 0x01. It is stored and read independently of
		/// challengeLiveRequestInterval at tag 14.
		/// </summary>
		private int? _challengeNormalRequestInterval;
		[global::ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"challengeNormalRequestInterval", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int challengeNormalRequestInterval
		{
			get { return _challengeNormalRequestInterval ?? default(int); }
			set { _challengeNormalRequestInterval = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool challengeNormalRequestIntervalSpecified
		{
			get { return _challengeNormalRequestInterval != null; }
			set { if (value == (_challengeNormalRequestInterval== null)) _challengeNormalRequestInterval = value ? this.challengeNormalRequestInterval : (int?) null; }
		}
		private bool ShouldSerializechallengeNormalRequestInterval() { return challengeNormalRequestIntervalSpecified; }
		private void ResetchallengeNormalRequestInterval() { challengeNormalRequestIntervalSpecified = false; }

		/// <summary>
		/// Tag 18 int. An unset value reads 0, which callers cannot tell from a stored 0 without
		/// challengeRewardAutoClaimTimeSpecified.
		/// </summary>
		private int? _challengeRewardAutoClaimTime;
		[global::ProtoBuf.ProtoMember(18, IsRequired = false, Name=@"challengeRewardAutoClaimTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int challengeRewardAutoClaimTime
		{
			get { return _challengeRewardAutoClaimTime ?? default(int); }
			set { _challengeRewardAutoClaimTime = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool challengeRewardAutoClaimTimeSpecified
		{
			get { return _challengeRewardAutoClaimTime != null; }
			set { if (value == (_challengeRewardAutoClaimTime== null)) _challengeRewardAutoClaimTime = value ? this.challengeRewardAutoClaimTime : (int?) null; }
		}
		private bool ShouldSerializechallengeRewardAutoClaimTime() { return challengeRewardAutoClaimTimeSpecified; }
		private void ResetchallengeRewardAutoClaimTime() { challengeRewardAutoClaimTimeSpecified = false; }

		/// <summary>
		/// Tag 19 int. A value such as 300 encodes in two varint bytes, 0xAC 0x02, after the
		/// two-byte key.
		/// </summary>
		private int? _championshipAlmostFinishedTimeoutSeconds;
		[global::ProtoBuf.ProtoMember(19, IsRequired = false, Name=@"championshipAlmostFinishedTimeoutSeconds", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int championshipAlmostFinishedTimeoutSeconds
		{
			get { return _championshipAlmostFinishedTimeoutSeconds ?? default(int); }
			set { _championshipAlmostFinishedTimeoutSeconds = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool championshipAlmostFinishedTimeoutSecondsSpecified
		{
			get { return _championshipAlmostFinishedTimeoutSeconds != null; }
			set { if (value == (_championshipAlmostFinishedTimeoutSeconds== null)) _championshipAlmostFinishedTimeoutSeconds = value ? this.championshipAlmostFinishedTimeoutSeconds : (int?) null; }
		}
		private bool ShouldSerializechampionshipAlmostFinishedTimeoutSeconds() { return championshipAlmostFinishedTimeoutSecondsSpecified; }
		private void ResetchampionshipAlmostFinishedTimeoutSeconds() { championshipAlmostFinishedTimeoutSecondsSpecified = false; }

		/// <summary>
		/// Tag 20 int, one of three championshipNotifications fields (tags 20 to 22). Each is set,
		/// cleared and serialized on its own.
		/// </summary>
		private int? _championshipNotificationsCriticalTimeInSeconds;
		[global::ProtoBuf.ProtoMember(20, IsRequired = false, Name=@"championshipNotificationsCriticalTimeInSeconds", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int championshipNotificationsCriticalTimeInSeconds
		{
			get { return _championshipNotificationsCriticalTimeInSeconds ?? default(int); }
			set { _championshipNotificationsCriticalTimeInSeconds = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool championshipNotificationsCriticalTimeInSecondsSpecified
		{
			get { return _championshipNotificationsCriticalTimeInSeconds != null; }
			set { if (value == (_championshipNotificationsCriticalTimeInSeconds== null)) _championshipNotificationsCriticalTimeInSeconds = value ? this.championshipNotificationsCriticalTimeInSeconds : (int?) null; }
		}
		private bool ShouldSerializechampionshipNotificationsCriticalTimeInSeconds() { return championshipNotificationsCriticalTimeInSecondsSpecified; }
		private void ResetchampionshipNotificationsCriticalTimeInSeconds() { championshipNotificationsCriticalTimeInSecondsSpecified = false; }

		/// <summary>
		/// Tag 21 int. Clearing its flag after a value was set returns the getter to 0 and removes
		/// the field from the next encoding.
		/// </summary>
		private int? _championshipNotificationsRadioSilence;
		[global::ProtoBuf.ProtoMember(21, IsRequired = false, Name=@"championshipNotificationsRadioSilence", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int championshipNotificationsRadioSilence
		{
			get { return _championshipNotificationsRadioSilence ?? default(int); }
			set { _championshipNotificationsRadioSilence = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool championshipNotificationsRadioSilenceSpecified
		{
			get { return _championshipNotificationsRadioSilence != null; }
			set { if (value == (_championshipNotificationsRadioSilence== null)) _championshipNotificationsRadioSilence = value ? this.championshipNotificationsRadioSilence : (int?) null; }
		}
		private bool ShouldSerializechampionshipNotificationsRadioSilence() { return championshipNotificationsRadioSilenceSpecified; }
		private void ResetchampionshipNotificationsRadioSilence() { championshipNotificationsRadioSilenceSpecified = false; }

		/// <summary>
		/// Tag 22 int. Nothing relates it to the size of any list here, so any int is kept as
		/// given.
		/// </summary>
		private int? _championshipNotificationsTopCount;
		[global::ProtoBuf.ProtoMember(22, IsRequired = false, Name=@"championshipNotificationsTopCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int championshipNotificationsTopCount
		{
			get { return _championshipNotificationsTopCount ?? default(int); }
			set { _championshipNotificationsTopCount = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool championshipNotificationsTopCountSpecified
		{
			get { return _championshipNotificationsTopCount != null; }
			set { if (value == (_championshipNotificationsTopCount== null)) _championshipNotificationsTopCount = value ? this.championshipNotificationsTopCount : (int?) null; }
		}
		private bool ShouldSerializechampionshipNotificationsTopCount() { return championshipNotificationsTopCountSpecified; }
		private void ResetchampionshipNotificationsTopCount() { championshipNotificationsTopCountSpecified = false; }

		/// <summary>
		/// Tag 23 bool. Its key, (23 &lt;&lt; 3) = 184, takes two bytes, 0xB8 0x01, followed by a
		/// single 0 or 1 byte.
		/// </summary>
		private bool? _clansEnabled;
		[global::ProtoBuf.ProtoMember(23, IsRequired = false, Name=@"clansEnabled", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool clansEnabled
		{
			get { return _clansEnabled ?? default(bool); }
			set { _clansEnabled = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool clansEnabledSpecified
		{
			get { return _clansEnabled != null; }
			set { if (value == (_clansEnabled== null)) _clansEnabled = value ? this.clansEnabled : (bool?) null; }
		}
		private bool ShouldSerializeclansEnabled() { return clansEnabledSpecified; }
		private void ResetclansEnabled() { clansEnabledSpecified = false; }

		/// <summary>
		/// Tag 24 nested message with no Specified flag: null means absent and is skipped on write.
		/// Decoding into an instance that already holds one merges the incoming fields into that
		/// object rather than replacing the reference.
		/// </summary>
		private CycleOffersSettingsProto _cycleOffers;
		[global::ProtoBuf.ProtoMember(24, IsRequired = false, Name=@"cycleOffers", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public CycleOffersSettingsProto cycleOffers
		{
			get { return _cycleOffers; }
			set { _cycleOffers = value; }
		}

		/// <summary>
		/// Tag 25 reference to a PlayerLevelProto. The getter returns the stored object, so
		/// mutating it after assignment changes what is later serialized.
		/// </summary>
		private PlayerLevelProto _cycledBundlesMinLevel;
		[global::ProtoBuf.ProtoMember(25, IsRequired = false, Name=@"cycledBundlesMinLevel", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public PlayerLevelProto cycledBundlesMinLevel
		{
			get { return _cycledBundlesMinLevel; }
			set { _cycledBundlesMinLevel = value; }
		}

		/// <summary>
		/// Tag 26 string. Code that uses this value as a key gets "" rather than null when nothing
		/// was sent, and only defaultActivityLevelIdSpecified shows the difference.
		/// </summary>
		private string _defaultActivityLevelId;
		[global::ProtoBuf.ProtoMember(26, IsRequired = false, Name=@"defaultActivityLevelId", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string defaultActivityLevelId
		{
			get { return _defaultActivityLevelId ?? ""; }
			set { _defaultActivityLevelId = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool defaultActivityLevelIdSpecified
		{
			get { return _defaultActivityLevelId != null; }
			set { if (value == (_defaultActivityLevelId== null)) _defaultActivityLevelId = value ? this.defaultActivityLevelId : (string) null; }
		}
		private bool ShouldSerializedefaultActivityLevelId() { return defaultActivityLevelIdSpecified; }
		private void ResetdefaultActivityLevelId() { defaultActivityLevelIdSpecified = false; }

		/// <summary>
		/// Tag 27 string. Assigning "" marks it specified and writes a zero-length value, which is
		/// different from clearing it with the flag.
		/// </summary>
		private string _defaultPlayerName;
		[global::ProtoBuf.ProtoMember(27, IsRequired = false, Name=@"defaultPlayerName", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string defaultPlayerName
		{
			get { return _defaultPlayerName ?? ""; }
			set { _defaultPlayerName = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool defaultPlayerNameSpecified
		{
			get { return _defaultPlayerName != null; }
			set { if (value == (_defaultPlayerName== null)) _defaultPlayerName = value ? this.defaultPlayerName : (string) null; }
		}
		private bool ShouldSerializedefaultPlayerName() { return defaultPlayerNameSpecified; }
		private void ResetdefaultPlayerName() { defaultPlayerNameSpecified = false; }

		/// <summary>
		/// Tag 28 int, the first of three duelBooster ints (tags 28 to 30). They are validated
		/// neither individually nor against each other.
		/// </summary>
		private int? _duelBoosterMaxStack;
		[global::ProtoBuf.ProtoMember(28, IsRequired = false, Name=@"duelBoosterMaxStack", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int duelBoosterMaxStack
		{
			get { return _duelBoosterMaxStack ?? default(int); }
			set { _duelBoosterMaxStack = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool duelBoosterMaxStackSpecified
		{
			get { return _duelBoosterMaxStack != null; }
			set { if (value == (_duelBoosterMaxStack== null)) _duelBoosterMaxStack = value ? this.duelBoosterMaxStack : (int?) null; }
		}
		private bool ShouldSerializeduelBoosterMaxStack() { return duelBoosterMaxStackSpecified; }
		private void ResetduelBoosterMaxStack() { duelBoosterMaxStackSpecified = false; }

		/// <summary>
		/// Tag 29 int, accepted as given. A 0 is written only if it was assigned or the flag was
		/// set true.
		/// </summary>
		private int? _duelBoosterRefreshTime;
		[global::ProtoBuf.ProtoMember(29, IsRequired = false, Name=@"duelBoosterRefreshTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int duelBoosterRefreshTime
		{
			get { return _duelBoosterRefreshTime ?? default(int); }
			set { _duelBoosterRefreshTime = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool duelBoosterRefreshTimeSpecified
		{
			get { return _duelBoosterRefreshTime != null; }
			set { if (value == (_duelBoosterRefreshTime== null)) _duelBoosterRefreshTime = value ? this.duelBoosterRefreshTime : (int?) null; }
		}
		private bool ShouldSerializeduelBoosterRefreshTime() { return duelBoosterRefreshTimeSpecified; }
		private void ResetduelBoosterRefreshTime() { duelBoosterRefreshTimeSpecified = false; }

		/// <summary>
		/// Tag 30 int with key bytes 0xF0 0x01. It reads 0 when absent.
		/// </summary>
		private int? _duelBoosterRequiredAnchors;
		[global::ProtoBuf.ProtoMember(30, IsRequired = false, Name=@"duelBoosterRequiredAnchors", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int duelBoosterRequiredAnchors
		{
			get { return _duelBoosterRequiredAnchors ?? default(int); }
			set { _duelBoosterRequiredAnchors = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool duelBoosterRequiredAnchorsSpecified
		{
			get { return _duelBoosterRequiredAnchors != null; }
			set { if (value == (_duelBoosterRequiredAnchors== null)) _duelBoosterRequiredAnchors = value ? this.duelBoosterRequiredAnchors : (int?) null; }
		}
		private bool ShouldSerializeduelBoosterRequiredAnchors() { return duelBoosterRequiredAnchorsSpecified; }
		private void ResetduelBoosterRequiredAnchors() { duelBoosterRequiredAnchorsSpecified = false; }

		/// <summary>
		/// Tag 31 string. An unset value reads as "", so an empty-string check treats "not sent"
		/// and "sent empty" alike.
		/// </summary>
		private string _duelBoosterReward;
		[global::ProtoBuf.ProtoMember(31, IsRequired = false, Name=@"duelBoosterReward", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string duelBoosterReward
		{
			get { return _duelBoosterReward ?? ""; }
			set { _duelBoosterReward = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool duelBoosterRewardSpecified
		{
			get { return _duelBoosterReward != null; }
			set { if (value == (_duelBoosterReward== null)) _duelBoosterReward = value ? this.duelBoosterReward : (string) null; }
		}
		private bool ShouldSerializeduelBoosterReward() { return duelBoosterRewardSpecified; }
		private void ResetduelBoosterReward() { duelBoosterRewardSpecified = false; }

		/// <summary>
		/// Tag 32 int, used exactly as stored. Nothing here checks it against the length of any
		/// list.
		/// </summary>
		private int? _duelRewardOrderReturnIndex;
		[global::ProtoBuf.ProtoMember(32, IsRequired = false, Name=@"duelRewardOrderReturnIndex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int duelRewardOrderReturnIndex
		{
			get { return _duelRewardOrderReturnIndex ?? default(int); }
			set { _duelRewardOrderReturnIndex = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool duelRewardOrderReturnIndexSpecified
		{
			get { return _duelRewardOrderReturnIndex != null; }
			set { if (value == (_duelRewardOrderReturnIndex== null)) _duelRewardOrderReturnIndex = value ? this.duelRewardOrderReturnIndex : (int?) null; }
		}
		private bool ShouldSerializeduelRewardOrderReturnIndex() { return duelRewardOrderReturnIndexSpecified; }
		private void ResetduelRewardOrderReturnIndex() { duelRewardOrderReturnIndexSpecified = false; }

		/// <summary>
		/// Tag 33 AssetBundleEntryProto reference, the same type as allFisheryIcon and
		/// mainscreenIconAssetBundleEntry. Assigning one instance to two of them makes both point
		/// at it in memory. After a serialize and deserialize they become two separate objects.
		/// </summary>
		private AssetBundleEntryProto _eventLureFisheryIcon;
		[global::ProtoBuf.ProtoMember(33, IsRequired = false, Name=@"eventLureFisheryIcon", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public AssetBundleEntryProto eventLureFisheryIcon
		{
			get { return _eventLureFisheryIcon; }
			set { _eventLureFisheryIcon = value; }
		}

		/// <summary>
		/// Tag 34 string, paired by name with eventLureFisheryIcon. Each has its own presence rule,
		/// so one can be set while the other is absent.
		/// </summary>
		private string _eventLureFisheryText;
		[global::ProtoBuf.ProtoMember(34, IsRequired = false, Name=@"eventLureFisheryText", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string eventLureFisheryText
		{
			get { return _eventLureFisheryText ?? ""; }
			set { _eventLureFisheryText = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool eventLureFisheryTextSpecified
		{
			get { return _eventLureFisheryText != null; }
			set { if (value == (_eventLureFisheryText== null)) _eventLureFisheryText = value ? this.eventLureFisheryText : (string) null; }
		}
		private bool ShouldSerializeeventLureFisheryText() { return eventLureFisheryTextSpecified; }
		private void ReseteventLureFisheryText() { eventLureFisheryTextSpecified = false; }

		/// <summary>
		/// Tag 35 int, the event counterpart of tag 20. The two are independent fields with
		/// separate flags.
		/// </summary>
		private int? _eventNotificationsCriticalTimeInSeconds;
		[global::ProtoBuf.ProtoMember(35, IsRequired = false, Name=@"eventNotificationsCriticalTimeInSeconds", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int eventNotificationsCriticalTimeInSeconds
		{
			get { return _eventNotificationsCriticalTimeInSeconds ?? default(int); }
			set { _eventNotificationsCriticalTimeInSeconds = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool eventNotificationsCriticalTimeInSecondsSpecified
		{
			get { return _eventNotificationsCriticalTimeInSeconds != null; }
			set { if (value == (_eventNotificationsCriticalTimeInSeconds== null)) _eventNotificationsCriticalTimeInSeconds = value ? this.eventNotificationsCriticalTimeInSeconds : (int?) null; }
		}
		private bool ShouldSerializeeventNotificationsCriticalTimeInSeconds() { return eventNotificationsCriticalTimeInSecondsSpecified; }
		private void ReseteventNotificationsCriticalTimeInSeconds() { eventNotificationsCriticalTimeInSecondsSpecified = false; }

		/// <summary>
		/// Tag 36 int. It reads 0 when unset and is written only while
		/// eventNotificationsRadioSilenceSpecified is true.
		/// </summary>
		private int? _eventNotificationsRadioSilence;
		[global::ProtoBuf.ProtoMember(36, IsRequired = false, Name=@"eventNotificationsRadioSilence", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int eventNotificationsRadioSilence
		{
			get { return _eventNotificationsRadioSilence ?? default(int); }
			set { _eventNotificationsRadioSilence = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool eventNotificationsRadioSilenceSpecified
		{
			get { return _eventNotificationsRadioSilence != null; }
			set { if (value == (_eventNotificationsRadioSilence== null)) _eventNotificationsRadioSilence = value ? this.eventNotificationsRadioSilence : (int?) null; }
		}
		private bool ShouldSerializeeventNotificationsRadioSilence() { return eventNotificationsRadioSilenceSpecified; }
		private void ReseteventNotificationsRadioSilence() { eventNotificationsRadioSilenceSpecified = false; }

		/// <summary>
		/// Tag 37 int. Negative values are stored and encoded in ten bytes, like any other negative
		/// int here.
		/// </summary>
		private int? _eventNotificationsRequiredThreshold;
		[global::ProtoBuf.ProtoMember(37, IsRequired = false, Name=@"eventNotificationsRequiredThreshold", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int eventNotificationsRequiredThreshold
		{
			get { return _eventNotificationsRequiredThreshold ?? default(int); }
			set { _eventNotificationsRequiredThreshold = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool eventNotificationsRequiredThresholdSpecified
		{
			get { return _eventNotificationsRequiredThreshold != null; }
			set { if (value == (_eventNotificationsRequiredThreshold== null)) _eventNotificationsRequiredThreshold = value ? this.eventNotificationsRequiredThreshold : (int?) null; }
		}
		private bool ShouldSerializeeventNotificationsRequiredThreshold() { return eventNotificationsRequiredThresholdSpecified; }
		private void ReseteventNotificationsRequiredThreshold() { eventNotificationsRequiredThresholdSpecified = false; }

		/// <summary>
		/// Tag 38 int, the last before tag 39, which is the failedCaughtFishSizes list declared at
		/// the top. The tag number, not the declaration position, identifies a field in encoded
		/// data.
		/// </summary>
		private int? _eventNotificationsTopCount;
		[global::ProtoBuf.ProtoMember(38, IsRequired = false, Name=@"eventNotificationsTopCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int eventNotificationsTopCount
		{
			get { return _eventNotificationsTopCount ?? default(int); }
			set { _eventNotificationsTopCount = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool eventNotificationsTopCountSpecified
		{
			get { return _eventNotificationsTopCount != null; }
			set { if (value == (_eventNotificationsTopCount== null)) _eventNotificationsTopCount = value ? this.eventNotificationsTopCount : (int?) null; }
		}
		private bool ShouldSerializeeventNotificationsTopCount() { return eventNotificationsTopCountSpecified; }
		private void ReseteventNotificationsTopCount() { eventNotificationsTopCountSpecified = false; }

		/// <summary>
		/// Tag 40 string kept as an opaque value. The class neither parses nor checks its contents.
		/// </summary>
		private string _fbGroupLink;
		[global::ProtoBuf.ProtoMember(40, IsRequired = false, Name=@"fbGroupLink", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string fbGroupLink
		{
			get { return _fbGroupLink ?? ""; }
			set { _fbGroupLink = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool fbGroupLinkSpecified
		{
			get { return _fbGroupLink != null; }
			set { if (value == (_fbGroupLink== null)) _fbGroupLink = value ? this.fbGroupLink : (string) null; }
		}
		private bool ShouldSerializefbGroupLink() { return fbGroupLinkSpecified; }
		private void ResetfbGroupLink() { fbGroupLinkSpecified = false; }

		/// <summary>
		/// Tag 41 float with key bytes 0xCD 0x02, always four value bytes when present.
		/// </summary>
		private float? _fishBiteLineTension;
		[global::ProtoBuf.ProtoMember(41, IsRequired = false, Name=@"fishBiteLineTension", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		public float fishBiteLineTension
		{
			get { return _fishBiteLineTension ?? default(float); }
			set { _fishBiteLineTension = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool fishBiteLineTensionSpecified
		{
			get { return _fishBiteLineTension != null; }
			set { if (value == (_fishBiteLineTension== null)) _fishBiteLineTension = value ? this.fishBiteLineTension : (float?) null; }
		}
		private bool ShouldSerializefishBiteLineTension() { return fishBiteLineTensionSpecified; }
		private void ResetfishBiteLineTension() { fishBiteLineTensionSpecified = false; }

		/// <summary>
		/// Tag 42 float, separate from fishBiteLineTension at tag 41. Neither value limits the
		/// other.
		/// </summary>
		private float? _fishBiteLineTensionChange;
		[global::ProtoBuf.ProtoMember(42, IsRequired = false, Name=@"fishBiteLineTensionChange", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		public float fishBiteLineTensionChange
		{
			get { return _fishBiteLineTensionChange ?? default(float); }
			set { _fishBiteLineTensionChange = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool fishBiteLineTensionChangeSpecified
		{
			get { return _fishBiteLineTensionChange != null; }
			set { if (value == (_fishBiteLineTensionChange== null)) _fishBiteLineTensionChange = value ? this.fishBiteLineTensionChange : (float?) null; }
		}
		private bool ShouldSerializefishBiteLineTensionChange() { return fishBiteLineTensionChangeSpecified; }
		private void ResetfishBiteLineTensionChange() { fishBiteLineTensionChangeSpecified = false; }

		/// <summary>
		/// Tag 43 int. It reads 0 when unset, so any comparison against it uses 0 whenever nothing
		/// was sent.
		/// </summary>
		private int? _fishCaughtCountToLog;
		[global::ProtoBuf.ProtoMember(43, IsRequired = false, Name=@"fishCaughtCountToLog", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int fishCaughtCountToLog
		{
			get { return _fishCaughtCountToLog ?? default(int); }
			set { _fishCaughtCountToLog = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool fishCaughtCountToLogSpecified
		{
			get { return _fishCaughtCountToLog != null; }
			set { if (value == (_fishCaughtCountToLog== null)) _fishCaughtCountToLog = value ? this.fishCaughtCountToLog : (int?) null; }
		}
		private bool ShouldSerializefishCaughtCountToLog() { return fishCaughtCountToLogSpecified; }
		private void ResetfishCaughtCountToLog() { fishCaughtCountToLogSpecified = false; }

		/// <summary>
		/// Tag 44 float. It reads 0f when unset, and assigning 0f makes it present.
		/// </summary>
		private float? _fishFlatteningPoint;
		[global::ProtoBuf.ProtoMember(44, IsRequired = false, Name=@"fishFlatteningPoint", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		public float fishFlatteningPoint
		{
			get { return _fishFlatteningPoint ?? default(float); }
			set { _fishFlatteningPoint = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool fishFlatteningPointSpecified
		{
			get { return _fishFlatteningPoint != null; }
			set { if (value == (_fishFlatteningPoint== null)) _fishFlatteningPoint = value ? this.fishFlatteningPoint : (float?) null; }
		}
		private bool ShouldSerializefishFlatteningPoint() { return fishFlatteningPointSpecified; }
		private void ResetfishFlatteningPoint() { fishFlatteningPointSpecified = false; }

		/// <summary>
		/// Tag 45 int, one of two aggression-reduction ints (tags 45 and 49) that are set and
		/// serialized independently.
		/// </summary>
		private int? _fishMediumAgressionReduction;
		[global::ProtoBuf.ProtoMember(45, IsRequired = false, Name=@"fishMediumAgressionReduction", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int fishMediumAgressionReduction
		{
			get { return _fishMediumAgressionReduction ?? default(int); }
			set { _fishMediumAgressionReduction = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool fishMediumAgressionReductionSpecified
		{
			get { return _fishMediumAgressionReduction != null; }
			set { if (value == (_fishMediumAgressionReduction== null)) _fishMediumAgressionReduction = value ? this.fishMediumAgressionReduction : (int?) null; }
		}
		private bool ShouldSerializefishMediumAgressionReduction() { return fishMediumAgressionReductionSpecified; }
		private void ResetfishMediumAgressionReduction() { fishMediumAgressionReductionSpecified = false; }

		/// <summary>
		/// Tag 46 int. Like allowedNameChanges at tag 3, it reads 0 when absent, and the two share
		/// no logic here.
		/// </summary>
		private int? _fishNeededForNameChange;
		[global::ProtoBuf.ProtoMember(46, IsRequired = false, Name=@"fishNeededForNameChange", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int fishNeededForNameChange
		{
			get { return _fishNeededForNameChange ?? default(int); }
			set { _fishNeededForNameChange = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool fishNeededForNameChangeSpecified
		{
			get { return _fishNeededForNameChange != null; }
			set { if (value == (_fishNeededForNameChange== null)) _fishNeededForNameChange = value ? this.fishNeededForNameChange : (int?) null; }
		}
		private bool ShouldSerializefishNeededForNameChange() { return fishNeededForNameChangeSpecified; }
		private void ResetfishNeededForNameChange() { fishNeededForNameChangeSpecified = false; }

		/// <summary>
		/// Tag 48 int. Tag 47, between 46 and 48, belongs to the fishRankInBoosterProbabilities
		/// list near the top.
		/// </summary>
		private int? _fishRecordRankSize;
		[global::ProtoBuf.ProtoMember(48, IsRequired = false, Name=@"fishRecordRankSize", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int fishRecordRankSize
		{
			get { return _fishRecordRankSize ?? default(int); }
			set { _fishRecordRankSize = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool fishRecordRankSizeSpecified
		{
			get { return _fishRecordRankSize != null; }
			set { if (value == (_fishRecordRankSize== null)) _fishRecordRankSize = value ? this.fishRecordRankSize : (int?) null; }
		}
		private bool ShouldSerializefishRecordRankSize() { return fishRecordRankSizeSpecified; }
		private void ResetfishRecordRankSize() { fishRecordRankSizeSpecified = false; }

		/// <summary>
		/// Tag 49 int, companion of tag 45. Clearing one flag leaves the other field untouched.
		/// </summary>
		private int? _fishSmallAgressionReduction;
		[global::ProtoBuf.ProtoMember(49, IsRequired = false, Name=@"fishSmallAgressionReduction", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int fishSmallAgressionReduction
		{
			get { return _fishSmallAgressionReduction ?? default(int); }
			set { _fishSmallAgressionReduction = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool fishSmallAgressionReductionSpecified
		{
			get { return _fishSmallAgressionReduction != null; }
			set { if (value == (_fishSmallAgressionReduction== null)) _fishSmallAgressionReduction = value ? this.fishSmallAgressionReduction : (int?) null; }
		}
		private bool ShouldSerializefishSmallAgressionReduction() { return fishSmallAgressionReductionSpecified; }
		private void ResetfishSmallAgressionReduction() { fishSmallAgressionReductionSpecified = false; }

		/// <summary>
		/// Tag 50 float: five bytes on the wire when set, none when unset.
		/// </summary>
		private float? _fishSpeedInAlbum;
		[global::ProtoBuf.ProtoMember(50, IsRequired = false, Name=@"fishSpeedInAlbum", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		public float fishSpeedInAlbum
		{
			get { return _fishSpeedInAlbum ?? default(float); }
			set { _fishSpeedInAlbum = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool fishSpeedInAlbumSpecified
		{
			get { return _fishSpeedInAlbum != null; }
			set { if (value == (_fishSpeedInAlbum== null)) _fishSpeedInAlbum = value ? this.fishSpeedInAlbum : (float?) null; }
		}
		private bool ShouldSerializefishSpeedInAlbum() { return fishSpeedInAlbumSpecified; }
		private void ResetfishSpeedInAlbum() { fishSpeedInAlbumSpecified = false; }

		/// <summary>
		/// Tag 51 float. An assigned negative value is stored and sent unchanged.
		/// </summary>
		private float? _fishWeightAdded;
		[global::ProtoBuf.ProtoMember(51, IsRequired = false, Name=@"fishWeightAdded", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		public float fishWeightAdded
		{
			get { return _fishWeightAdded ?? default(float); }
			set { _fishWeightAdded = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool fishWeightAddedSpecified
		{
			get { return _fishWeightAdded != null; }
			set { if (value == (_fishWeightAdded== null)) _fishWeightAdded = value ? this.fishWeightAdded : (float?) null; }
		}
		private bool ShouldSerializefishWeightAdded() { return fishWeightAddedSpecified; }
		private void ResetfishWeightAdded() { fishWeightAddedSpecified = false; }

		/// <summary>
		/// Tag 52 MinMaxProto reference, one of three MinMaxProto fields along with nameLength and
		/// timeToCatch. They are separate instances unless a caller assigns the same object to more
		/// than one.
		/// </summary>
		private MinMaxProto _fishingPointsPercentRange;
		[global::ProtoBuf.ProtoMember(52, IsRequired = false, Name=@"fishingPointsPercentRange", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public MinMaxProto fishingPointsPercentRange
		{
			get { return _fishingPointsPercentRange; }
			set { _fishingPointsPercentRange = value; }
		}

		/// <summary>
		/// Tag 53 int. It reads 0 until assigned or decoded.
		/// </summary>
		private int? _fullRewardedCaughtFish;
		[global::ProtoBuf.ProtoMember(53, IsRequired = false, Name=@"fullRewardedCaughtFish", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int fullRewardedCaughtFish
		{
			get { return _fullRewardedCaughtFish ?? default(int); }
			set { _fullRewardedCaughtFish = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool fullRewardedCaughtFishSpecified
		{
			get { return _fullRewardedCaughtFish != null; }
			set { if (value == (_fullRewardedCaughtFish== null)) _fullRewardedCaughtFish = value ? this.fullRewardedCaughtFish : (int?) null; }
		}
		private bool ShouldSerializefullRewardedCaughtFish() { return fullRewardedCaughtFishSpecified; }
		private void ResetfullRewardedCaughtFish() { fullRewardedCaughtFishSpecified = false; }

		/// <summary>
		/// Tag 54 bool. Unset and false both read false, and only
		/// giveTutorialFreeRewardOnRegistrationSpecified tells them apart.
		/// </summary>
		private bool? _giveTutorialFreeRewardOnRegistration;
		[global::ProtoBuf.ProtoMember(54, IsRequired = false, Name=@"giveTutorialFreeRewardOnRegistration", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool giveTutorialFreeRewardOnRegistration
		{
			get { return _giveTutorialFreeRewardOnRegistration ?? default(bool); }
			set { _giveTutorialFreeRewardOnRegistration = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool giveTutorialFreeRewardOnRegistrationSpecified
		{
			get { return _giveTutorialFreeRewardOnRegistration != null; }
			set { if (value == (_giveTutorialFreeRewardOnRegistration== null)) _giveTutorialFreeRewardOnRegistration = value ? this.giveTutorialFreeRewardOnRegistration : (bool?) null; }
		}
		private bool ShouldSerializegiveTutorialFreeRewardOnRegistration() { return giveTutorialFreeRewardOnRegistrationSpecified; }
		private void ResetgiveTutorialFreeRewardOnRegistration() { giveTutorialFreeRewardOnRegistrationSpecified = false; }

		/// <summary>
		/// Tag 56 string. Because of the getter's empty-string fallback, a caller using it as an id
		/// receives "" when the field is absent.
		/// </summary>
		private string _initialFisheryId;
		[global::ProtoBuf.ProtoMember(56, IsRequired = false, Name=@"initialFisheryId", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string initialFisheryId
		{
			get { return _initialFisheryId ?? ""; }
			set { _initialFisheryId = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool initialFisheryIdSpecified
		{
			get { return _initialFisheryId != null; }
			set { if (value == (_initialFisheryId== null)) _initialFisheryId = value ? this.initialFisheryId : (string) null; }
		}
		private bool ShouldSerializeinitialFisheryId() { return initialFisheryIdSpecified; }
		private void ResetinitialFisheryId() { initialFisheryIdSpecified = false; }

		/// <summary>
		/// Tag 58 string, stored without checks and written only while its flag is true.
		/// </summary>
		private string _leagueIdToResetAndTheEndOfSeason;
		[global::ProtoBuf.ProtoMember(58, IsRequired = false, Name=@"leagueIdToResetAndTheEndOfSeason", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string leagueIdToResetAndTheEndOfSeason
		{
			get { return _leagueIdToResetAndTheEndOfSeason ?? ""; }
			set { _leagueIdToResetAndTheEndOfSeason = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool leagueIdToResetAndTheEndOfSeasonSpecified
		{
			get { return _leagueIdToResetAndTheEndOfSeason != null; }
			set { if (value == (_leagueIdToResetAndTheEndOfSeason== null)) _leagueIdToResetAndTheEndOfSeason = value ? this.leagueIdToResetAndTheEndOfSeason : (string) null; }
		}
		private bool ShouldSerializeleagueIdToResetAndTheEndOfSeason() { return leagueIdToResetAndTheEndOfSeasonSpecified; }
		private void ResetleagueIdToResetAndTheEndOfSeason() { leagueIdToResetAndTheEndOfSeasonSpecified = false; }

		/// <summary>
		/// Tag 59 int, the leagueSeason counterpart of tags 20 and 35. All three are independent.
		/// </summary>
		private int? _leagueSeasonNotificationsCriticalTimeInSeconds;
		[global::ProtoBuf.ProtoMember(59, IsRequired = false, Name=@"leagueSeasonNotificationsCriticalTimeInSeconds", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int leagueSeasonNotificationsCriticalTimeInSeconds
		{
			get { return _leagueSeasonNotificationsCriticalTimeInSeconds ?? default(int); }
			set { _leagueSeasonNotificationsCriticalTimeInSeconds = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool leagueSeasonNotificationsCriticalTimeInSecondsSpecified
		{
			get { return _leagueSeasonNotificationsCriticalTimeInSeconds != null; }
			set { if (value == (_leagueSeasonNotificationsCriticalTimeInSeconds== null)) _leagueSeasonNotificationsCriticalTimeInSeconds = value ? this.leagueSeasonNotificationsCriticalTimeInSeconds : (int?) null; }
		}
		private bool ShouldSerializeleagueSeasonNotificationsCriticalTimeInSeconds() { return leagueSeasonNotificationsCriticalTimeInSecondsSpecified; }
		private void ResetleagueSeasonNotificationsCriticalTimeInSeconds() { leagueSeasonNotificationsCriticalTimeInSecondsSpecified = false; }

		/// <summary>
		/// Tag 60 int, flag-controlled like every scalar here.
		/// </summary>
		private int? _leagueSeasonNotificationsRadioSilence;
		[global::ProtoBuf.ProtoMember(60, IsRequired = false, Name=@"leagueSeasonNotificationsRadioSilence", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int leagueSeasonNotificationsRadioSilence
		{
			get { return _leagueSeasonNotificationsRadioSilence ?? default(int); }
			set { _leagueSeasonNotificationsRadioSilence = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool leagueSeasonNotificationsRadioSilenceSpecified
		{
			get { return _leagueSeasonNotificationsRadioSilence != null; }
			set { if (value == (_leagueSeasonNotificationsRadioSilence== null)) _leagueSeasonNotificationsRadioSilence = value ? this.leagueSeasonNotificationsRadioSilence : (int?) null; }
		}
		private bool ShouldSerializeleagueSeasonNotificationsRadioSilence() { return leagueSeasonNotificationsRadioSilenceSpecified; }
		private void ResetleagueSeasonNotificationsRadioSilence() { leagueSeasonNotificationsRadioSilenceSpecified = false; }

		/// <summary>
		/// Tag 61 int, the last of the three leagueSeasonNotifications fields (tags 59 to 61).
		/// </summary>
		private int? _leagueSeasonNotificationsTopCount;
		[global::ProtoBuf.ProtoMember(61, IsRequired = false, Name=@"leagueSeasonNotificationsTopCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int leagueSeasonNotificationsTopCount
		{
			get { return _leagueSeasonNotificationsTopCount ?? default(int); }
			set { _leagueSeasonNotificationsTopCount = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool leagueSeasonNotificationsTopCountSpecified
		{
			get { return _leagueSeasonNotificationsTopCount != null; }
			set { if (value == (_leagueSeasonNotificationsTopCount== null)) _leagueSeasonNotificationsTopCount = value ? this.leagueSeasonNotificationsTopCount : (int?) null; }
		}
		private bool ShouldSerializeleagueSeasonNotificationsTopCount() { return leagueSeasonNotificationsTopCountSpecified; }
		private void ResetleagueSeasonNotificationsTopCount() { leagueSeasonNotificationsTopCountSpecified = false; }

		/// <summary>
		/// Tag 62 float. Because of FixedSize, 1.5f and 0f cost the same four value bytes.
		/// </summary>
		private float? _legendPointBonus;
		[global::ProtoBuf.ProtoMember(62, IsRequired = false, Name=@"legendPointBonus", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		public float legendPointBonus
		{
			get { return _legendPointBonus ?? default(float); }
			set { _legendPointBonus = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool legendPointBonusSpecified
		{
			get { return _legendPointBonus != null; }
			set { if (value == (_legendPointBonus== null)) _legendPointBonus = value ? this.legendPointBonus : (float?) null; }
		}
		private bool ShouldSerializelegendPointBonus() { return legendPointBonusSpecified; }
		private void ResetlegendPointBonus() { legendPointBonusSpecified = false; }

		/// <summary>
		/// Tag 63 float. Its wire identity is the number 63, so the C# name can change without
		/// affecting stored data as long as the tag stays.
		/// </summary>
		private float? _legendTreshold;
		[global::ProtoBuf.ProtoMember(63, IsRequired = false, Name=@"legendTreshold", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		public float legendTreshold
		{
			get { return _legendTreshold ?? default(float); }
			set { _legendTreshold = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool legendTresholdSpecified
		{
			get { return _legendTreshold != null; }
			set { if (value == (_legendTreshold== null)) _legendTreshold = value ? this.legendTreshold : (float?) null; }
		}
		private bool ShouldSerializelegendTreshold() { return legendTresholdSpecified; }
		private void ResetlegendTreshold() { legendTresholdSpecified = false; }

		/// <summary>
		/// Tag 64 int. A value of 3 encodes as key bytes 0x80 0x04 followed by 0x03.
		/// </summary>
		private int? _loginRefuseWindowCount;
		[global::ProtoBuf.ProtoMember(64, IsRequired = false, Name=@"loginRefuseWindowCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int loginRefuseWindowCount
		{
			get { return _loginRefuseWindowCount ?? default(int); }
			set { _loginRefuseWindowCount = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool loginRefuseWindowCountSpecified
		{
			get { return _loginRefuseWindowCount != null; }
			set { if (value == (_loginRefuseWindowCount== null)) _loginRefuseWindowCount = value ? this.loginRefuseWindowCount : (int?) null; }
		}
		private bool ShouldSerializeloginRefuseWindowCount() { return loginRefuseWindowCountSpecified; }
		private void ResetloginRefuseWindowCount() { loginRefuseWindowCountSpecified = false; }

		/// <summary>
		/// Tag 65 float, the first of four fighting and pull-in floats (tags 65 to 68). They are
		/// stored side by side, and no relation between them is enforced.
		/// </summary>
		private float? _maxFightingChange;
		[global::ProtoBuf.ProtoMember(65, IsRequired = false, Name=@"maxFightingChange", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		public float maxFightingChange
		{
			get { return _maxFightingChange ?? default(float); }
			set { _maxFightingChange = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool maxFightingChangeSpecified
		{
			get { return _maxFightingChange != null; }
			set { if (value == (_maxFightingChange== null)) _maxFightingChange = value ? this.maxFightingChange : (float?) null; }
		}
		private bool ShouldSerializemaxFightingChange() { return maxFightingChangeSpecified; }
		private void ResetmaxFightingChange() { maxFightingChangeSpecified = false; }

		/// <summary>
		/// Tag 66 float. It reads 0f when unset.
		/// </summary>
		private float? _maxFightingSpeed;
		[global::ProtoBuf.ProtoMember(66, IsRequired = false, Name=@"maxFightingSpeed", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		public float maxFightingSpeed
		{
			get { return _maxFightingSpeed ?? default(float); }
			set { _maxFightingSpeed = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool maxFightingSpeedSpecified
		{
			get { return _maxFightingSpeed != null; }
			set { if (value == (_maxFightingSpeed== null)) _maxFightingSpeed = value ? this.maxFightingSpeed : (float?) null; }
		}
		private bool ShouldSerializemaxFightingSpeed() { return maxFightingSpeedSpecified; }
		private void ResetmaxFightingSpeed() { maxFightingSpeedSpecified = false; }

		/// <summary>
		/// Tag 67 float. Assignment marks it specified even when the value is 0f.
		/// </summary>
		private float? _maxPullInChange;
		[global::ProtoBuf.ProtoMember(67, IsRequired = false, Name=@"maxPullInChange", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		public float maxPullInChange
		{
			get { return _maxPullInChange ?? default(float); }
			set { _maxPullInChange = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool maxPullInChangeSpecified
		{
			get { return _maxPullInChange != null; }
			set { if (value == (_maxPullInChange== null)) _maxPullInChange = value ? this.maxPullInChange : (float?) null; }
		}
		private bool ShouldSerializemaxPullInChange() { return maxPullInChangeSpecified; }
		private void ResetmaxPullInChange() { maxPullInChangeSpecified = false; }

		/// <summary>
		/// Tag 68 float, independent of maxPullInChange at tag 67.
		/// </summary>
		private float? _maxPullInSpeed;
		[global::ProtoBuf.ProtoMember(68, IsRequired = false, Name=@"maxPullInSpeed", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		public float maxPullInSpeed
		{
			get { return _maxPullInSpeed ?? default(float); }
			set { _maxPullInSpeed = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool maxPullInSpeedSpecified
		{
			get { return _maxPullInSpeed != null; }
			set { if (value == (_maxPullInSpeed== null)) _maxPullInSpeed = value ? this.maxPullInSpeed : (float?) null; }
		}
		private bool ShouldSerializemaxPullInSpeed() { return maxPullInSpeedSpecified; }
		private void ResetmaxPullInSpeed() { maxPullInSpeedSpecified = false; }

		/// <summary>
		/// Tag 69 int. It reads 0 when unset and is written only while its flag is true.
		/// </summary>
		private int? _minChampCaughtFishToGetNotification;
		[global::ProtoBuf.ProtoMember(69, IsRequired = false, Name=@"minChampCaughtFishToGetNotification", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int minChampCaughtFishToGetNotification
		{
			get { return _minChampCaughtFishToGetNotification ?? default(int); }
			set { _minChampCaughtFishToGetNotification = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool minChampCaughtFishToGetNotificationSpecified
		{
			get { return _minChampCaughtFishToGetNotification != null; }
			set { if (value == (_minChampCaughtFishToGetNotification== null)) _minChampCaughtFishToGetNotification = value ? this.minChampCaughtFishToGetNotification : (int?) null; }
		}
		private bool ShouldSerializeminChampCaughtFishToGetNotification() { return minChampCaughtFishToGetNotificationSpecified; }
		private void ResetminChampCaughtFishToGetNotification() { minChampCaughtFishToGetNotificationSpecified = false; }

		/// <summary>
		/// Tag 70 int. It is kept separate from minChampPositionToGetNotification at tag 71 even
		/// though the names are close.
		/// </summary>
		private int? _minChampPositionToGetAnimatedPromotion;
		[global::ProtoBuf.ProtoMember(70, IsRequired = false, Name=@"minChampPositionToGetAnimatedPromotion", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int minChampPositionToGetAnimatedPromotion
		{
			get { return _minChampPositionToGetAnimatedPromotion ?? default(int); }
			set { _minChampPositionToGetAnimatedPromotion = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool minChampPositionToGetAnimatedPromotionSpecified
		{
			get { return _minChampPositionToGetAnimatedPromotion != null; }
			set { if (value == (_minChampPositionToGetAnimatedPromotion== null)) _minChampPositionToGetAnimatedPromotion = value ? this.minChampPositionToGetAnimatedPromotion : (int?) null; }
		}
		private bool ShouldSerializeminChampPositionToGetAnimatedPromotion() { return minChampPositionToGetAnimatedPromotionSpecified; }
		private void ResetminChampPositionToGetAnimatedPromotion() { minChampPositionToGetAnimatedPromotionSpecified = false; }

		/// <summary>
		/// Tag 71 int with key bytes 0xB8 0x04, followed by a varint value.
		/// </summary>
		private int? _minChampPositionToGetNotification;
		[global::ProtoBuf.ProtoMember(71, IsRequired = false, Name=@"minChampPositionToGetNotification", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int minChampPositionToGetNotification
		{
			get { return _minChampPositionToGetNotification ?? default(int); }
			set { _minChampPositionToGetNotification = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool minChampPositionToGetNotificationSpecified
		{
			get { return _minChampPositionToGetNotification != null; }
			set { if (value == (_minChampPositionToGetNotification== null)) _minChampPositionToGetNotification = value ? this.minChampPositionToGetNotification : (int?) null; }
		}
		private bool ShouldSerializeminChampPositionToGetNotification() { return minChampPositionToGetNotificationSpecified; }
		private void ResetminChampPositionToGetNotification() { minChampPositionToGetNotificationSpecified = false; }

		/// <summary>
		/// Tag 72 float. A stored 0.05f comes back as the nearest single-precision value, not
		/// exactly 0.05.
		/// </summary>
		private float? _minFishWeight;
		[global::ProtoBuf.ProtoMember(72, IsRequired = false, Name=@"minFishWeight", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		public float minFishWeight
		{
			get { return _minFishWeight ?? default(float); }
			set { _minFishWeight = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool minFishWeightSpecified
		{
			get { return _minFishWeight != null; }
			set { if (value == (_minFishWeight== null)) _minFishWeight = value ? this.minFishWeight : (float?) null; }
		}
		private bool ShouldSerializeminFishWeight() { return minFishWeightSpecified; }
		private void ResetminFishWeight() { minFishWeightSpecified = false; }

		/// <summary>
		/// Tag 73 MinigameComboProto reference. Null means absent, and decoding into an existing
		/// instance merges into the object already held.
		/// </summary>
		private MinigameComboProto _minigameCombo;
		[global::ProtoBuf.ProtoMember(73, IsRequired = false, Name=@"minigameCombo", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public MinigameComboProto minigameCombo
		{
			get { return _minigameCombo; }
			set { _minigameCombo = value; }
		}

		/// <summary>
		/// Tag 75 float. Tag 74, in between, is the minigameCongratulationTexts list.
		/// </summary>
		private float? _minigameDamage;
		[global::ProtoBuf.ProtoMember(75, IsRequired = false, Name=@"minigameDamage", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		public float minigameDamage
		{
			get { return _minigameDamage ?? default(float); }
			set { _minigameDamage = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool minigameDamageSpecified
		{
			get { return _minigameDamage != null; }
			set { if (value == (_minigameDamage== null)) _minigameDamage = value ? this.minigameDamage : (float?) null; }
		}
		private bool ShouldSerializeminigameDamage() { return minigameDamageSpecified; }
		private void ResetminigameDamage() { minigameDamageSpecified = false; }

		/// <summary>
		/// Tag 76 single float, separate from the minigameDifficulties list at tag 124. Nothing
		/// here derives one from the other.
		/// </summary>
		private float? _minigameDifficulty;
		[global::ProtoBuf.ProtoMember(76, IsRequired = false, Name=@"minigameDifficulty", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		public float minigameDifficulty
		{
			get { return _minigameDifficulty ?? default(float); }
			set { _minigameDifficulty = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool minigameDifficultySpecified
		{
			get { return _minigameDifficulty != null; }
			set { if (value == (_minigameDifficulty== null)) _minigameDifficulty = value ? this.minigameDifficulty : (float?) null; }
		}
		private bool ShouldSerializeminigameDifficulty() { return minigameDifficultySpecified; }
		private void ResetminigameDifficulty() { minigameDifficultySpecified = false; }

		/// <summary>
		/// Tag 77 float. It reads 0f when unset.
		/// </summary>
		private float? _minigameInertia;
		[global::ProtoBuf.ProtoMember(77, IsRequired = false, Name=@"minigameInertia", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		public float minigameInertia
		{
			get { return _minigameInertia ?? default(float); }
			set { _minigameInertia = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool minigameInertiaSpecified
		{
			get { return _minigameInertia != null; }
			set { if (value == (_minigameInertia== null)) _minigameInertia = value ? this.minigameInertia : (float?) null; }
		}
		private bool ShouldSerializeminigameInertia() { return minigameInertiaSpecified; }
		private void ResetminigameInertia() { minigameInertiaSpecified = false; }

		/// <summary>
		/// Tag 78 float, with a premium variant at tag 79. Both are read and written independently,
		/// so setting one leaves the other unset.
		/// </summary>
		private float? _minigameLineMax;
		[global::ProtoBuf.ProtoMember(78, IsRequired = false, Name=@"minigameLineMax", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		public float minigameLineMax
		{
			get { return _minigameLineMax ?? default(float); }
			set { _minigameLineMax = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool minigameLineMaxSpecified
		{
			get { return _minigameLineMax != null; }
			set { if (value == (_minigameLineMax== null)) _minigameLineMax = value ? this.minigameLineMax : (float?) null; }
		}
		private bool ShouldSerializeminigameLineMax() { return minigameLineMaxSpecified; }
		private void ResetminigameLineMax() { minigameLineMaxSpecified = false; }

		/// <summary>
		/// Tag 79 float. When unset it reads 0f; it does not fall back to minigameLineMax.
		/// </summary>
		private float? _minigameLineMaxPremiumGear;
		[global::ProtoBuf.ProtoMember(79, IsRequired = false, Name=@"minigameLineMaxPremiumGear", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		public float minigameLineMaxPremiumGear
		{
			get { return _minigameLineMaxPremiumGear ?? default(float); }
			set { _minigameLineMaxPremiumGear = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool minigameLineMaxPremiumGearSpecified
		{
			get { return _minigameLineMaxPremiumGear != null; }
			set { if (value == (_minigameLineMaxPremiumGear== null)) _minigameLineMaxPremiumGear = value ? this.minigameLineMaxPremiumGear : (float?) null; }
		}
		private bool ShouldSerializeminigameLineMaxPremiumGear() { return minigameLineMaxPremiumGearSpecified; }
		private void ResetminigameLineMaxPremiumGear() { minigameLineMaxPremiumGearSpecified = false; }

		/// <summary>
		/// Tag 80 float, paired by name with tag 81. Nothing here keeps the max at or above the
		/// min.
		/// </summary>
		private float? _minigameMaxTimeToTakeDamage;
		[global::ProtoBuf.ProtoMember(80, IsRequired = false, Name=@"minigameMaxTimeToTakeDamage", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		public float minigameMaxTimeToTakeDamage
		{
			get { return _minigameMaxTimeToTakeDamage ?? default(float); }
			set { _minigameMaxTimeToTakeDamage = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool minigameMaxTimeToTakeDamageSpecified
		{
			get { return _minigameMaxTimeToTakeDamage != null; }
			set { if (value == (_minigameMaxTimeToTakeDamage== null)) _minigameMaxTimeToTakeDamage = value ? this.minigameMaxTimeToTakeDamage : (float?) null; }
		}
		private bool ShouldSerializeminigameMaxTimeToTakeDamage() { return minigameMaxTimeToTakeDamageSpecified; }
		private void ResetminigameMaxTimeToTakeDamage() { minigameMaxTimeToTakeDamageSpecified = false; }

		/// <summary>
		/// Tag 81 float, stored as given.
		/// </summary>
		private float? _minigameMinTimeToTakeDamage;
		[global::ProtoBuf.ProtoMember(81, IsRequired = false, Name=@"minigameMinTimeToTakeDamage", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		public float minigameMinTimeToTakeDamage
		{
			get { return _minigameMinTimeToTakeDamage ?? default(float); }
			set { _minigameMinTimeToTakeDamage = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool minigameMinTimeToTakeDamageSpecified
		{
			get { return _minigameMinTimeToTakeDamage != null; }
			set { if (value == (_minigameMinTimeToTakeDamage== null)) _minigameMinTimeToTakeDamage = value ? this.minigameMinTimeToTakeDamage : (float?) null; }
		}
		private bool ShouldSerializeminigameMinTimeToTakeDamage() { return minigameMinTimeToTakeDamageSpecified; }
		private void ResetminigameMinTimeToTakeDamage() { minigameMinTimeToTakeDamageSpecified = false; }

		/// <summary>
		/// Tag 82 float with key bytes 0x95 0x05, always four value bytes when set.
		/// </summary>
		private float? _minigameWarningWidth;
		[global::ProtoBuf.ProtoMember(82, IsRequired = false, Name=@"minigameWarningWidth", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		public float minigameWarningWidth
		{
			get { return _minigameWarningWidth ?? default(float); }
			set { _minigameWarningWidth = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool minigameWarningWidthSpecified
		{
			get { return _minigameWarningWidth != null; }
			set { if (value == (_minigameWarningWidth== null)) _minigameWarningWidth = value ? this.minigameWarningWidth : (float?) null; }
		}
		private bool ShouldSerializeminigameWarningWidth() { return minigameWarningWidthSpecified; }
		private void ResetminigameWarningWidth() { minigameWarningWidthSpecified = false; }

		/// <summary>
		/// Tag 83 int, unlike the four musicLevel fields after it, which are floats. It reads 0
		/// when absent.
		/// </summary>
		private int? _musicFadeTime;
		[global::ProtoBuf.ProtoMember(83, IsRequired = false, Name=@"musicFadeTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int musicFadeTime
		{
			get { return _musicFadeTime ?? default(int); }
			set { _musicFadeTime = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool musicFadeTimeSpecified
		{
			get { return _musicFadeTime != null; }
			set { if (value == (_musicFadeTime== null)) _musicFadeTime = value ? this.musicFadeTime : (int?) null; }
		}
		private bool ShouldSerializemusicFadeTime() { return musicFadeTimeSpecified; }
		private void ResetmusicFadeTime() { musicFadeTimeSpecified = false; }

		/// <summary>
		/// Tag 84 float, the first of four musicLevel values (tags 84 to 87), each with its own
		/// flag.
		/// </summary>
		private float? _musicLevelFishery;
		[global::ProtoBuf.ProtoMember(84, IsRequired = false, Name=@"musicLevelFishery", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		public float musicLevelFishery
		{
			get { return _musicLevelFishery ?? default(float); }
			set { _musicLevelFishery = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool musicLevelFisherySpecified
		{
			get { return _musicLevelFishery != null; }
			set { if (value == (_musicLevelFishery== null)) _musicLevelFishery = value ? this.musicLevelFishery : (float?) null; }
		}
		private bool ShouldSerializemusicLevelFishery() { return musicLevelFisherySpecified; }
		private void ResetmusicLevelFishery() { musicLevelFisherySpecified = false; }

		/// <summary>
		/// Tag 85 float. It reads 0f when unset.
		/// </summary>
		private float? _musicLevelFishing;
		[global::ProtoBuf.ProtoMember(85, IsRequired = false, Name=@"musicLevelFishing", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		public float musicLevelFishing
		{
			get { return _musicLevelFishing ?? default(float); }
			set { _musicLevelFishing = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool musicLevelFishingSpecified
		{
			get { return _musicLevelFishing != null; }
			set { if (value == (_musicLevelFishing== null)) _musicLevelFishing = value ? this.musicLevelFishing : (float?) null; }
		}
		private bool ShouldSerializemusicLevelFishing() { return musicLevelFishingSpecified; }
		private void ResetmusicLevelFishing() { musicLevelFishingSpecified = false; }

		/// <summary>
		/// Tag 86 float, independent of tag 85.
		/// </summary>
		private float? _musicLevelFishingDuel;
		[global::ProtoBuf.ProtoMember(86, IsRequired = false, Name=@"musicLevelFishingDuel", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		public float musicLevelFishingDuel
		{
			get { return _musicLevelFishingDuel ?? default(float); }
			set { _musicLevelFishingDuel = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool musicLevelFishingDuelSpecified
		{
			get { return _musicLevelFishingDuel != null; }
			set { if (value == (_musicLevelFishingDuel== null)) _musicLevelFishingDuel = value ? this.musicLevelFishingDuel : (float?) null; }
		}
		private bool ShouldSerializemusicLevelFishingDuel() { return musicLevelFishingDuelSpecified; }
		private void ResetmusicLevelFishingDuel() { musicLevelFishingDuelSpecified = false; }

		/// <summary>
		/// Tag 87 float, the last of the musicLevel group.
		/// </summary>
		private float? _musicLevelWindows;
		[global::ProtoBuf.ProtoMember(87, IsRequired = false, Name=@"musicLevelWindows", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		public float musicLevelWindows
		{
			get { return _musicLevelWindows ?? default(float); }
			set { _musicLevelWindows = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool musicLevelWindowsSpecified
		{
			get { return _musicLevelWindows != null; }
			set { if (value == (_musicLevelWindows== null)) _musicLevelWindows = value ? this.musicLevelWindows : (float?) null; }
		}
		private bool ShouldSerializemusicLevelWindows() { return musicLevelWindowsSpecified; }
		private void ResetmusicLevelWindows() { musicLevelWindowsSpecified = false; }

		/// <summary>
		/// Tag 88 MinMaxProto reference. It is null until assigned or decoded, so readers must
		/// null-check it before reading its bounds.
		/// </summary>
		private MinMaxProto _nameLength;
		[global::ProtoBuf.ProtoMember(88, IsRequired = false, Name=@"nameLength", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public MinMaxProto nameLength
		{
			get { return _nameLength; }
			set { _nameLength = value; }
		}

		/// <summary>
		/// Tag 89 int. A negative width would be stored as given and encoded in ten bytes.
		/// </summary>
		private int? _normalDistributionWidth;
		[global::ProtoBuf.ProtoMember(89, IsRequired = false, Name=@"normalDistributionWidth", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int normalDistributionWidth
		{
			get { return _normalDistributionWidth ?? default(int); }
			set { _normalDistributionWidth = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool normalDistributionWidthSpecified
		{
			get { return _normalDistributionWidth != null; }
			set { if (value == (_normalDistributionWidth== null)) _normalDistributionWidth = value ? this.normalDistributionWidth : (int?) null; }
		}
		private bool ShouldSerializenormalDistributionWidth() { return normalDistributionWidthSpecified; }
		private void ResetnormalDistributionWidth() { normalDistributionWidthSpecified = false; }

		/// <summary>
		/// Tag 90 bool. It reads false when unset.
		/// </summary>
		private bool? _outcomeFishingDetailsEnabled;
		[global::ProtoBuf.ProtoMember(90, IsRequired = false, Name=@"outcomeFishingDetailsEnabled", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool outcomeFishingDetailsEnabled
		{
			get { return _outcomeFishingDetailsEnabled ?? default(bool); }
			set { _outcomeFishingDetailsEnabled = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool outcomeFishingDetailsEnabledSpecified
		{
			get { return _outcomeFishingDetailsEnabled != null; }
			set { if (value == (_outcomeFishingDetailsEnabled== null)) _outcomeFishingDetailsEnabled = value ? this.outcomeFishingDetailsEnabled : (bool?) null; }
		}
		private bool ShouldSerializeoutcomeFishingDetailsEnabled() { return outcomeFishingDetailsEnabledSpecified; }
		private void ResetoutcomeFishingDetailsEnabled() { outcomeFishingDetailsEnabledSpecified = false; }

		/// <summary>
		/// Tag 91 float, the first of four pull-in floats (tags 91 to 94), each with a separate
		/// flag.
		/// </summary>
		private float? _pullInLineChange;
		[global::ProtoBuf.ProtoMember(91, IsRequired = false, Name=@"pullInLineChange", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		public float pullInLineChange
		{
			get { return _pullInLineChange ?? default(float); }
			set { _pullInLineChange = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool pullInLineChangeSpecified
		{
			get { return _pullInLineChange != null; }
			set { if (value == (_pullInLineChange== null)) _pullInLineChange = value ? this.pullInLineChange : (float?) null; }
		}
		private bool ShouldSerializepullInLineChange() { return pullInLineChangeSpecified; }
		private void ResetpullInLineChange() { pullInLineChangeSpecified = false; }

		/// <summary>
		/// Tag 92 float: five bytes on the wire when specified, none otherwise.
		/// </summary>
		private float? _pullInLineTension;
		[global::ProtoBuf.ProtoMember(92, IsRequired = false, Name=@"pullInLineTension", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		public float pullInLineTension
		{
			get { return _pullInLineTension ?? default(float); }
			set { _pullInLineTension = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool pullInLineTensionSpecified
		{
			get { return _pullInLineTension != null; }
			set { if (value == (_pullInLineTension== null)) _pullInLineTension = value ? this.pullInLineTension : (float?) null; }
		}
		private bool ShouldSerializepullInLineTension() { return pullInLineTensionSpecified; }
		private void ResetpullInLineTension() { pullInLineTensionSpecified = false; }

		/// <summary>
		/// Tag 93 float. It reads 0f when unset.
		/// </summary>
		private float? _pullInReelChange;
		[global::ProtoBuf.ProtoMember(93, IsRequired = false, Name=@"pullInReelChange", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		public float pullInReelChange
		{
			get { return _pullInReelChange ?? default(float); }
			set { _pullInReelChange = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool pullInReelChangeSpecified
		{
			get { return _pullInReelChange != null; }
			set { if (value == (_pullInReelChange== null)) _pullInReelChange = value ? this.pullInReelChange : (float?) null; }
		}
		private bool ShouldSerializepullInReelChange() { return pullInReelChangeSpecified; }
		private void ResetpullInReelChange() { pullInReelChangeSpecified = false; }

		/// <summary>
		/// Tag 94 float, the last of the pull-in group.
		/// </summary>
		private float? _pullInReelTension;
		[global::ProtoBuf.ProtoMember(94, IsRequired = false, Name=@"pullInReelTension", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		public float pullInReelTension
		{
			get { return _pullInReelTension ?? default(float); }
			set { _pullInReelTension = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool pullInReelTensionSpecified
		{
			get { return _pullInReelTension != null; }
			set { if (value == (_pullInReelTension== null)) _pullInReelTension = value ? this.pullInReelTension : (float?) null; }
		}
		private bool ShouldSerializepullInReelTension() { return pullInReelTensionSpecified; }
		private void ResetpullInReelTension() { pullInReelTensionSpecified = false; }

		/// <summary>
		/// Tag 95 QualityAdaptProto reference. Like the other nested fields it has no flag, and
		/// assigning null is how it is removed.
		/// </summary>
		private QualityAdaptProto _qualityAdapt;
		[global::ProtoBuf.ProtoMember(95, IsRequired = false, Name=@"qualityAdapt", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public QualityAdaptProto qualityAdapt
		{
			get { return _qualityAdapt; }
			set { _qualityAdapt = value; }
		}

		/// <summary>
		/// Tag 96 string, holding the value as given. It reads "" when absent.
		/// </summary>
		private string _rateUsReward;
		[global::ProtoBuf.ProtoMember(96, IsRequired = false, Name=@"rateUsReward", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string rateUsReward
		{
			get { return _rateUsReward ?? ""; }
			set { _rateUsReward = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool rateUsRewardSpecified
		{
			get { return _rateUsReward != null; }
			set { if (value == (_rateUsReward== null)) _rateUsReward = value ? this.rateUsReward : (string) null; }
		}
		private bool ShouldSerializerateUsReward() { return rateUsRewardSpecified; }
		private void ResetrateUsReward() { rateUsRewardSpecified = false; }

		/// <summary>
		/// Tag 97 float. Tag 98, right after it, is the reelTypes list at the top.
		/// </summary>
		private float? _reelTensionImpact;
		[global::ProtoBuf.ProtoMember(97, IsRequired = false, Name=@"reelTensionImpact", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		public float reelTensionImpact
		{
			get { return _reelTensionImpact ?? default(float); }
			set { _reelTensionImpact = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool reelTensionImpactSpecified
		{
			get { return _reelTensionImpact != null; }
			set { if (value == (_reelTensionImpact== null)) _reelTensionImpact = value ? this.reelTensionImpact : (float?) null; }
		}
		private bool ShouldSerializereelTensionImpact() { return reelTensionImpactSpecified; }
		private void ResetreelTensionImpact() { reelTensionImpactSpecified = false; }

		/// <summary>
		/// Tag 99 bool with key bytes 0x98 0x06, then a 0 or 1 byte.
		/// </summary>
		private bool? _reportAdPlacemenetCheck;
		[global::ProtoBuf.ProtoMember(99, IsRequired = false, Name=@"reportAdPlacemenetCheck", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool reportAdPlacemenetCheck
		{
			get { return _reportAdPlacemenetCheck ?? default(bool); }
			set { _reportAdPlacemenetCheck = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool reportAdPlacemenetCheckSpecified
		{
			get { return _reportAdPlacemenetCheck != null; }
			set { if (value == (_reportAdPlacemenetCheck== null)) _reportAdPlacemenetCheck = value ? this.reportAdPlacemenetCheck : (bool?) null; }
		}
		private bool ShouldSerializereportAdPlacemenetCheck() { return reportAdPlacemenetCheckSpecified; }
		private void ResetreportAdPlacemenetCheck() { reportAdPlacemenetCheckSpecified = false; }

		/// <summary>
		/// Tag 100 PriceModelProto reference. It is null when absent from the input.
		/// </summary>
		private PriceModelProto _restartFishingPrice;
		[global::ProtoBuf.ProtoMember(100, IsRequired = false, Name=@"restartFishingPrice", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public PriceModelProto restartFishingPrice
		{
			get { return _restartFishingPrice; }
			set { _restartFishingPrice = value; }
		}

		/// <summary>
		/// Tag 101 bool. It reads false when unset.
		/// </summary>
		private bool? _rewardedAdsEnabled;
		[global::ProtoBuf.ProtoMember(101, IsRequired = false, Name=@"rewardedAdsEnabled", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool rewardedAdsEnabled
		{
			get { return _rewardedAdsEnabled ?? default(bool); }
			set { _rewardedAdsEnabled = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool rewardedAdsEnabledSpecified
		{
			get { return _rewardedAdsEnabled != null; }
			set { if (value == (_rewardedAdsEnabled== null)) _rewardedAdsEnabled = value ? this.rewardedAdsEnabled : (bool?) null; }
		}
		private bool ShouldSerializerewardedAdsEnabled() { return rewardedAdsEnabledSpecified; }
		private void ResetrewardedAdsEnabled() { rewardedAdsEnabledSpecified = false; }

		/// <summary>
		/// Tag 102 string, the first of six rewardedAds strings (tags 102 to 107). Each is stored
		/// as an opaque value and reads "" when absent.
		/// </summary>
		private string _rewardedAdsFishingRewardAdId;
		[global::ProtoBuf.ProtoMember(102, IsRequired = false, Name=@"rewardedAdsFishingRewardAdId", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string rewardedAdsFishingRewardAdId
		{
			get { return _rewardedAdsFishingRewardAdId ?? ""; }
			set { _rewardedAdsFishingRewardAdId = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool rewardedAdsFishingRewardAdIdSpecified
		{
			get { return _rewardedAdsFishingRewardAdId != null; }
			set { if (value == (_rewardedAdsFishingRewardAdId== null)) _rewardedAdsFishingRewardAdId = value ? this.rewardedAdsFishingRewardAdId : (string) null; }
		}
		private bool ShouldSerializerewardedAdsFishingRewardAdId() { return rewardedAdsFishingRewardAdIdSpecified; }
		private void ResetrewardedAdsFishingRewardAdId() { rewardedAdsFishingRewardAdIdSpecified = false; }

		/// <summary>
		/// Tag 103 string, independent of tag 102.
		/// </summary>
		private string _rewardedAdsGearPerkRerollRewardId;
		[global::ProtoBuf.ProtoMember(103, IsRequired = false, Name=@"rewardedAdsGearPerkRerollRewardId", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string rewardedAdsGearPerkRerollRewardId
		{
			get { return _rewardedAdsGearPerkRerollRewardId ?? ""; }
			set { _rewardedAdsGearPerkRerollRewardId = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool rewardedAdsGearPerkRerollRewardIdSpecified
		{
			get { return _rewardedAdsGearPerkRerollRewardId != null; }
			set { if (value == (_rewardedAdsGearPerkRerollRewardId== null)) _rewardedAdsGearPerkRerollRewardId = value ? this.rewardedAdsGearPerkRerollRewardId : (string) null; }
		}
		private bool ShouldSerializerewardedAdsGearPerkRerollRewardId() { return rewardedAdsGearPerkRerollRewardIdSpecified; }
		private void ResetrewardedAdsGearPerkRerollRewardId() { rewardedAdsGearPerkRerollRewardIdSpecified = false; }

		/// <summary>
		/// Tag 104 string. An explicit "" is written; an unset value is not.
		/// </summary>
		private string _rewardedAdsMainScreenRewardId;
		[global::ProtoBuf.ProtoMember(104, IsRequired = false, Name=@"rewardedAdsMainScreenRewardId", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string rewardedAdsMainScreenRewardId
		{
			get { return _rewardedAdsMainScreenRewardId ?? ""; }
			set { _rewardedAdsMainScreenRewardId = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool rewardedAdsMainScreenRewardIdSpecified
		{
			get { return _rewardedAdsMainScreenRewardId != null; }
			set { if (value == (_rewardedAdsMainScreenRewardId== null)) _rewardedAdsMainScreenRewardId = value ? this.rewardedAdsMainScreenRewardId : (string) null; }
		}
		private bool ShouldSerializerewardedAdsMainScreenRewardId() { return rewardedAdsMainScreenRewardIdSpecified; }
		private void ResetrewardedAdsMainScreenRewardId() { rewardedAdsMainScreenRewardIdSpecified = false; }

		/// <summary>
		/// Tag 105 string, stored without checks.
		/// </summary>
		private string _rewardedAdsShoppackAdId;
		[global::ProtoBuf.ProtoMember(105, IsRequired = false, Name=@"rewardedAdsShoppackAdId", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string rewardedAdsShoppackAdId
		{
			get { return _rewardedAdsShoppackAdId ?? ""; }
			set { _rewardedAdsShoppackAdId = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool rewardedAdsShoppackAdIdSpecified
		{
			get { return _rewardedAdsShoppackAdId != null; }
			set { if (value == (_rewardedAdsShoppackAdId== null)) _rewardedAdsShoppackAdId = value ? this.rewardedAdsShoppackAdId : (string) null; }
		}
		private bool ShouldSerializerewardedAdsShoppackAdId() { return rewardedAdsShoppackAdIdSpecified; }
		private void ResetrewardedAdsShoppackAdId() { rewardedAdsShoppackAdIdSpecified = false; }

		/// <summary>
		/// Tag 106 string, with its own flag.
		/// </summary>
		private string _rewardedAdsTimedBoosterAdId;
		[global::ProtoBuf.ProtoMember(106, IsRequired = false, Name=@"rewardedAdsTimedBoosterAdId", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string rewardedAdsTimedBoosterAdId
		{
			get { return _rewardedAdsTimedBoosterAdId ?? ""; }
			set { _rewardedAdsTimedBoosterAdId = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool rewardedAdsTimedBoosterAdIdSpecified
		{
			get { return _rewardedAdsTimedBoosterAdId != null; }
			set { if (value == (_rewardedAdsTimedBoosterAdId== null)) _rewardedAdsTimedBoosterAdId = value ? this.rewardedAdsTimedBoosterAdId : (string) null; }
		}
		private bool ShouldSerializerewardedAdsTimedBoosterAdId() { return rewardedAdsTimedBoosterAdIdSpecified; }
		private void ResetrewardedAdsTimedBoosterAdId() { rewardedAdsTimedBoosterAdIdSpecified = false; }

		/// <summary>
		/// Tag 107 string, the last of the rewardedAds group.
		/// </summary>
		private string _rewardedAdsTimedBoosterSpeedUpAdId;
		[global::ProtoBuf.ProtoMember(107, IsRequired = false, Name=@"rewardedAdsTimedBoosterSpeedUpAdId", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string rewardedAdsTimedBoosterSpeedUpAdId
		{
			get { return _rewardedAdsTimedBoosterSpeedUpAdId ?? ""; }
			set { _rewardedAdsTimedBoosterSpeedUpAdId = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool rewardedAdsTimedBoosterSpeedUpAdIdSpecified
		{
			get { return _rewardedAdsTimedBoosterSpeedUpAdId != null; }
			set { if (value == (_rewardedAdsTimedBoosterSpeedUpAdId== null)) _rewardedAdsTimedBoosterSpeedUpAdId = value ? this.rewardedAdsTimedBoosterSpeedUpAdId : (string) null; }
		}
		private bool ShouldSerializerewardedAdsTimedBoosterSpeedUpAdId() { return rewardedAdsTimedBoosterSpeedUpAdIdSpecified; }
		private void ResetrewardedAdsTimedBoosterSpeedUpAdId() { rewardedAdsTimedBoosterSpeedUpAdIdSpecified = false; }

		/// <summary>
		/// Tag 108 int, used as stored. It reads 0 when absent.
		/// </summary>
		private int? _rodoWindowLevel;
		[global::ProtoBuf.ProtoMember(108, IsRequired = false, Name=@"rodoWindowLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int rodoWindowLevel
		{
			get { return _rodoWindowLevel ?? default(int); }
			set { _rodoWindowLevel = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool rodoWindowLevelSpecified
		{
			get { return _rodoWindowLevel != null; }
			set { if (value == (_rodoWindowLevel== null)) _rodoWindowLevel = value ? this.rodoWindowLevel : (int?) null; }
		}
		private bool ShouldSerializerodoWindowLevel() { return rodoWindowLevelSpecified; }
		private void ResetrodoWindowLevel() { rodoWindowLevelSpecified = false; }

		/// <summary>
		/// Tag 109 bool, separate from rodoWindowLevel at tag 108, so one may be present without
		/// the other.
		/// </summary>
		private bool? _showRodoWindow;
		[global::ProtoBuf.ProtoMember(109, IsRequired = false, Name=@"showRodoWindow", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool showRodoWindow
		{
			get { return _showRodoWindow ?? default(bool); }
			set { _showRodoWindow = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool showRodoWindowSpecified
		{
			get { return _showRodoWindow != null; }
			set { if (value == (_showRodoWindow== null)) _showRodoWindow = value ? this.showRodoWindow : (bool?) null; }
		}
		private bool ShouldSerializeshowRodoWindow() { return showRodoWindowSpecified; }
		private void ResetshowRodoWindow() { showRodoWindowSpecified = false; }

		/// <summary>
		/// Tag 110 string. It reads "" when absent.
		/// </summary>
		private string _startingPlayerValuesId;
		[global::ProtoBuf.ProtoMember(110, IsRequired = false, Name=@"startingPlayerValuesId", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string startingPlayerValuesId
		{
			get { return _startingPlayerValuesId ?? ""; }
			set { _startingPlayerValuesId = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool startingPlayerValuesIdSpecified
		{
			get { return _startingPlayerValuesId != null; }
			set { if (value == (_startingPlayerValuesId== null)) _startingPlayerValuesId = value ? this.startingPlayerValuesId : (string) null; }
		}
		private bool ShouldSerializestartingPlayerValuesId() { return startingPlayerValuesIdSpecified; }
		private void ResetstartingPlayerValuesId() { startingPlayerValuesIdSpecified = false; }

		/// <summary>
		/// Tag 111 float. A negative value is stored as given.
		/// </summary>
		private float? _stdDeviance;
		[global::ProtoBuf.ProtoMember(111, IsRequired = false, Name=@"stdDeviance", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		public float stdDeviance
		{
			get { return _stdDeviance ?? default(float); }
			set { _stdDeviance = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool stdDevianceSpecified
		{
			get { return _stdDeviance != null; }
			set { if (value == (_stdDeviance== null)) _stdDeviance = value ? this.stdDeviance : (float?) null; }
		}
		private bool ShouldSerializestdDeviance() { return stdDevianceSpecified; }
		private void ResetstdDeviance() { stdDevianceSpecified = false; }

		/// <summary>
		/// Tag 112 string, kept verbatim.
		/// </summary>
		private string _telegraLink;
		[global::ProtoBuf.ProtoMember(112, IsRequired = false, Name=@"telegraLink", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string telegraLink
		{
			get { return _telegraLink ?? ""; }
			set { _telegraLink = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool telegraLinkSpecified
		{
			get { return _telegraLink != null; }
			set { if (value == (_telegraLink== null)) _telegraLink = value ? this.telegraLink : (string) null; }
		}
		private bool ShouldSerializetelegraLink() { return telegraLinkSpecified; }
		private void ResettelegraLink() { telegraLinkSpecified = false; }

		/// <summary>
		/// Tag 113 MinMaxProto reference. It is null until set or decoded.
		/// </summary>
		private MinMaxProto _timeToCatch;
		[global::ProtoBuf.ProtoMember(113, IsRequired = false, Name=@"timeToCatch", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public MinMaxProto timeToCatch
		{
			get { return _timeToCatch; }
			set { _timeToCatch = value; }
		}

		/// <summary>
		/// Tag 114 int. It reads 0 when unset.
		/// </summary>
		private int? _timeToTickBeforeDuelEnd;
		[global::ProtoBuf.ProtoMember(114, IsRequired = false, Name=@"timeToTickBeforeDuelEnd", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int timeToTickBeforeDuelEnd
		{
			get { return _timeToTickBeforeDuelEnd ?? default(int); }
			set { _timeToTickBeforeDuelEnd = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool timeToTickBeforeDuelEndSpecified
		{
			get { return _timeToTickBeforeDuelEnd != null; }
			set { if (value == (_timeToTickBeforeDuelEnd== null)) _timeToTickBeforeDuelEnd = value ? this.timeToTickBeforeDuelEnd : (int?) null; }
		}
		private bool ShouldSerializetimeToTickBeforeDuelEnd() { return timeToTickBeforeDuelEndSpecified; }
		private void ResettimeToTickBeforeDuelEnd() { timeToTickBeforeDuelEndSpecified = false; }

		/// <summary>
		/// Tag 115 int, written only while its flag is true.
		/// </summary>
		private int? _timedBoosterNotificationTime;
		[global::ProtoBuf.ProtoMember(115, IsRequired = false, Name=@"timedBoosterNotificationTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int timedBoosterNotificationTime
		{
			get { return _timedBoosterNotificationTime ?? default(int); }
			set { _timedBoosterNotificationTime = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool timedBoosterNotificationTimeSpecified
		{
			get { return _timedBoosterNotificationTime != null; }
			set { if (value == (_timedBoosterNotificationTime== null)) _timedBoosterNotificationTime = value ? this.timedBoosterNotificationTime : (int?) null; }
		}
		private bool ShouldSerializetimedBoosterNotificationTime() { return timedBoosterNotificationTimeSpecified; }
		private void ResettimedBoosterNotificationTime() { timedBoosterNotificationTimeSpecified = false; }

		/// <summary>
		/// Tag 116 int. It reads 0 when not sent.
		/// </summary>
		private int? _tutorialFishingCount;
		[global::ProtoBuf.ProtoMember(116, IsRequired = false, Name=@"tutorialFishingCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int tutorialFishingCount
		{
			get { return _tutorialFishingCount ?? default(int); }
			set { _tutorialFishingCount = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool tutorialFishingCountSpecified
		{
			get { return _tutorialFishingCount != null; }
			set { if (value == (_tutorialFishingCount== null)) _tutorialFishingCount = value ? this.tutorialFishingCount : (int?) null; }
		}
		private bool ShouldSerializetutorialFishingCount() { return tutorialFishingCountSpecified; }
		private void ResettutorialFishingCount() { tutorialFishingCountSpecified = false; }

		/// <summary>
		/// Tag 117 float. It reads 0f when unset.
		/// </summary>
		private float? _velocityAgressionModifier;
		[global::ProtoBuf.ProtoMember(117, IsRequired = false, Name=@"velocityAgressionModifier", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		public float velocityAgressionModifier
		{
			get { return _velocityAgressionModifier ?? default(float); }
			set { _velocityAgressionModifier = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool velocityAgressionModifierSpecified
		{
			get { return _velocityAgressionModifier != null; }
			set { if (value == (_velocityAgressionModifier== null)) _velocityAgressionModifier = value ? this.velocityAgressionModifier : (float?) null; }
		}
		private bool ShouldSerializevelocityAgressionModifier() { return velocityAgressionModifierSpecified; }
		private void ResetvelocityAgressionModifier() { velocityAgressionModifierSpecified = false; }

		/// <summary>
		/// Tag 118 float, stored as given.
		/// </summary>
		private float? _veryBigFishModifier;
		[global::ProtoBuf.ProtoMember(118, IsRequired = false, Name=@"veryBigFishModifier", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		public float veryBigFishModifier
		{
			get { return _veryBigFishModifier ?? default(float); }
			set { _veryBigFishModifier = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool veryBigFishModifierSpecified
		{
			get { return _veryBigFishModifier != null; }
			set { if (value == (_veryBigFishModifier== null)) _veryBigFishModifier = value ? this.veryBigFishModifier : (float?) null; }
		}
		private bool ShouldSerializeveryBigFishModifier() { return veryBigFishModifierSpecified; }
		private void ResetveryBigFishModifier() { veryBigFishModifierSpecified = false; }

		/// <summary>
		/// Tag 119 float: four value bytes when set.
		/// </summary>
		private float? _waitMaxTime;
		[global::ProtoBuf.ProtoMember(119, IsRequired = false, Name=@"waitMaxTime", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		public float waitMaxTime
		{
			get { return _waitMaxTime ?? default(float); }
			set { _waitMaxTime = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool waitMaxTimeSpecified
		{
			get { return _waitMaxTime != null; }
			set { if (value == (_waitMaxTime== null)) _waitMaxTime = value ? this.waitMaxTime : (float?) null; }
		}
		private bool ShouldSerializewaitMaxTime() { return waitMaxTimeSpecified; }
		private void ResetwaitMaxTime() { waitMaxTimeSpecified = false; }

		/// <summary>
		/// Tag 120 float with key bytes 0xC5 0x07.
		/// </summary>
		private float? _weightRangeFail;
		[global::ProtoBuf.ProtoMember(120, IsRequired = false, Name=@"weightRangeFail", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		public float weightRangeFail
		{
			get { return _weightRangeFail ?? default(float); }
			set { _weightRangeFail = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool weightRangeFailSpecified
		{
			get { return _weightRangeFail != null; }
			set { if (value == (_weightRangeFail== null)) _weightRangeFail = value ? this.weightRangeFail : (float?) null; }
		}
		private bool ShouldSerializeweightRangeFail() { return weightRangeFailSpecified; }
		private void ResetweightRangeFail() { weightRangeFailSpecified = false; }

		/// <summary>
		/// Tag 121 int. It is declared after tag 120 and before the lists at 124 and 125; the tag,
		/// not the position, is what encoded data refers to.
		/// </summary>
		private int? _defaultDeadmanTime;
		[global::ProtoBuf.ProtoMember(121, IsRequired = false, Name=@"defaultDeadmanTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int defaultDeadmanTime
		{
			get { return _defaultDeadmanTime ?? default(int); }
			set { _defaultDeadmanTime = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool defaultDeadmanTimeSpecified
		{
			get { return _defaultDeadmanTime != null; }
			set { if (value == (_defaultDeadmanTime== null)) _defaultDeadmanTime = value ? this.defaultDeadmanTime : (int?) null; }
		}
		private bool ShouldSerializedefaultDeadmanTime() { return defaultDeadmanTimeSpecified; }
		private void ResetdefaultDeadmanTime() { defaultDeadmanTimeSpecified = false; }

		/// <summary>
		/// Tag 122 AssetBundleEntryProto reference. It is null when absent, like the icons at tags
		/// 1 and 33.
		/// </summary>
		private AssetBundleEntryProto _mainscreenIconAssetBundleEntry;
		[global::ProtoBuf.ProtoMember(122, IsRequired = false, Name=@"mainscreenIconAssetBundleEntry", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public AssetBundleEntryProto mainscreenIconAssetBundleEntry
		{
			get { return _mainscreenIconAssetBundleEntry; }
			set { _mainscreenIconAssetBundleEntry = value; }
		}

		/// <summary>
		/// Tag 123 float, alongside buttonReelTypeSpeed at tag 11. Nothing keeps the two in step.
		/// </summary>
		private float? _mobileReelTypeSpeed;
		[global::ProtoBuf.ProtoMember(123, IsRequired = false, Name=@"mobileReelTypeSpeed", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		public float mobileReelTypeSpeed
		{
			get { return _mobileReelTypeSpeed ?? default(float); }
			set { _mobileReelTypeSpeed = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool mobileReelTypeSpeedSpecified
		{
			get { return _mobileReelTypeSpeed != null; }
			set { if (value == (_mobileReelTypeSpeed== null)) _mobileReelTypeSpeed = value ? this.mobileReelTypeSpeed : (float?) null; }
		}
		private bool ShouldSerializemobileReelTypeSpeed() { return mobileReelTypeSpeedSpecified; }
		private void ResetmobileReelTypeSpeed() { mobileReelTypeSpeedSpecified = false; }

		/// <summary>
		/// Tag 124 list of DifficultyProto, with key bytes 0xE2 0x07 per element. It is filled in
		/// place on decode, so reading into an existing object appends to its entries.
		/// </summary>
		private readonly global::System.Collections.Generic.List<DifficultyProto> _minigameDifficulties = new global::System.Collections.Generic.List<DifficultyProto>();
		[global::ProtoBuf.ProtoMember(124, Name = "minigameDifficulties", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<DifficultyProto> minigameDifficulties
		{
			get { return _minigameDifficulties; }
		}
	
		/// <summary>
		/// Tag 125 list of ReelTypeSpeedProto, with key bytes 0xEA 0x07 per element. It is separate
		/// from the single buttonReelTypeSpeed at tag 11.
		/// </summary>
		private readonly global::System.Collections.Generic.List<ReelTypeSpeedProto> _buttonReelTypeSpeeds = new global::System.Collections.Generic.List<ReelTypeSpeedProto>();
		[global::ProtoBuf.ProtoMember(125, Name = "buttonReelTypeSpeeds", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<ReelTypeSpeedProto> buttonReelTypeSpeeds
		{
			get { return _buttonReelTypeSpeeds; }
		}

		/// <summary>
		/// Tag 126 int. It reads 0 when unset.
		/// </summary>
		private int? _minRam;
		[global::ProtoBuf.ProtoMember(126, IsRequired = false, Name=@"minRam", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int minRam
		{
			get { return _minRam ?? default(int); }
			set { _minRam = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool minRamSpecified
		{
			get { return _minRam != null; }
			set { if (value == (_minRam== null)) _minRam = value ? this.minRam : (int?) null; }
		}
		private bool ShouldSerializeminRam() { return minRamSpecified; }
		private void ResetminRam() { minRamSpecified = false; }

		/// <summary>
		/// Tag 127 string. It reads "" when absent.
		/// </summary>
		private string _instagramLink;
		[global::ProtoBuf.ProtoMember(127, IsRequired = false, Name=@"instagramLink", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string instagramLink
		{
			get { return _instagramLink ?? ""; }
			set { _instagramLink = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool instagramLinkSpecified
		{
			get { return _instagramLink != null; }
			set { if (value == (_instagramLink== null)) _instagramLink = value ? this.instagramLink : (string) null; }
		}
		private bool ShouldSerializeinstagramLink() { return instagramLinkSpecified; }
		private void ResetinstagramLink() { instagramLinkSpecified = false; }

		/// <summary>
		/// Tag 128 float with key bytes 0x85 0x08.
		/// </summary>
		private float? _criticalStrikeChanceScoringFactor;
		[global::ProtoBuf.ProtoMember(128, IsRequired = false, Name=@"criticalStrikeChanceScoringFactor", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		public float criticalStrikeChanceScoringFactor
		{
			get { return _criticalStrikeChanceScoringFactor ?? default(float); }
			set { _criticalStrikeChanceScoringFactor = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool criticalStrikeChanceScoringFactorSpecified
		{
			get { return _criticalStrikeChanceScoringFactor != null; }
			set { if (value == (_criticalStrikeChanceScoringFactor== null)) _criticalStrikeChanceScoringFactor = value ? this.criticalStrikeChanceScoringFactor : (float?) null; }
		}
		private bool ShouldSerializecriticalStrikeChanceScoringFactor() { return criticalStrikeChanceScoringFactorSpecified; }
		private void ResetcriticalStrikeChanceScoringFactor() { criticalStrikeChanceScoringFactorSpecified = false; }

		/// <summary>
		/// Tag 129 float, the highest tag declared here, with key bytes 0x8D 0x08.
		/// </summary>
		private float? _comboBonusScoringFactor;
		[global::ProtoBuf.ProtoMember(129, IsRequired = false, Name=@"comboBonusScoringFactor", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		public float comboBonusScoringFactor
		{
			get { return _comboBonusScoringFactor ?? default(float); }
			set { _comboBonusScoringFactor = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool comboBonusScoringFactorSpecified
		{
			get { return _comboBonusScoringFactor != null; }
			set { if (value == (_comboBonusScoringFactor== null)) _comboBonusScoringFactor = value ? this.comboBonusScoringFactor : (float?) null; }
		}
		private bool ShouldSerializecomboBonusScoringFactor() { return comboBonusScoringFactorSpecified; }
		private void ResetcomboBonusScoringFactor() { comboBonusScoringFactorSpecified = false; }

		/// <summary>
		/// Created lazily to hold fields whose tag matches no member here. It stays null until
		/// protobuf-net meets such a field or asks for it, so an object without unknown data keeps
		/// no buffer.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		/// <summary>
		/// Explicit interface implementation, so it is reachable only through an IExtensible
		/// reference. Extensible.GetExtensionObject creates a new extension and stores it in the
		/// field only when createIfMissing is true; with false it returns the current value, which
		/// may be null.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
		#endregion

	}

}

#pragma warning restore 1591, 0612
