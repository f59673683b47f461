/*
 * Defines a protobuf-net message with two lists of ShopAdditionalItemsGroupMessage under tags 1
 * and 2, plus a list of plain strings under tag 3.
 */
namespace Assets.Code.Model.Proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ShopAdditionalItemsMessage")]
	public partial class ShopAdditionalItemsMessage : global::ProtoBuf.IExtensible
	{
		public ShopAdditionalItemsMessage() {}
		
		/// <summary>
		/// Each list here is get-only and created with the message, so readers never see null. A
		/// list sent empty cannot be told apart from one that was left out.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, Name=@"lures", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<global::Assets.Code.Model.Proto.ShopAdditionalItemsGroupMessage> lures { get; } = new global::System.Collections.Generic.List<global::Assets.Code.Model.Proto.ShopAdditionalItemsGroupMessage>();
		
		[global::ProtoBuf.ProtoMember(2, Name=@"premiumBoosters", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<global::Assets.Code.Model.Proto.ShopAdditionalItemsGroupMessage> premiumBoosters { get; } = new global::System.Collections.Generic.List<global::Assets.Code.Model.Proto.ShopAdditionalItemsGroupMessage>();
		
		/// <summary>
		/// Holds strings only, not grouped ShopItem entries like the two lists above.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, Name=@"boosters", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<string> boosters { get; } = new global::System.Collections.Generic.List<string>();
		
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
