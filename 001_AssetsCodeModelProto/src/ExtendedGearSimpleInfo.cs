/*
 * Compact gear summary: a premium flag, a list of PerkInSlot messages, a nested RodInfo and a
 * gearId string, at tags 1 to 4. Fishery carries one of these as its extendedGearInfo.
 */
namespace Assets.Code.Model.Proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ExtendedGearSimpleInfo")]
	public partial class ExtendedGearSimpleInfo : global::ProtoBuf.IExtensible
	{
		public ExtendedGearSimpleInfo() {}
		
		private bool _isPremium;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"isPremium", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool isPremium { get { return _isPremium; } set { _isPremium = value; } }
		
		/// <summary>
		/// This list holds PerkInSlot, while ExtendedGear holds PerkSlot. They are distinct message
		/// types, so a list of one cannot be assigned to the other.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, Name=@"perkInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<global::Assets.Code.Model.Proto.PerkInSlot> perkInfo { get; } = new global::System.Collections.Generic.List<global::Assets.Code.Model.Proto.PerkInSlot>();
		
		/// <summary>
		/// Null if tag 3 is missing. rod and gearId are independent, and either or both may be
		/// absent.
		/// </summary>
		private global::Assets.Code.Model.Proto.RodInfo _rod;
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"rod", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::Assets.Code.Model.Proto.RodInfo rod { get { return _rod; } set { _rod = value; } }
		
		private string _gearId;
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"gearId", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string gearId { get { return _gearId; } set { _gearId = value; } }
		
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
