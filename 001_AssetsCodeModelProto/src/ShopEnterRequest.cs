/*
 * Defines a protobuf-net message sent on entering the shop: a required source plus four optional
 * fields, buffId, inDuel, resource and shopItemId. Each optional field keeps a null or nullable
 * backing value, so "unset" differs from "set to the default". The matching Specified property
 * exposes that difference. protobuf-net consults the ShouldSerialize methods so that only fields
 * that were set get written, and the Reset methods clear a field through its Specified setter.
 * Both nested enums state their wire numbers explicitly and start at 1, not 0.
 */
namespace Assets.Code.Model.Proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ShopEnterRequest")]
	public partial class ShopEnterRequest : global::ProtoBuf.IExtensible
	{
		public ShopEnterRequest() {}
		
		private global::Assets.Code.Model.Proto.ShopEnterRequest.EnterSource _source;
		/// <summary>
		/// Required, so it is always written. A new request holds 0, which matches no EnterSource
		/// member, so the field should be assigned before sending.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"source", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public global::Assets.Code.Model.Proto.ShopEnterRequest.EnterSource source { get { return _source; } set { _source = value; } }
		
		private string _buffId;
		/// <summary>
		/// Reads as "" when unset. Use buffIdSpecified to tell an unset field from an explicit
		/// empty string.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"buffId", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string buffId { get { return _buffId ?? ""; } set { _buffId = value; } }
		/// <summary>
		/// Setting true on an unset field stores the getter's current value, here "", so an empty
		/// string is then written. Setting false puts back null. Assigning the state it already has
		/// changes nothing.
		/// </summary>
		[global::System.Xml.Serialization.XmlIgnore, global::System.ComponentModel.Browsable(false)]
		public bool buffIdSpecified { get { return _buffId != null; } set { if (value == (_buffId == null)) _buffId = value ? this.buffId : null; } }
		private bool ShouldSerializebuffId() { return buffIdSpecified; }
		private void ResetbuffId() { buffIdSpecified = false; }
		
		/// <summary>
		/// Nullable so that a deliberate false is kept apart from no value; inDuel reads false in
		/// both cases.
		/// </summary>
		private bool? _inDuel;
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"inDuel", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool inDuel { get { return _inDuel ?? default(bool); } set { _inDuel = value; } }
		[global::System.Xml.Serialization.XmlIgnore, global::System.ComponentModel.Browsable(false)]
		public bool inDuelSpecified { get { return _inDuel != null; } set { if (value == (_inDuel == null)) _inDuel = value ? this.inDuel : (bool?)null; } }
		private bool ShouldSerializeinDuel() { return inDuelSpecified; }
		private void ResetinDuel() { inDuelSpecified = false; }
		
		private global::Assets.Code.Model.Proto.ShopEnterRequest.Resource? _resource;
		/// <summary>
		/// When unset this reads as default(Resource), the number 0, which no Resource member
		/// names. For example, a new request gives resource 0 with resourceSpecified false.
		/// </summary>
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"resource", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public global::Assets.Code.Model.Proto.ShopEnterRequest.Resource resource { get { return _resource ?? default(global::Assets.Code.Model.Proto.ShopEnterRequest.Resource); } set { _resource = value; } }
		[global::System.Xml.Serialization.XmlIgnore, global::System.ComponentModel.Browsable(false)]
		public bool resourceSpecified { get { return _resource != null; } set { if (value == (_resource == null)) _resource = value ? this.resource : (global::Assets.Code.Model.Proto.ShopEnterRequest.Resource?)null; } }
		private bool ShouldSerializeresource() { return resourceSpecified; }
		private void Resetresource() { resourceSpecified = false; }
		
		private string _shopItemId;
		/// <summary>
		/// Uses the same null-or-value scheme as buffId, under tag 5.
		/// </summary>
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"shopItemId", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string shopItemId { get { return _shopItemId ?? ""; } set { _shopItemId = value; } }
		[global::System.Xml.Serialization.XmlIgnore, global::System.ComponentModel.Browsable(false)]
		public bool shopItemIdSpecified { get { return _shopItemId != null; } set { if (value == (_shopItemId == null)) _shopItemId = value ? this.shopItemId : null; } }
		private bool ShouldSerializeshopItemId() { return shopItemIdSpecified; }
		private void ResetshopItemId() { shopItemIdSpecified = false; }
		
		/// <summary>
		/// The wire carries only the Value numbers 1 to 14. Renumbering a member changes the
		/// meaning of messages already encoded with the old numbers.
		/// </summary>
		[global::ProtoBuf.ProtoContract(Name=@"EnterSource")]
		public enum EnterSource
		{
			[global::ProtoBuf.ProtoEnum(Name=@"ESTimer", Value=1)]
			ESTimer = 1,
			[global::ProtoBuf.ProtoEnum(Name=@"ESEconomicsGift", Value=2)]
			ESEconomicsGift = 2,
			[global::ProtoBuf.ProtoEnum(Name=@"ESNeedResources", Value=3)]
			ESNeedResources = 3,
			[global::ProtoBuf.ProtoEnum(Name=@"ESSocial", Value=4)]
			ESSocial = 4,
			[global::ProtoBuf.ProtoEnum(Name=@"ESCity", Value=5)]
			ESCity = 5,
			[global::ProtoBuf.ProtoEnum(Name=@"ESDuelEnd", Value=6)]
			ESDuelEnd = 6,
			[global::ProtoBuf.ProtoEnum(Name=@"ESDailyGift", Value=7)]
			ESDailyGift = 7,
			[global::ProtoBuf.ProtoEnum(Name=@"BUFF_ICON", Value=8)]
			BUFF_ICON = 8,
			[global::ProtoBuf.ProtoEnum(Name=@"CHALLENGES_WINDOW", Value=9)]
			CHALLENGES_WINDOW = 9,
			[global::ProtoBuf.ProtoEnum(Name=@"EVENT_GOAL", Value=10)]
			EVENT_GOAL = 10,
			[global::ProtoBuf.ProtoEnum(Name=@"HC", Value=11)]
			HC = 11,
			[global::ProtoBuf.ProtoEnum(Name=@"MAINSCREEN_BUTTON", Value=12)]
			MAINSCREEN_BUTTON = 12,
			[global::ProtoBuf.ProtoEnum(Name=@"RESOURCE_DEFICENCY", Value=13)]
			RESOURCE_DEFICENCY = 13,
			[global::ProtoBuf.ProtoEnum(Name=@"SC", Value=14)]
			SC = 14
		}
		
		/// <summary>
		/// Numbered 1 to 16. Only these numbers travel on the wire, while the Name strings label
		/// them in the schema.
		/// </summary>
		[global::ProtoBuf.ProtoContract(Name=@"Resource")]
		public enum Resource
		{
			[global::ProtoBuf.ProtoEnum(Name=@"RTTimer", Value=1)]
			RTTimer = 1,
			[global::ProtoBuf.ProtoEnum(Name=@"RTItem", Value=2)]
			RTItem = 2,
			[global::ProtoBuf.ProtoEnum(Name=@"RTPlayerLevel", Value=3)]
			RTPlayerLevel = 3,
			[global::ProtoBuf.ProtoEnum(Name=@"RTSpecialCard", Value=4)]
			RTSpecialCard = 4,
			[global::ProtoBuf.ProtoEnum(Name=@"RTPointsSum", Value=5)]
			RTPointsSum = 5,
			[global::ProtoBuf.ProtoEnum(Name=@"RTPointsToNextLevel", Value=6)]
			RTPointsToNextLevel = 6,
			[global::ProtoBuf.ProtoEnum(Name=@"RTLockMap", Value=7)]
			RTLockMap = 7,
			[global::ProtoBuf.ProtoEnum(Name=@"RTDailyGift", Value=8)]
			RTDailyGift = 8,
			[global::ProtoBuf.ProtoEnum(Name=@"CREATE_CLAN", Value=9)]
			CREATE_CLAN = 9,
			[global::ProtoBuf.ProtoEnum(Name=@"INSTANT_BOOSTER", Value=10)]
			INSTANT_BOOSTER = 10,
			[global::ProtoBuf.ProtoEnum(Name=@"RED_RAW_PROPERTY", Value=11)]
			RED_RAW_PROPERTY = 11,
			[global::ProtoBuf.ProtoEnum(Name=@"REFILL", Value=12)]
			REFILL = 12,
			[global::ProtoBuf.ProtoEnum(Name=@"SHOP_ITEM", Value=13)]
			SHOP_ITEM = 13,
			[global::ProtoBuf.ProtoEnum(Name=@"SHUFFLE_PERK", Value=14)]
			SHUFFLE_PERK = 14,
			[global::ProtoBuf.ProtoEnum(Name=@"UPGRADE_EXTENDED_GEAR", Value=15)]
			UPGRADE_EXTENDED_GEAR = 15,
			[global::ProtoBuf.ProtoEnum(Name=@"UPGRADE_LURE", Value=16)]
			UPGRADE_LURE = 16
		}
		
		/// <summary>
		/// Holds fields read under tags this class does not declare. GetExtensionObject creates the
		/// holder on demand when createIfMissing is true, so such fields survive a read-and-write
		/// round trip.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
