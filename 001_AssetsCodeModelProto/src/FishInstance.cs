/*
 * One fish, given by fishId at tag 1, together with a nested CaughtFishStats message at tag 2.
 */
namespace Assets.Code.Model.Proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"FishInstance")]
	public partial class FishInstance : global::ProtoBuf.IExtensible
	{
		public FishInstance() {}
		
		private string _fishId;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"fishId", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string fishId { get { return _fishId; } set { _fishId = value; } }
		
		/// <summary>
		/// Null when tag 2 is absent. Decoding a second payload into the same object merges into an
		/// existing stats message rather than replacing it.
		/// </summary>
		private global::Assets.Code.Model.Proto.CaughtFishStats _stats;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"stats", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::Assets.Code.Model.Proto.CaughtFishStats stats { get { return _stats; } set { _stats = value; } }
		
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
