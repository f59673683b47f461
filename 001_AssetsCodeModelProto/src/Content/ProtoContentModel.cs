/*
 * Defines the protobuf-net contract classes for catalog content: a tutorial definition, a
 * start/duration pair, an amount/probability pair, a gear upgrade entry, an inbox message and an
 * asset-bundle variant. Each optional scalar is kept in a nullable backing field in which null
 * means the field is absent. Its public getter turns absence into "" for strings or the type
 * default for numbers and booleans, and a paired Specified property reads or clears that presence.
 * The private ShouldSerialize and Reset methods expose the same flag to serializers, so only
 * fields that were set are written. Repeated fields are read-only lists that the deserializer
 * fills in place, and extensionObject keeps any unknown fields across a round trip.
 */
namespace Assets.Code.Model.Proto.Content {

	/// <summary>
	/// Rules:
	/// 1) Only contains content/catalogs. These objects can not be changed by a user.
	/// 2) Contains no Player Data (stats, profiles, mission status, ect)
	/// </summary>

	using System;
	using System.Collections.Generic;
	using System.ComponentModel;
	using ProtoBuf;

	/// <summary>
	/// The contract Name fixes the message name on the wire and in schemas. The ProtoMember tag
	/// numbers below identify each field in encoded data, so renumbering or reusing a tag breaks
	/// data that was already written.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"TutorialMsg")]
	public class TutorialMsg : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Backing fields for the optional scalars; null or an empty nullable means the field was
		/// not present in the data or was never assigned.
		/// </summary>
		private string _afterPlayerState = null;
		private bool? _chooseFishAfterCastButton = default(bool?);
		private bool? _forceFinish = default(bool?);
		private string _id = null;
		private bool? _showAllHands = default(bool?);
		private string _skipStep = null;
		private bool? _startOnRegister = default(bool?);
		private TutorialChampionshipMsg _tutorialChampionship = null;
		private int? _version = default(int?);
		/// <summary>
		/// Readonly and created up front, so steps is never null; deserialization appends to this
		/// same instance instead of replacing it.
		/// </summary>
		private readonly List<TutorialStepMsg> _steps = new List<TutorialStepMsg>();
		/// <summary>
		/// Created lazily through GetExtensionObject and left null until unknown fields arrive or
		/// something asks for it with createIfMissing.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;

		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"afterPlayerState", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string afterPlayerState
		{
			// Absence reads as "", so an empty string and a missing value look the same here;
			// afterPlayerStateSpecified is the only way to tell them apart.
			get { return _afterPlayerState == null ? "" : _afterPlayerState; }
			set { _afterPlayerState = value; }
		}

		/// <summary>
		/// XmlIgnore keeps the flag from appearing as its own XML element, and Browsable(false)
		/// hides it from property grids; it exists only to report and clear presence.
		/// </summary>
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool afterPlayerStateSpecified
		{
			get { return _afterPlayerState != null; }
			// Only acts when the requested state differs from the current one. For example,
			// setting true while the field is null stores the getter's result, "", so the field
			// then counts as present and is written as empty. Setting false while it holds "abc"
			// makes it null, and setting true while it holds "abc" keeps "abc".
			set { if (value == (_afterPlayerState == null)) _afterPlayerState = value ? afterPlayerState : (string)null; }
		}

		/// <summary>
		/// Serializers look these methods up by name: field 1 is written only while present, and
		/// Reset clears it back to absent through the Specified setter.
		/// </summary>
		private bool ShouldSerializeafterPlayerState() { return afterPlayerStateSpecified; }
		private void ResetafterPlayerState() { afterPlayerStateSpecified = false; }

		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"chooseFishAfterCastButton", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool chooseFishAfterCastButton
		{
			// Absence reads as false; check chooseFishAfterCastButtonSpecified to tell an explicit
			// false from an unset value.
			get { return _chooseFishAfterCastButton ?? default(bool); }
			set { _chooseFishAfterCastButton = value; }
		}

		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool chooseFishAfterCastButtonSpecified
		{
			get { return _chooseFishAfterCastButton != null; }
			// Marking an absent flag as specified stores false, so the field is then written as an
			// explicit false rather than being omitted.
			set { if (value == (_chooseFishAfterCastButton == null)) _chooseFishAfterCastButton = value ? chooseFishAfterCastButton : (bool?)null; }
		}

		private bool ShouldSerializechooseFishAfterCastButton() { return chooseFishAfterCastButtonSpecified; }
		private void ResetchooseFishAfterCastButton() { chooseFishAfterCastButtonSpecified = false; }

		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"forceFinish", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool forceFinish
		{
			// Any assignment, including false, marks the field as present; only
			// forceFinishSpecified = false or Reset makes it absent again.
			get { return _forceFinish ?? default(bool); }
			set { _forceFinish = value; }
		}

		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool forceFinishSpecified
		{
			get { return _forceFinish != null; }
			set { if (value == (_forceFinish == null)) _forceFinish = value ? forceFinish : (bool?)null; }
		}

		private bool ShouldSerializeforceFinish() { return forceFinishSpecified; }
		private void ResetforceFinish() { forceFinishSpecified = false; }

		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string id
		{
			// Declared at tag 4 even though other messages here use other tags for their id; the
			// tag number, not the name, decides where the value is read from.
			get { return _id == null ? "" : _id; }
			set { _id = value; }
		}

		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool idSpecified
		{
			get { return _id != null; }
			set { if (value == (_id == null)) _id = value ? id : (string)null; }
		}

		private bool ShouldSerializeid() { return idSpecified; }
		private void Resetid() { idSpecified = false; }

		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"showAllHands", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool showAllHands
		{
			get { return _showAllHands ?? default(bool); }
			set { _showAllHands = value; }
		}

		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool showAllHandsSpecified
		{
			get { return _showAllHands != null; }
			set { if (value == (_showAllHands == null)) _showAllHands = value ? showAllHands : (bool?)null; }
		}

		private bool ShouldSerializeshowAllHands() { return showAllHandsSpecified; }
		private void ResetshowAllHands() { showAllHandsSpecified = false; }

		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"skipStep", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string skipStep
		{
			// Same empty-string fallback as the other strings, so a missing skipStep and an empty
			// one both read as "".
			get { return _skipStep == null ? "" : _skipStep; }
			set { _skipStep = value; }
		}

		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool skipStepSpecified
		{
			get { return _skipStep != null; }
			set { if (value == (_skipStep == null)) _skipStep = value ? skipStep : (string)null; }
		}

		private bool ShouldSerializeskipStep() { return skipStepSpecified; }
		private void ResetskipStep() { skipStepSpecified = false; }

		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"startOnRegister", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool startOnRegister
		{
			get { return _startOnRegister ?? default(bool); }
			set { _startOnRegister = value; }
		}

		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool startOnRegisterSpecified
		{
			get { return _startOnRegister != null; }
			set { if (value == (_startOnRegister == null)) _startOnRegister = value ? startOnRegister : (bool?)null; }
		}

		private bool ShouldSerializestartOnRegister() { return startOnRegisterSpecified; }
		private void ResetstartOnRegister() { startOnRegisterSpecified = false; }

		/// <summary>
		/// A repeated field with no setter and no Specified flag; an empty list writes nothing, and
		/// each incoming element is added to the existing list.
		/// </summary>
		[global::ProtoBuf.ProtoMember(8, Name = @"steps", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<TutorialStepMsg> steps
		{
			get { return _steps; }
		}

		/// <summary>
		/// A nested message that is tracked by reference rather than by a Specified flag: null
		/// means absent, and DefaultValue(null) marks null as the value not to write.
		/// </summary>
		[global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = @"tutorialChampionship", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public TutorialChampionshipMsg tutorialChampionship
		{
			get { return _tutorialChampionship; }
			set { _tutorialChampionship = value; }
		}

		/// <summary>
		/// TwosComplement stores the int as a plain varint; small non-negative values take one or
		/// two bytes, while any negative value takes ten.
		/// </summary>
		[global::ProtoBuf.ProtoMember(10, IsRequired = false, Name = @"version", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int version
		{
			get { return _version ?? default(int); }
			set { _version = value; }
		}

		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool versionSpecified
		{
			get { return _version != null; }
			// Setting true on an absent version stores 0, so the field is then written as an
			// explicit 0.
			set { if (value == (_version == null)) _version = value ? version : (int?)null; }
		}

		private bool ShouldSerializeversion() { return versionSpecified; }
		private void Resetversion() { versionSpecified = false; }
		/// <summary>
		/// Explicit IExtensible implementation that passes the backing field by ref, so the helper
		/// can create the extension store on first use and assign it back to this instance.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	/// <summary>
	/// Holds two optional ints whose presence is tracked separately, so a range can carry a start
	/// without a duration or the other way round.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"StartDurationRangeMsg")]
	public class StartDurationRangeMsg : global::ProtoBuf.IExtensible
	{
		private int? _duration = default(int?);
		private int? _start = default(int?);
		private global::ProtoBuf.IExtension extensionObject;

		/// <summary>
		/// duration is declared as tag 1 and start as tag 2; the wire order follows these tags, not
		/// the order the names suggest.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"duration", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int duration
		{
			get { return _duration ?? default(int); }
			set { _duration = value; }
		}

		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool durationSpecified
		{
			get { return _duration != null; }
			// Example: on a fresh instance, durationSpecified = true stores 0, so duration is
			// written as 0 instead of being left out.
			set { if (value == (_duration == null)) _duration = value ? duration : (int?)null; }
		}

		private bool ShouldSerializeduration() { return durationSpecified; }
		private void Resetduration() { durationSpecified = false; }

		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"start", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int start
		{
			// An unset start reads as 0, the same as an explicit 0; use startSpecified to tell
			// them apart.
			get { return _start ?? default(int); }
			set { _start = value; }
		}

		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool startSpecified
		{
			get { return _start != null; }
			set { if (value == (_start == null)) _start = value ? start : (int?)null; }
		}

		private bool ShouldSerializestart() { return startSpecified; }
		private void Resetstart() { startSpecified = false; }
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	/// <summary>
	/// Pairs an int amount with a float probability; both are optional, so either can be present
	/// alone.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"AmountProbabilityPairMsg")]
	public class AmountProbabilityPairMsg : global::ProtoBuf.IExtensible
	{
		private int? _amount = default(int?);
		private float? _probability = default(float?);
		private global::ProtoBuf.IExtension extensionObject;

		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"amount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int amount
		{
			get { return _amount ?? default(int); }
			set { _amount = value; }
		}

		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool amountSpecified
		{
			get { return _amount != null; }
			set { if (value == (_amount == null)) _amount = value ? amount : (int?)null; }
		}

		private bool ShouldSerializeamount() { return amountSpecified; }
		private void Resetamount() { amountSpecified = false; }

		/// <summary>
		/// FixedSize writes the float as a 4-byte fixed32 value, so it always takes four bytes
		/// whatever its magnitude.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"probability", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		public float probability
		{
			get { return _probability ?? default(float); }
			set { _probability = value; }
		}

		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool probabilitySpecified
		{
			get { return _probability != null; }
			// Setting true on an absent probability stores 0f and makes it present; setting false
			// drops any stored value.
			set { if (value == (_probability == null)) _probability = value ? probability : (float?)null; }
		}

		private bool ShouldSerializeprobability() { return probabilitySpecified; }
		private void Resetprobability() { probabilitySpecified = false; }
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	/// <summary>
	/// Holds optional float bonuses, an id, an int profficiencyNeeded, and two repeated string
	/// lists, perk and shuffles, whose lists are never null.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"ExtendedGearUpgradeMsg")]
	public class ExtendedGearUpgradeMsg : global::ProtoBuf.IExtensible
	{
		private float? _damageBonus = default(float?);
		private string _id = null;
		/// <summary>
		/// Repeated string field with tag 3; it is read-only, so callers change its contents, not
		/// the reference.
		/// </summary>
		private readonly List<string> _perk = new List<string>();
		private float? _probabilityBonus = default(float?);
		private int? _profficiencyNeeded = default(int?);
		private readonly List<string> _shuffles = new List<string>();
		private global::ProtoBuf.IExtension extensionObject;

		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"damageBonus", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		public float damageBonus
		{
			// An unset damageBonus reads as 0f, the same value as an explicit zero bonus.
			get { return _damageBonus ?? default(float); }
			set { _damageBonus = value; }
		}

		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool damageBonusSpecified
		{
			get { return _damageBonus != null; }
			set { if (value == (_damageBonus == null)) _damageBonus = value ? damageBonus : (float?)null; }
		}

		private bool ShouldSerializedamageBonus() { return damageBonusSpecified; }
		private void ResetdamageBonus() { damageBonusSpecified = false; }

		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string id
		{
			get { return _id == null ? "" : _id; }
			set { _id = value; }
		}

		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool idSpecified
		{
			get { return _id != null; }
			set { if (value == (_id == null)) _id = value ? id : (string)null; }
		}

		private bool ShouldSerializeid() { return idSpecified; }
		private void Resetid() { idSpecified = false; }

		/// <summary>
		/// No setter, so deserialization and callers both add to the single list created with the
		/// instance.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, Name = @"perk", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<string> perk
		{
			get { return _perk; }
		}

		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"probabilityBonus", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		public float probabilityBonus
		{
			get { return _probabilityBonus ?? default(float); }
			set { _probabilityBonus = value; }
		}

		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool probabilityBonusSpecified
		{
			get { return _probabilityBonus != null; }
			set { if (value == (_probabilityBonus == null)) _probabilityBonus = value ? probabilityBonus : (float?)null; }
		}

		private bool ShouldSerializeprobabilityBonus() { return probabilityBonusSpecified; }
		private void ResetprobabilityBonus() { probabilityBonusSpecified = false; }

		/// <summary>
		/// TwosComplement varint like the other ints; an unset value reads as 0.
		/// </summary>
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"profficiencyNeeded", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int profficiencyNeeded
		{
			get { return _profficiencyNeeded ?? default(int); }
			set { _profficiencyNeeded = value; }
		}

		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool profficiencyNeededSpecified
		{
			get { return _profficiencyNeeded != null; }
			set { if (value == (_profficiencyNeeded == null)) _profficiencyNeeded = value ? profficiencyNeeded : (int?)null; }
		}

		private bool ShouldSerializeprofficiencyNeeded() { return profficiencyNeededSpecified; }
		private void ResetprofficiencyNeeded() { profficiencyNeededSpecified = false; }

		/// <summary>
		/// Repeated strings at tag 6; the elements are kept in the order they are added or read.
		/// </summary>
		[global::ProtoBuf.ProtoMember(6, Name = @"shuffles", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<string> shuffles
		{
			get { return _shuffles; }
		}
		/// <summary>
		/// Same lazy extension-store hook as in the other messages; unknown tags read into this
		/// message are kept here.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	/// <summary>
	/// Combines optional strings, two optional ints and two nested messages; the nested ones use
	/// null for absence and have no Specified flags.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"InboxMessageMsg")]
	public class InboxMessageMsg : global::ProtoBuf.IExtensible
	{
		private string _id = null;
		private string _link = null;
		/// <summary>
		/// Nested message references start null and are written only when assigned.
		/// </summary>
		private PlayerLevelRangeMsg _playerLevelRange = null;
		private int? _postTime = default(int?);
		private string _text = null;
		private string _title = null;
		private int? _ttl = default(int?);
		private AssetBundleEntryMsg _tutor = null;
		/// <summary>
		/// Holds unknown fields for this message; it is not shared with any other instance.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;

		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string id
		{
			get { return _id == null ? "" : _id; }
			set { _id = value; }
		}

		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool idSpecified
		{
			get { return _id != null; }
			set { if (value == (_id == null)) _id = value ? id : (string)null; }
		}

		private bool ShouldSerializeid() { return idSpecified; }
		private void Resetid() { idSpecified = false; }

		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"link", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string link
		{
			get { return _link == null ? "" : _link; }
			set { _link = value; }
		}

		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool linkSpecified
		{
			get { return _link != null; }
			set { if (value == (_link == null)) _link = value ? link : (string)null; }
		}

		private bool ShouldSerializelink() { return linkSpecified; }
		private void Resetlink() { linkSpecified = false; }

		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"playerLevelRange", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public PlayerLevelRangeMsg playerLevelRange
		{
			get { return _playerLevelRange; }
			set { _playerLevelRange = value; }
		}

		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"postTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int postTime
		{
			// An unset postTime reads as 0; postTimeSpecified distinguishes that from an explicit
			// 0.
			get { return _postTime ?? default(int); }
			set { _postTime = value; }
		}

		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool postTimeSpecified
		{
			get { return _postTime != null; }
			set { if (value == (_postTime == null)) _postTime = value ? postTime : (int?)null; }
		}

		private bool ShouldSerializepostTime() { return postTimeSpecified; }
		private void ResetpostTime() { postTimeSpecified = false; }

		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"text", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string text
		{
			get { return _text == null ? "" : _text; }
			set { _text = value; }
		}

		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool textSpecified
		{
			get { return _text != null; }
			// Marking an absent text as specified stores "", so an empty text element is then
			// written.
			set { if (value == (_text == null)) _text = value ? text : (string)null; }
		}

		private bool ShouldSerializetext() { return textSpecified; }
		private void Resettext() { textSpecified = false; }

		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"title", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string title
		{
			get { return _title == null ? "" : _title; }
			set { _title = value; }
		}

		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool titleSpecified
		{
			get { return _title != null; }
			set { if (value == (_title == null)) _title = value ? title : (string)null; }
		}

		private bool ShouldSerializetitle() { return titleSpecified; }
		private void Resettitle() { titleSpecified = false; }

		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"ttl", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int ttl
		{
			// Like postTime, ttl is a varint int with no range check; negative values are accepted
			// and take ten bytes on the wire.
			get { return _ttl ?? default(int); }
			set { _ttl = value; }
		}

		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool ttlSpecified
		{
			get { return _ttl != null; }
			set { if (value == (_ttl == null)) _ttl = value ? ttl : (int?)null; }
		}

		private bool ShouldSerializettl() { return ttlSpecified; }
		private void Resetttl() { ttlSpecified = false; }

		/// <summary>
		/// A nested AssetBundleEntryMsg at tag 8; assigning null makes the field absent again.
		/// </summary>
		[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"tutor", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public AssetBundleEntryMsg tutor
		{
			get { return _tutor; }
			set { _tutor = value; }
		}
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	/// <summary>
	/// Describes one asset variant: optional asset, bundle and resource strings plus a list of
	/// condition messages that is never null.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"AssetBundleEntryVariantMsg")]
	public class AssetBundleEntryVariantMsg : global::ProtoBuf.IExtensible
	{
		private string _assetName = null;
		private string _bundleName = null;
		/// <summary>
		/// Readonly list of nested condition messages; an empty list writes no conditions.
		/// </summary>
		private readonly List<AssetBundleEntryVariantConditionMsg> _conditions = new List<AssetBundleEntryVariantConditionMsg>();
		private string _resource = null;
		private global::ProtoBuf.IExtension extensionObject;

		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"assetName", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string assetName
		{
			get { return _assetName == null ? "" : _assetName; }
			set { _assetName = value; }
		}

		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool assetNameSpecified
		{
			get { return _assetName != null; }
			// Same rule as the other strings: turning presence on stores "" unless a value is
			// already set.
			set { if (value == (_assetName == null)) _assetName = value ? assetName : (string)null; }
		}

		private bool ShouldSerializeassetName() { return assetNameSpecified; }
		private void ResetassetName() { assetNameSpecified = false; }

		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"bundleName", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string bundleName
		{
			get { return _bundleName == null ? "" : _bundleName; }
			set { _bundleName = value; }
		}

		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool bundleNameSpecified
		{
			get { return _bundleName != null; }
			set { if (value == (_bundleName == null)) _bundleName = value ? bundleName : (string)null; }
		}

		private bool ShouldSerializebundleName() { return bundleNameSpecified; }
		private void ResetbundleName() { bundleNameSpecified = false; }

		/// <summary>
		/// Repeated message field at tag 3 with no setter; each incoming condition is read as a new
		/// element and appended.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, Name = @"conditions", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<AssetBundleEntryVariantConditionMsg> conditions
		{
			get { return _conditions; }
		}

		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"resource", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string resource
		{
			// An unset resource reads as "", as do assetName and bundleName; each has its own
			// Specified flag.
			get { return _resource == null ? "" : _resource; }
			set { _resource = value; }
		}

		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool resourceSpecified
		{
			get { return _resource != null; }
			set { if (value == (_resource == null)) _resource = value ? resource : (string)null; }
		}

		private bool ShouldSerializeresource() { return resourceSpecified; }
		private void Resetresource() { resourceSpecified = false; }
		/// <summary>
		/// The last extension hook in the namespace; it delegates to Extensible.GetExtensionObject
		/// in the same way as the others.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
