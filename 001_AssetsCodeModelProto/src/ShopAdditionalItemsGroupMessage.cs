/*
 * Defines a protobuf-net message that groups ShopItem entries with an optional lifetime and a
 * required count of new items. ShopAdditionalItemsMessage holds lists of these groups.
 */
namespace Assets.Code.Model.Proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ShopAdditionalItemsGroupMessage")]
	public partial class ShopAdditionalItemsGroupMessage : global::ProtoBuf.IExtensible
	{
		public ShopAdditionalItemsGroupMessage() {}
		
		/// <summary>
		/// Repeated field backed by a get-only list created with the instance, so it is never null.
		/// Deserializing appends to it, and an empty list writes nothing.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, Name=@"items", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<global::Assets.Code.Model.Proto.ShopItem> items { get; } = new global::System.Collections.Generic.List<global::Assets.Code.Model.Proto.ShopItem>();
		
		/// <summary>
		/// Nullable backing store, so an unset lifetime stays distinct from an explicit 0.
		/// </summary>
		private int? _lifetime;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"lifetime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int lifetime { get { return _lifetime ?? default(int); } set { _lifetime = value; } }
		/// <summary>
		/// Setting true on an unset field stores 0 so it gets written, and setting false clears it.
		/// Repeating the current state does nothing. For example, a new group has lifetimeSpecified
		/// false, and after lifetime = 0 it is true.
		/// </summary>
		[global::System.Xml.Serialization.XmlIgnore, global::System.ComponentModel.Browsable(false)]
		public bool lifetimeSpecified { get { return _lifetime != null; } set { if (value == (_lifetime == null)) _lifetime = value ? this.lifetime : (int?)null; } }
		private bool ShouldSerializelifetime() { return lifetimeSpecified; }
		private void Resetlifetime() { lifetimeSpecified = false; }
		
		/// <summary>
		/// Required, so protobuf-net writes it even when it holds 0.
		/// </summary>
		private int _newItemsCount;
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"newItemsCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int newItemsCount { get { return _newItemsCount; } set { _newItemsCount = value; } }
		
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
