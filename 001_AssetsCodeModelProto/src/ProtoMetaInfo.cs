/*
 * Declares the protobuf-net message contracts for the player's state and a few related messages.
 * PlayerInfo gathers lists and sub-messages such as Backpack and ExtendedGearsInfo, and
 * ActivationElementCollectionInfo groups Lock entries, each made of SingleLock conditions. The
 * serializer maps each member by its ProtoMember field number, so the numbers, not the property
 * names, define the wire format and must stay fixed for existing payloads to decode. Each optional
 * scalar keeps a nullable backing field with a Specified flag and a ShouldSerialize/Reset pair, so
 * "absent" stays distinct from a default value. Every class keeps an extension object, so fields
 * it does not declare survive a read-then-write round trip.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace Assets.Code.Model.Proto
{
	/// <summary>
	/// Root message for the player's state. Nearly every member is optional or repeated;
	/// rewardedAdsEnabled is the only required one, so even a bare new instance writes that single
	/// field.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"PlayerInfo")]
	public class PlayerInfo : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Parameterless constructor the deserializer can call. Every list is already created by
		/// its initializer, and every optional member starts unset.
		/// </summary>
		public PlayerInfo() {}
		
		/// <summary>
		/// Repeated field 1. The list is created once and has no setter, so callers add to it or
		/// clear it rather than assign a new one. The deserializer fills this same list, and an
		/// empty list writes nothing to the stream.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, Name = @"resources", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<Resource> resources { get; } = new List<Resource>();

		/// <summary>
		/// Sub-message members like this one use null to mean absent. A null reference is skipped
		/// on write, and DefaultValue(null) declares null as the default.
		/// </summary>
		private Backpack _backpack;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"backpack", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public Backpack backpack
		{
			get { return _backpack; }
			set { _backpack = value; }
		}
		private Equipment _equipment;
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"equipment", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public Equipment equipment
		{
			get { return _equipment; }
			set { _equipment = value; }
		}
		/// <summary>
		/// storyQuests (field 4) and achievementQuest (field 7) share the Quest type and differ
		/// only by field number, so swapping the numbers would move data between the two lists.
		/// </summary>
		[global::ProtoBuf.ProtoMember(4, Name = @"storyQuests", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<Quest> storyQuests { get; } = new List<Quest>();

		[global::ProtoBuf.ProtoMember(7, Name = @"achievementQuest", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<Quest> achievementQuest { get; } = new List<Quest>();

		[global::ProtoBuf.ProtoMember(8, Name = @"achievements", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<Achievement> achievements { get; } = new List<Achievement>();

		/// <summary>
		/// Null means the field was never assigned or was not present in the stream. The getter
		/// hides this by returning an empty string, so use currentFisherySpecified to tell an unset
		/// value from a real "".
		/// </summary>
		private string _currentFishery;
		[global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = @"currentFishery", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string currentFishery
		{
			get { return _currentFishery ?? ""; }
			set { _currentFishery = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool currentFisherySpecified
		{
			get { return _currentFishery != null; }
			// Acts only when the requested flag differs from the current state. Setting true on an
			// unset field stores the getter's fallback, so an unset currentFishery becomes "" and
			// is written from then on. Setting false stores null, and setting the state it already
			// has does nothing.
			set { if (value == (_currentFishery == null)) _currentFishery = value ? this.currentFishery : (string) null; }
		}
		/// <summary>
		/// protobuf-net finds this method by its naming pattern and calls it to decide whether to
		/// write field 9. An assigned empty string is therefore still sent, while an unset field is
		/// not.
		/// </summary>
		private bool ShouldSerializecurrentFishery() { return currentFisherySpecified; }
		/// <summary>
		/// Clearing the flag through the Specified setter nulls the backing field, which returns
		/// the member to unset.
		/// </summary>
		private void ResetcurrentFishery() { currentFisherySpecified = false; }

		[global::ProtoBuf.ProtoMember(10, Name = @"fisheries", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<Fishery> fisheries { get; } = new List<Fishery>();

		/// <summary>
		/// TwosComplement writes the value as a plain varint, so any negative value takes ten bytes
		/// in the stream. The getter returns 0 when unset, which is indistinguishable from a stored
		/// 0 without recordMinigameComboSpecified.
		/// </summary>
		private int? _recordMinigameCombo;
		[global::ProtoBuf.ProtoMember(12, IsRequired = false, Name = @"recordMinigameCombo", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int recordMinigameCombo
		{
			// `default` here is 0 for int. The same fallback appears in caughtFishAmount and
			// uniqueLureAmount below, each with its own Specified flag.
			get { return _recordMinigameCombo ?? default; }
			set { _recordMinigameCombo = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool recordMinigameComboSpecified
		{
			get { return _recordMinigameCombo != null; }
			set { if (value == (_recordMinigameCombo == null)) _recordMinigameCombo = value ? this.recordMinigameCombo : (int?) null; }
		}
		private bool ShouldSerializerecordMinigameCombo() { return recordMinigameComboSpecified; }
		private void ResetrecordMinigameCombo() { recordMinigameComboSpecified = false; }

		private FreeReward _freeReward;
		[global::ProtoBuf.ProtoMember(13, IsRequired = false, Name = @"freeReward", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public FreeReward freeReward
		{
			get { return _freeReward; }
			set { _freeReward = value; }
		}
		private Tutorial _tutorial;
		[global::ProtoBuf.ProtoMember(14, IsRequired = false, Name = @"tutorial", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public Tutorial tutorial
		{
			get { return _tutorial; }
			set { _tutorial = value; }
		}
		private PlayerGeneralInfo _generalInfo;
		[global::ProtoBuf.ProtoMember(15, IsRequired = false, Name = @"generalInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public PlayerGeneralInfo generalInfo
		{
			get { return _generalInfo; }
			set { _generalInfo = value; }
		}
		private Lure _favouriteLure;
		[global::ProtoBuf.ProtoMember(16, IsRequired = false, Name = @"favouriteLure", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public Lure favouriteLure
		{
			get { return _favouriteLure; }
			set { _favouriteLure = value; }
		}
		/// <summary>
		/// Like recordMinigameCombo, an unset count reads as 0. Assigning any value, 0 included,
		/// marks it specified so it will be written on field 17.
		/// </summary>
		private int? _caughtFishAmount;
		[global::ProtoBuf.ProtoMember(17, IsRequired = false, Name = @"caughtFishAmount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int caughtFishAmount
		{
			get { return _caughtFishAmount ?? default; }
			set { _caughtFishAmount = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool caughtFishAmountSpecified
		{
			get { return _caughtFishAmount != null; }
			set { if (value == (_caughtFishAmount == null)) _caughtFishAmount = value ? this.caughtFishAmount : (int?) null; }
		}
		private bool ShouldSerializecaughtFishAmount() { return caughtFishAmountSpecified; }
		private void ResetcaughtFishAmount() { caughtFishAmountSpecified = false; }

		private int? _uniqueLureAmount;
		[global::ProtoBuf.ProtoMember(18, IsRequired = false, Name = @"uniqueLureAmount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int uniqueLureAmount
		{
			get { return _uniqueLureAmount ?? default; }
			set { _uniqueLureAmount = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool uniqueLureAmountSpecified
		{
			get { return _uniqueLureAmount != null; }
			set { if (value == (_uniqueLureAmount == null)) _uniqueLureAmount = value ? this.uniqueLureAmount : (int?) null; }
		}
		private bool ShouldSerializeuniqueLureAmount() { return uniqueLureAmountSpecified; }
		private void ResetuniqueLureAmount() { uniqueLureAmountSpecified = false; }

		/// <summary>
		/// An empty string read from this getter may mean unset or a real empty value. Only
		/// lastUnlockedFisherySpecified separates the two cases.
		/// </summary>
		private string _lastUnlockedFishery;
		[global::ProtoBuf.ProtoMember(19, IsRequired = false, Name = @"lastUnlockedFishery", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string lastUnlockedFishery
		{
			get { return _lastUnlockedFishery ?? ""; }
			set { _lastUnlockedFishery = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool lastUnlockedFisherySpecified
		{
			get { return _lastUnlockedFishery != null; }
			set { if (value == (_lastUnlockedFishery == null)) _lastUnlockedFishery = value ? this.lastUnlockedFishery : (string) null; }
		}
		private bool ShouldSerializelastUnlockedFishery() { return lastUnlockedFisherySpecified; }
		private void ResetlastUnlockedFishery() { lastUnlockedFisherySpecified = false; }

		/// <summary>
		/// bestFish is one optional FishInstance on field 20, while fishRecords below is a list of
		/// the same type on field 27. Each is encoded on its own, so the same fish can appear in
		/// both.
		/// </summary>
		private FishInstance _bestFish;
		[global::ProtoBuf.ProtoMember(20, IsRequired = false, Name = @"bestFish", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public FishInstance bestFish
		{
			get { return _bestFish; }
			set { _bestFish = value; }
		}
		private TimedBoosterInfo _timedBoosterInfo;
		[global::ProtoBuf.ProtoMember(21, IsRequired = false, Name = @"timedBoosterInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public TimedBoosterInfo timedBoosterInfo
		{
			get { return _timedBoosterInfo; }
			set { _timedBoosterInfo = value; }
		}
		private DuelsInfo _duelsInfo;
		[global::ProtoBuf.ProtoMember(22, IsRequired = false, Name = @"duelsInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public DuelsInfo duelsInfo
		{
			get { return _duelsInfo; }
			set { _duelsInfo = value; }
		}
		private DuelBoosterInfo _duelBoosterInfo;
		[global::ProtoBuf.ProtoMember(23, IsRequired = false, Name = @"duelBoosterInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public DuelBoosterInfo duelBoosterInfo
		{
			get { return _duelBoosterInfo; }
			set { _duelBoosterInfo = value; }
		}
		[global::ProtoBuf.ProtoMember(24, Name = @"offeredBundles", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<OfferedBundle> offeredBundles { get; } = new List<OfferedBundle>();

		/// <summary>
		/// Plain string lists: each entry becomes its own field 25 record, in list order, and
		/// reading appends them back in that order.
		/// </summary>
		[global::ProtoBuf.ProtoMember(25, Name = @"offerPacksInfos", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<string> offerPacksInfos { get; } = new List<string>();

		[global::ProtoBuf.ProtoMember(26, Name = @"availableRewardedAds", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<string> availableRewardedAds { get; } = new List<string>();

		[global::ProtoBuf.ProtoMember(27, Name = @"fishRecords", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<FishInstance> fishRecords { get; } = new List<FishInstance>();

		[global::ProtoBuf.ProtoMember(28, Name = @"windowIntroductions", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<WindowIntroduction> windowIntroductions { get; } = new List<WindowIntroduction>();

		/// <summary>
		/// Auto-property with IsRequired = true. It is written on every serialize, even when false,
		/// and unlike the optional members it has no Specified companion to report whether the
		/// stream carried it.
		/// </summary>
		[global::ProtoBuf.ProtoMember(29, IsRequired = true, Name = @"rewardedAdsEnabled", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool rewardedAdsEnabled { get; set; }
		/// <summary>
		/// Holds the ExtendedGearsInfo object, which in turn contains a list that is also named
		/// extendedGears.
		/// </summary>
		private ExtendedGearsInfo _extendedGears;
		[global::ProtoBuf.ProtoMember(30, IsRequired = false, Name = @"extendedGears", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public ExtendedGearsInfo extendedGears
		{
			get { return _extendedGears; }
			set { _extendedGears = value; }
		}
		[global::ProtoBuf.ProtoMember(31, Name = @"activationElements", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<ActivationElementCollectionInfo> activationElements { get; } = new List<ActivationElementCollectionInfo>();

		[global::ProtoBuf.ProtoMember(32, Name = @"timeLimitedLureInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<TimeLimitedLureInfo> timeLimitedLureInfo { get; } = new List<TimeLimitedLureInfo>();

		/// <summary>
		/// Optional string on field 33 with the same unset-versus-empty handling as the other
		/// string members. Its getter also returns "" when unset.
		/// </summary>
		private string _zendeskTag;
		[global::ProtoBuf.ProtoMember(33, IsRequired = false, Name = @"zendeskTag", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string zendeskTag
		{
			get { return _zendeskTag ?? ""; }
			set { _zendeskTag = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool zendeskTagSpecified
		{
			get { return _zendeskTag != null; }
			set { if (value == (_zendeskTag == null)) _zendeskTag = value ? this.zendeskTag : (string) null; }
		}
		private bool ShouldSerializezendeskTag() { return zendeskTagSpecified; }
		private void ResetzendeskTag() { zendeskTagSpecified = false; }

		[global::ProtoBuf.ProtoMember(34, Name = @"oneSignalTags", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<OneSignalTag> oneSignalTags { get; } = new List<OneSignalTag>();

		/// <summary>
		/// Storage for stream fields this contract does not declare. It stays null until something
		/// asks for it with createIfMissing set to true.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		/// <summary>
		/// Explicit interface member, so it is reachable only through IExtensible.
		/// Extensible.GetExtensionObject creates the storage on demand when createIfMissing is
		/// true, and otherwise returns whatever already exists.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	/// <summary>
	/// An element identified by id (field 1), with the list of SingleLock conditions that apply to
	/// it (field 2). ActivationElementCollectionInfo.elements holds these entries.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"Lock")]
	public class Lock : global::ProtoBuf.IExtensible
	{
		private string _id;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string id
		{
			get { return _id ?? ""; }
			set { _id = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool idSpecified
		{
			get { return _id != null; }
			set { if (value == (_id == null)) _id = value ? this.id : (string) null; }
		}
		private bool ShouldSerializeid() { return idSpecified; }
		private void Resetid() { idSpecified = false; }

		/// <summary>
		/// Conditions are kept in stream order. An empty list writes no field 2 records at all.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, Name = @"locks", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<SingleLock> locks { get; } = new List<SingleLock>();
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	/// <summary>
	/// One condition: a LockType plus an unsigned parameter, both optional with their own Specified
	/// flags.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"SingleLock")]
	public class SingleLock : global::ProtoBuf.IExtensible
	{
		private LockType? _type;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public LockType type
		{
			// When type is unset, the getter reports LockType.LVL, so an absent type reads the
			// same as an explicit LVL. Check typeSpecified to see whether the stream actually
			// carried it.
			get { return _type ?? LockType.LVL; }
			set { _type = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool typeSpecified
		{
			get { return _type != null; }
			set { if (value == (_type == null)) _type = value ? this.type : (LockType?) null; }
		}
		private bool ShouldSerializetype() { return typeSpecified; }
		private void Resettype() { typeSpecified = false; }

		private uint? _parameter;
		/// <summary>
		/// The unsigned value is written as a plain varint. Values up to 127 fit in one byte; 300
		/// needs two bytes, because it takes nine bits and each byte carries seven.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"parameter", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint parameter
		{
			get { return _parameter ?? default; }
			set { _parameter = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool parameterSpecified
		{
			get { return _parameter != null; }
			set { if (value == (_parameter == null)) _parameter = value ? this.parameter : (uint?) null; }
		}
		private bool ShouldSerializeparameter() { return parameterSpecified; }
		private void Resetparameter() { parameterSpecified = false; }

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	/// <summary>
	/// Groups Lock entries under one element kind, given by the nested Type enum.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"ActivationElementCollectionInfo")]
	public class ActivationElementCollectionInfo : global::ProtoBuf.IExtensible
	{

		/// <summary>
		/// Inside this class, the name Type resolves to the nested enum below rather than
		/// System.Type, because the nested type is found first. The field is required, so it is
		/// always written, and a new instance holds 0 until type is assigned.
		/// </summary>
		private Type _type;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public Type type
		{
			get { return _type;  }
		    set { _type = value; }
		}

		[global::ProtoBuf.ProtoMember(2, Name = @"elements", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<Lock> elements { get; } = new List<Lock>();

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

		/// <summary>
		/// Each enum member's number is its value in the stream, so renumbering a member changes
		/// how stored data decodes.
		/// </summary>
		[global::ProtoBuf.ProtoContract(Name = @"Type")]
		public enum Type
		{
			[global::ProtoBuf.ProtoEnum(Name = @"FISHERY", Value = 1)]
			FISHERY = 1,
			[global::ProtoBuf.ProtoEnum(Name = @"FISH", Value = 2)]
			FISH = 2,
			[global::ProtoBuf.ProtoEnum(Name = @"LURE", Value = 3)]
			LURE = 3,
		}

	}

	/// <summary>
	/// Pairs a window id with a timesToShow count. Both fields are required and written on every
	/// serialize, even when the count is 0.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"WindowIntroduction")]
	public class WindowIntroduction : global::ProtoBuf.IExtensible
	{
		private string _id;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string id
		{
			get { return _id;  }
			set { _id = value; }
		}

		private int _timesToShow;
	    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"timesToShow", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
	    public int timesToShow
	    {
	        get { return _timesToShow;  }
	        set { _timesToShow = value; }
	    }

	    private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	/// <summary>
	/// Carries only the required id; it is the same kind of string held in WindowIntroduction.id.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"MarkSeenWindowIntroductionRequest")]
	public class MarkSeenWindowIntroductionRequest : global::ProtoBuf.IExtensible
	{
		private string _id;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string id
		{
			get { return _id;  }
			set { _id = value; }
		}

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	/// <summary>
	/// Declares no fields, so its payload is empty unless extension data was captured while
	/// reading.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"MarkSeenWindowIntroductionReply")]
	public class MarkSeenWindowIntroductionReply : global::ProtoBuf.IExtensible
	{

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"ExtendedGearsInfo")]
	public class ExtendedGearsInfo : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Required, so it is written on every serialize, 0 included. Unlike the optional ints in
		/// PlayerInfo, it has no Specified flag.
		/// </summary>
		private int _refreshTime;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"refreshTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
	    public int refreshTime
		{
			get { return _refreshTime;  }
			set { _refreshTime = value; }
		}

		/// <summary>
		/// Not to be confused with PlayerInfo.extendedGears, which is the ExtendedGearsInfo object
		/// that holds this list.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, Name = @"extendedGears", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<ExtendedGear> extendedGears { get; } = new List<ExtendedGear>();

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	/// <summary>
	/// Holds the player's gear lists on fields 1, 3, 5 and 6. A payload using field 2 or 4 here
	/// lands only in the extension object, because no member claims those numbers.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"Backpack")]
	public class Backpack : global::ProtoBuf.IExtensible
	{
		[global::ProtoBuf.ProtoMember(1, Name = @"rods", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<Rod> rods { get; } = new List<Rod>();

		[global::ProtoBuf.ProtoMember(3, Name = @"lures", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<Lure> lures { get; } = new List<Lure>();

		[global::ProtoBuf.ProtoMember(5, Name = @"buffs", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<Buff> buffs { get; } = new List<Buff>();

		[global::ProtoBuf.ProtoMember(6, Name = @"boosters", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<Booster> boosters { get; } = new List<Booster>();

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
