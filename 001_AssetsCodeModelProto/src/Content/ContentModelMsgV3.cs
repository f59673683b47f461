/*
 * Defines protobuf-net contracts for gear content: upgrades, shuffles, perks and their effects,
 * and gear items with basic and premium asset and translation references, plus two enums whose
 * wire values are fixed by ProtoEnum. Every optional scalar follows one pattern: a nullable
 * backing field, a getter that falls back to a default, a Specified flag telling whether the field
 * holds a value, and ShouldSerialize/Reset methods that protobuf-net consults so unset fields are
 * left off the wire. Repeated fields are getter-only lists created with the object, so they are
 * never null. Nested messages are plain references where null means absent.
 */
using ProtoBuf;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;

namespace Assets.Code.Model.Proto.Content
{
	/// <summary>
	/// Upgrade entry; every scalar here is optional and reads as 0 or "" until set, so use the
	/// Specified flags to tell an explicit zero from a missing field.
	/// </summary>
	[Serializable]
	[ProtoContract(Name=@"GearUpgradeMsg")]
	public class GearUpgradeMsg : global::ProtoBuf.IExtensible
	{
		
		/// <summary>
		/// Null means the field was never set or was cleared; this is what separates absent from an
		/// explicit 0 on the wire.
		/// </summary>
		private float? _damageBonus;
		/// <summary>
		/// FixedSize writes the float as a 32-bit fixed-width value; the tag number 1, not the
		/// property name, identifies the field in binary data, so changing it breaks reading of
		/// existing payloads.
		/// </summary>
		[ProtoMember(1, IsRequired = false, Name=@"damageBonus", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		public float damageBonus
		{
			// Returns 0f when unset, so a reader cannot tell absence from a stored 0 by this
			// getter alone.
			get { return _damageBonus ?? default(float); }
			set { _damageBonus = value; }
		}
		[XmlIgnore]
		[Browsable(false)]
		public bool damageBonusSpecified
		{
			get { return _damageBonus != null; }
			// Acts only when the requested state differs from the current one. Setting true while
			// null stores damageBonus, which is then 0f, so the field becomes an explicit 0 and
			// will be serialized; setting false clears it to null; setting true on a set field
			// keeps its value.
			set { if (value == (_damageBonus == null)) _damageBonus = value ? damageBonus : (float?)null; }
		}
		/// <summary>
		/// protobuf-net calls this by naming convention to decide whether to write the member; an
		/// unset field is skipped entirely.
		/// </summary>
		private bool ShouldSerializedamageBonus() { return damageBonusSpecified; }
		/// <summary>
		/// Called by the serializer or component model to return the field to its unset state,
		/// which here means null rather than 0.
		/// </summary>
		private void ResetdamageBonus() { damageBonusSpecified = false; }
		
		private string _id;
		[ProtoMember(2, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string id
		{
			// Reads as "" when unset, but idSpecified stays false, so assigning "" explicitly does
			// mark the field as present.
			get { return _id ?? ""; }
			set { _id = value; }
		}
		[XmlIgnore]
		[Browsable(false)]
		public bool idSpecified
		{
			get { return _id != null; }
			set { if (value == (_id == null)) _id = value ? id : (string)null; }
		}
		private bool ShouldSerializeid() { return idSpecified; }
		private void Resetid() { idSpecified = false; }
		
		/// <summary>
		/// Readonly and created with the instance, so deserialization appends into it; an empty
		/// list writes nothing for this tag.
		/// </summary>
		private readonly List<string> _perk = new List<string>();
		[ProtoMember(3, Name=@"perk", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<string> perk
		{
			get { return _perk; }
		}
		
		private float? _probabilityBonus;
		[ProtoMember(4, IsRequired = false, Name=@"probabilityBonus", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		public float probabilityBonus
		{
			get { return _probabilityBonus ?? default(float); }
			set { _probabilityBonus = value; }
		}
		[XmlIgnore]
		[Browsable(false)]
		public bool probabilityBonusSpecified
		{
			get { return _probabilityBonus != null; }
			set { if (value == (_probabilityBonus == null)) _probabilityBonus = value ? probabilityBonus : (float?)null; }
		}
		private bool ShouldSerializeprobabilityBonus() { return probabilityBonusSpecified; }
		private void ResetprobabilityBonus() { probabilityBonusSpecified = false; }
		
		private int? _profficiencyNeeded;
		/// <summary>
		/// TwosComplement uses the plain varint encoding, so a negative value takes ten bytes on
		/// the wire.
		/// </summary>
		[ProtoMember(5, IsRequired = false, Name=@"profficiencyNeeded", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int profficiencyNeeded
		{
			get { return _profficiencyNeeded ?? default(int); }
			set { _profficiencyNeeded = value; }
		}
		[XmlIgnore]
		[Browsable(false)]
		public bool profficiencyNeededSpecified
		{
			get { return _profficiencyNeeded != null; }
			set { if (value == (_profficiencyNeeded == null)) _profficiencyNeeded = value ? profficiencyNeeded : (int?)null; }
		}
		private bool ShouldSerializeprofficiencyNeeded() { return profficiencyNeededSpecified; }
		private void ResetprofficiencyNeeded() { profficiencyNeededSpecified = false; }
		
		private readonly List<string> _shuffles = new List<string>();
		[ProtoMember(6, Name=@"shuffles", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<string> shuffles
		{
			get { return _shuffles; }
		}
		
		/// <summary>
		/// Holds unknown fields met while reading, so data with tags this class does not declare
		/// can survive a read and write.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		/// <summary>
		/// Delegates to protobuf-net, which creates the extension store lazily only when
		/// createIfMissing is true and otherwise may return null.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	
	}
	

	/// <summary>
	/// Shuffle entry with optional amount, flag, id, rarity and a nested price message.
	/// </summary>
	[Serializable]
	[ProtoContract(Name=@"GearShuffleMsg")]
	public class GearShuffleMsg : global::ProtoBuf.IExtensible
	{
		
		private int? _amount;
		[ProtoMember(1, IsRequired = false, Name=@"amount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int amount
		{
			get { return _amount ?? default(int); }
			set { _amount = value; }
		}
		[XmlIgnore]
		[Browsable(false)]
		public bool amountSpecified
		{
			get { return _amount != null; }
			set { if (value == (_amount == null)) _amount = value ? amount : (int?)null; }
		}
		private bool ShouldSerializeamount() { return amountSpecified; }
		private void Resetamount() { amountSpecified = false; }
		
		private bool? _freeIfEmpty;
		/// <summary>
		/// Unset reads as false, the same as an explicit false; only freeIfEmptySpecified
		/// distinguishes the two.
		/// </summary>
		[ProtoMember(2, IsRequired = false, Name=@"freeIfEmpty", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool freeIfEmpty
		{
			get { return _freeIfEmpty ?? default(bool); }
			set { _freeIfEmpty = value; }
		}
		[XmlIgnore]
		[Browsable(false)]
		public bool freeIfEmptySpecified
		{
			get { return _freeIfEmpty != null; }
			set { if (value == (_freeIfEmpty == null)) _freeIfEmpty = value ? freeIfEmpty : (bool?)null; }
		}
		private bool ShouldSerializefreeIfEmpty() { return freeIfEmptySpecified; }
		private void ResetfreeIfEmpty() { freeIfEmptySpecified = false; }
		
		private string _id;
		[ProtoMember(3, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string id
		{
			get { return _id ?? ""; }
			set { _id = value; }
		}
		[XmlIgnore]
		[Browsable(false)]
		public bool idSpecified
		{
			get { return _id != null; }
			set { if (value == (_id == null)) _id = value ? id : (string)null; }
		}
		private bool ShouldSerializeid() { return idSpecified; }
		private void Resetid() { idSpecified = false; }
		
		private string _minimalRarity;
		[ProtoMember(4, IsRequired = false, Name=@"minimalRarity", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string minimalRarity
		{
			get { return _minimalRarity ?? ""; }
			set { _minimalRarity = value; }
		}
		[XmlIgnore]
		[Browsable(false)]
		public bool minimalRaritySpecified
		{
			get { return _minimalRarity != null; }
			// Same rule as the other string flags: setting true on an unset field stores "" and
			// marks it present.
			set { if (value == (_minimalRarity == null)) _minimalRarity = value ? minimalRarity : (string)null; }
		}
		private bool ShouldSerializeminimalRarity() { return minimalRaritySpecified; }
		private void ResetminimalRarity() { minimalRaritySpecified = false; }
		
		/// <summary>
		/// A nested message; null means absent and nothing is written, which the DefaultValue(null)
		/// attribute also declares.
		/// </summary>
		private PriceModelMsg _price;
		[ProtoMember(5, IsRequired = false, Name=@"price", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[DefaultValue(null)]
		public PriceModelMsg price
		{
			get { return _price; }
			set { _price = value; }
		}
		
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

	}
	

	/// <summary>
	/// Perk entry holding conditions, effects and effect amounts as repeated nested messages, along
	/// with an optional draw probability, icon and ids.
	/// </summary>
	[Serializable]
	[ProtoContract(Name=@"GearPerkMsg")]
	public class GearPerkMsg : global::ProtoBuf.IExtensible
	{

		/// <summary>
		/// Each element is serialized as its own length-delimited entry under tag 1; order in the
		/// list is preserved on read.
		/// </summary>
		private readonly List<GearPerkConditionMsg> _conditions = new List<GearPerkConditionMsg>();
		[ProtoMember(1, Name=@"conditions", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<GearPerkConditionMsg> conditions
		{
			get { return _conditions; }
		}
		
		/// <summary>
		/// Fixed 32-bit float; unset reads as 0f, so a missing probability and a zero one look the
		/// same through this getter.
		/// </summary>
		private float? _drawProbability;
		[ProtoMember(2, IsRequired = false, Name=@"drawProbability", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		public float drawProbability
		{
			get { return _drawProbability ?? default(float); }
			set { _drawProbability = value; }
		}
		[XmlIgnore]
		[Browsable(false)]
		public bool drawProbabilitySpecified
		{
			get { return _drawProbability != null; }
			set { if (value == (_drawProbability == null)) _drawProbability = value ? drawProbability : (float?)null; }
		}
		private bool ShouldSerializedrawProbability() { return drawProbabilitySpecified; }
		private void ResetdrawProbability() { drawProbabilitySpecified = false; }
		
		private readonly List<GearPerkEffectMsg> _effects = new List<GearPerkEffectMsg>();
		[ProtoMember(3, Name=@"effects", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<GearPerkEffectMsg> effects
		{
			get { return _effects; }
		}
		
		/// <summary>
		/// A list separate from effects under its own tag; the code ties no count or index relation
		/// between the two lists.
		/// </summary>
		private readonly List<EffectAmountMsg> _effectsAmount = new List<EffectAmountMsg>();
		[ProtoMember(4, Name=@"effectsAmount", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<EffectAmountMsg> effectsAmount
		{
			get { return _effectsAmount; }
		}
		
		/// <summary>
		/// Null leaves the icon reference out of the payload.
		/// </summary>
		private AssetBundleEntryMsg _iconAssetBundleEntry;
		[ProtoMember(5, IsRequired = false, Name=@"iconAssetBundleEntry", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[DefaultValue(null)]
		public AssetBundleEntryMsg iconAssetBundleEntry
		{
			get { return _iconAssetBundleEntry; }
			set { _iconAssetBundleEntry = value; }
		}
		
		private string _id;
		[ProtoMember(6, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string id
		{
			get { return _id ?? ""; }
			set { _id = value; }
		}
		[XmlIgnore]
		[Browsable(false)]
		public bool idSpecified
		{
			get { return _id != null; }
			set { if (value == (_id == null)) _id = value ? id : (string)null; }
		}
		private bool ShouldSerializeid() { return idSpecified; }
		private void Resetid() { idSpecified = false; }
		
		/// <summary>
		/// Optional string; unset reads as "".
		/// </summary>
		private string _translationId;
		[ProtoMember(7, IsRequired = false, Name=@"translationId", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string translationId
		{
			get { return _translationId ?? ""; }
			set { _translationId = value; }
		}
		[XmlIgnore]
		[Browsable(false)]
		public bool translationIdSpecified
		{
			get { return _translationId != null; }
			set { if (value == (_translationId == null)) _translationId = value ? translationId : (string)null; }
		}
		private bool ShouldSerializetranslationId() { return translationIdSpecified; }
		private void ResettranslationId() { translationIdSpecified = false; }
		
		/// <summary>
		/// Same lazy extension store as in the other contracts, kept per instance.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

	}

	/// <summary>
	/// Condition kinds for perks; the numbers in ProtoEnum are what travel on the wire, so renaming
	/// members is harmless but renumbering breaks existing data.
	/// </summary>
	[ProtoContract(Name=@"GearPerkConditionTypeEnumProto")]
	public enum GearPerkConditionTypeEnumProto
	{
		
		/// <summary>
		/// Value 0 is also what an int-based default would produce for this enum.
		/// </summary>
		[ProtoEnum(Name=@"GPC_IN_CHAMPIONSHIP", Value=0)]
		GPC_IN_CHAMPIONSHIP = 0,
		
		[ProtoEnum(Name=@"GPC_IN_DUEL", Value=1)]
		GPC_IN_DUEL = 1,
		
		[ProtoEnum(Name=@"GPC_FISH", Value=2)]
		GPC_FISH = 2,
		
		[ProtoEnum(Name=@"GPC_COMPETITION", Value=3)]
		GPC_COMPETITION = 3
	}
	

	/// <summary>
	/// Gear item with paired basic and premium sets of asset references, translation ids and
	/// upgrade lists, plus a premium upgrade price and an integer multiplier.
	/// </summary>
	[Serializable]
	[ProtoContract(Name=@"GearMsg")]
	public class GearMsg : global::ProtoBuf.IExtensible
	{

		/// <summary>
		/// All asset reference members in this class are nullable references; null means the entry
		/// is not sent.
		/// </summary>
		private AssetBundleEntryMsg _basicContestIconAssetBundleEntry;
		[ProtoMember(1, IsRequired = false, Name=@"basicContestIconAssetBundleEntry", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[DefaultValue(null)]
		public AssetBundleEntryMsg basicContestIconAssetBundleEntry
		{
			get { return _basicContestIconAssetBundleEntry; }
			set { _basicContestIconAssetBundleEntry = value; }
		}
		
		private AssetBundleEntryMsg _basicGearModelAssetBundleEntry;
		[ProtoMember(2, IsRequired = false, Name=@"basicGearModelAssetBundleEntry", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[DefaultValue(null)]
		public AssetBundleEntryMsg basicGearModelAssetBundleEntry
		{
			get { return _basicGearModelAssetBundleEntry; }
			set { _basicGearModelAssetBundleEntry = value; }
		}
		
		private AssetBundleEntryMsg _basicLargeIconAssetBundleEntry;
		[ProtoMember(3, IsRequired = false, Name=@"basicLargeIconAssetBundleEntry", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[DefaultValue(null)]
		public AssetBundleEntryMsg basicLargeIconAssetBundleEntry
		{
			get { return _basicLargeIconAssetBundleEntry; }
			set { _basicLargeIconAssetBundleEntry = value; }
		}
		
		private AssetBundleEntryMsg _basicSmallIconAssetBundleEntry;
		[ProtoMember(4, IsRequired = false, Name=@"basicSmallIconAssetBundleEntry", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[DefaultValue(null)]
		public AssetBundleEntryMsg basicSmallIconAssetBundleEntry
		{
			get { return _basicSmallIconAssetBundleEntry; }
			set { _basicSmallIconAssetBundleEntry = value; }
		}
		
		/// <summary>
		/// Basic and premium translation ids are independent optional strings; setting one does not
		/// affect the other.
		/// </summary>
		private string _basicTranslationId;
		[ProtoMember(5, IsRequired = false, Name=@"basicTranslationId", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string basicTranslationId
		{
			get { return _basicTranslationId ?? ""; }
			set { _basicTranslationId = value; }
		}
		[XmlIgnore]
		[Browsable(false)]
		public bool basicTranslationIdSpecified
		{
			get { return _basicTranslationId != null; }
			set { if (value == (_basicTranslationId == null)) _basicTranslationId = value ? basicTranslationId : (string)null; }
		}
		private bool ShouldSerializebasicTranslationId() { return basicTranslationIdSpecified; }
		private void ResetbasicTranslationId() { basicTranslationIdSpecified = false; }
		
		private AssetBundleEntryMsg _gearPackIcon;
		[ProtoMember(6, IsRequired = false, Name=@"gearPackIcon", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[DefaultValue(null)]
		public AssetBundleEntryMsg gearPackIcon
		{
			get { return _gearPackIcon; }
			set { _gearPackIcon = value; }
		}
		
		private string _id;
		[ProtoMember(7, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string id
		{
			get { return _id ?? ""; }
			set { _id = value; }
		}
		[XmlIgnore]
		[Browsable(false)]
		public bool idSpecified
		{
			get { return _id != null; }
			set { if (value == (_id == null)) _id = value ? id : (string)null; }
		}
		private bool ShouldSerializeid() { return idSpecified; }
		private void Resetid() { idSpecified = false; }
		
		private AssetBundleEntryMsg _lineModelAssetBundleEntry;
		[ProtoMember(8, IsRequired = false, Name=@"lineModelAssetBundleEntry", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[DefaultValue(null)]
		public AssetBundleEntryMsg lineModelAssetBundleEntry
		{
			get { return _lineModelAssetBundleEntry; }
			set { _lineModelAssetBundleEntry = value; }
		}
		
		private AssetBundleEntryMsg _premiumContestIconAssetBundleEntry;
		[ProtoMember(9, IsRequired = false, Name=@"premiumContestIconAssetBundleEntry", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[DefaultValue(null)]
		public AssetBundleEntryMsg premiumContestIconAssetBundleEntry
		{
			get { return _premiumContestIconAssetBundleEntry; }
			set { _premiumContestIconAssetBundleEntry = value; }
		}
		
		private AssetBundleEntryMsg _premiumGearModelAssetBundleEntry;
		[ProtoMember(10, IsRequired = false, Name=@"premiumGearModelAssetBundleEntry", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[DefaultValue(null)]
		public AssetBundleEntryMsg premiumGearModelAssetBundleEntry
		{
			get { return _premiumGearModelAssetBundleEntry; }
			set { _premiumGearModelAssetBundleEntry = value; }
		}
		
		private AssetBundleEntryMsg _premiumLargeIconAssetBundleEntry;
		[ProtoMember(11, IsRequired = false, Name=@"premiumLargeIconAssetBundleEntry", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[DefaultValue(null)]
		public AssetBundleEntryMsg premiumLargeIconAssetBundleEntry
		{
			get { return _premiumLargeIconAssetBundleEntry; }
			set { _premiumLargeIconAssetBundleEntry = value; }
		}
		
		private AssetBundleEntryMsg _premiumLineModelAssetBundleEntry;
		[ProtoMember(12, IsRequired = false, Name=@"premiumLineModelAssetBundleEntry", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[DefaultValue(null)]
		public AssetBundleEntryMsg premiumLineModelAssetBundleEntry
		{
			get { return _premiumLineModelAssetBundleEntry; }
			set { _premiumLineModelAssetBundleEntry = value; }
		}
		
		private AssetBundleEntryMsg _premiumSmallIconAssetBundleEntry;
		[ProtoMember(13, IsRequired = false, Name=@"premiumSmallIconAssetBundleEntry", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[DefaultValue(null)]
		public AssetBundleEntryMsg premiumSmallIconAssetBundleEntry
		{
			get { return _premiumSmallIconAssetBundleEntry; }
			set { _premiumSmallIconAssetBundleEntry = value; }
		}
		
		private string _premiumTranslationId;
		[ProtoMember(14, IsRequired = false, Name=@"premiumTranslationId", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string premiumTranslationId
		{
			get { return _premiumTranslationId ?? ""; }
			set { _premiumTranslationId = value; }
		}
		[XmlIgnore]
		[Browsable(false)]
		public bool premiumTranslationIdSpecified
		{
			get { return _premiumTranslationId != null; }
			set { if (value == (_premiumTranslationId == null)) _premiumTranslationId = value ? premiumTranslationId : (string)null; }
		}
		private bool ShouldSerializepremiumTranslationId() { return premiumTranslationIdSpecified; }
		private void ResetpremiumTranslationId() { premiumTranslationIdSpecified = false; }
		
		/// <summary>
		/// Null leaves the premium price out of the payload.
		/// </summary>
		private PriceModelMsg _premiumUpgradePrice;
		[ProtoMember(15, IsRequired = false, Name=@"premiumUpgradePrice", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[DefaultValue(null)]
		public PriceModelMsg premiumUpgradePrice
		{
			get { return _premiumUpgradePrice; }
			set { _premiumUpgradePrice = value; }
		}
		
		/// <summary>
		/// Repeated strings under tag 16, kept apart from upgrades under tag 18; both lists start
		/// empty.
		/// </summary>
		private readonly List<string> _premiumUpgrades = new List<string>();
		[ProtoMember(16, Name=@"premiumUpgrades", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<string> premiumUpgrades
		{
			get { return _premiumUpgrades; }
		}
		
		/// <summary>
		/// Varint-encoded; unset reads as 0, so a caller multiplying by it without checking
		/// profficiencyMultiplierSpecified gets 0.
		/// </summary>
		private int? _profficiencyMultiplier;
		[ProtoMember(17, IsRequired = false, Name=@"profficiencyMultiplier", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int profficiencyMultiplier
		{
			get { return _profficiencyMultiplier ?? default(int); }
			set { _profficiencyMultiplier = value; }
		}
		[XmlIgnore]
		[Browsable(false)]
		public bool profficiencyMultiplierSpecified
		{
			get { return _profficiencyMultiplier != null; }
			set { if (value == (_profficiencyMultiplier == null)) _profficiencyMultiplier = value ? profficiencyMultiplier : (int?)null; }
		}
		private bool ShouldSerializeprofficiencyMultiplier() { return profficiencyMultiplierSpecified; }
		private void ResetprofficiencyMultiplier() { profficiencyMultiplierSpecified = false; }
		
		/// <summary>
		/// Getter-only like the other lists; callers add or clear items instead of replacing the
		/// list.
		/// </summary>
		private readonly List<string> _upgrades = new List<string>();
		[ProtoMember(18, Name=@"upgrades", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<string> upgrades
		{
			get { return _upgrades; }
		}
		
		/// <summary>
		/// Unknown-field store for this contract.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	
	}
	

	/// <summary>
	/// One perk effect: a nested min/max message, an effect kind and an increase amount, each
	/// optional.
	/// </summary>
	[Serializable]
	[ProtoContract(Name=@"GearPerkEffectMsg")]
	public class GearPerkEffectMsg : global::ProtoBuf.IExtensible
	{
		
		/// <summary>
		/// Null means no min/max properties were sent.
		/// </summary>
		private MinMaxMsg _effectProperties;
		[ProtoMember(1, IsRequired = false, Name=@"effectProperties", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[DefaultValue(null)]
		public MinMaxMsg effectProperties
		{
			get { return _effectProperties; }
			set { _effectProperties = value; }
		}
		
		/// <summary>
		/// Nullable so that an unset kind can be told apart from GPE_FISH_PROBABILITY, which is
		/// also the fallback.
		/// </summary>
		private GearPerkEffectTypeEnumProto? _effectType;
		[ProtoMember(2, IsRequired = false, Name=@"effectType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public GearPerkEffectTypeEnumProto effectType
		{
			// Falls back to GPE_FISH_PROBABILITY (0) when unset, so reading effectType alone never
			// shows that the kind is missing.
			get { return _effectType ?? GearPerkEffectTypeEnumProto.GPE_FISH_PROBABILITY; }
			set { _effectType = value; }
		}
		[XmlIgnore]
		[Browsable(false)]
		public bool effectTypeSpecified
		{
			get { return _effectType != null; }
			// Setting true on an unset kind stores GPE_FISH_PROBABILITY explicitly; setting false
			// clears it back to null.
			set { if (value == (_effectType == null)) _effectType = value ? effectType : (GearPerkEffectTypeEnumProto?)null; }
		}
		private bool ShouldSerializeeffectType() { return effectTypeSpecified; }
		private void ReseteffectType() { effectTypeSpecified = false; }
		
		/// <summary>
		/// Fixed 32-bit float, 0f when unset.
		/// </summary>
		private float? _increaseBy;
		[ProtoMember(3, IsRequired = false, Name=@"increaseBy", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		public float increaseBy
		{
			get { return _increaseBy ?? default(float); }
			set { _increaseBy = value; }
		}
		[XmlIgnore]
		[Browsable(false)]
		public bool increaseBySpecified
		{
			get { return _increaseBy != null; }
			set { if (value == (_increaseBy == null)) _increaseBy = value ? increaseBy : (float?)null; }
		}
		private bool ShouldSerializeincreaseBy() { return increaseBySpecified; }
		private void ResetincreaseBy() { increaseBySpecified = false; }
		
		/// <summary>
		/// Unknown-field store for this contract.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

	}
	

	/// <summary>
	/// Effect kinds referenced by GearPerkEffectMsg.effectType; wire values 0 to 2 must stay stable
	/// for stored data to read back the same.
	/// </summary>
	[ProtoContract(Name=@"GearPerkEffectTypeEnumProto")]
	public enum GearPerkEffectTypeEnumProto
	{
		
		/// <summary>
		/// Zero is the effect kind the effectType getter reports when the field is unset.
		/// </summary>
		[ProtoEnum(Name=@"GPE_FISH_PROBABILITY", Value=0)]
		GPE_FISH_PROBABILITY = 0,
		
		[ProtoEnum(Name=@"GPE_FISH_WEIGHT", Value=1)]
		GPE_FISH_WEIGHT = 1,
		
		[ProtoEnum(Name=@"GPE_ROD_DAMAGE", Value=2)]
		GPE_ROD_DAMAGE = 2
	}


	
}
