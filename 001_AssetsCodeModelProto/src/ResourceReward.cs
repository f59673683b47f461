/*
 * A protobuf-net contract with no data members; only unknown fields in its extension store reach
 * the wire.
 */
namespace Assets.Code.Model.Proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ResourceReward")]
	public partial class ResourceReward : global::ProtoBuf.IExtensible
	{
		public ResourceReward() {}
		
		/// <summary>
		/// Filled with any field numbers this class does not declare, then written back on
		/// serialize.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
