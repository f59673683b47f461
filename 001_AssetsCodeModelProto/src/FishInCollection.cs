/*
 * Entry in a FishCollection naming one fish and one size, by two string ids at tags 1 and 2.
 */
namespace Assets.Code.Model.Proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"FishInCollection")]
	public partial class FishInCollection : global::ProtoBuf.IExtensible
	{
		public FishInCollection() {}
		
		/// <summary>
		/// Both ids are null when their tag is absent. Nothing here checks that fishSizeId belongs
		/// to fishId.
		/// </summary>
		private string _fishId;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"fishId", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string fishId { get { return _fishId; } set { _fishId = value; } }
		
		private string _fishSizeId;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"fishSizeId", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string fishSizeId { get { return _fishSizeId; } set { _fishSizeId = value; } }
		
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
