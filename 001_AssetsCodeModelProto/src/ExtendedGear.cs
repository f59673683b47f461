/*
 * One gear item: a string id, an unsigned proficiency point count, a premium flag and a list of
 * PerkSlot messages, at tags 1 to 4.
 */
namespace Assets.Code.Model.Proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ExtendedGear")]
	public partial class ExtendedGear : global::ProtoBuf.IExtensible
	{
		public ExtendedGear() {}
		
		private string _id;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string id { get { return _id; } set { _id = value; } }
		
		/// <summary>
		/// A uint sent as TwosComplement is written as an unsigned varint. Values up to 127 take
		/// one byte, and since the value cannot be negative it never takes more than five.
		/// </summary>
		private uint _profficencyPoints;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"profficencyPoints", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint profficencyPoints { get { return _profficencyPoints; } set { _profficencyPoints = value; } }
		
		private bool _isPremium;
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"isPremium", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool isPremium { get { return _isPremium; } set { _isPremium = value; } }
		
		/// <summary>
		/// Perk slots keep wire order; the list starts empty and is filled by appending.
		/// </summary>
		[global::ProtoBuf.ProtoMember(4, Name=@"perks", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<global::Assets.Code.Model.Proto.PerkSlot> perks { get; } = new global::System.Collections.Generic.List<global::Assets.Code.Model.Proto.PerkSlot>();
		
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
