/*
 * Carries a single fishery id as optional string tag 1 of a protobuf-net message; the property is
 * null when the input does not include it.
 */
namespace Assets.Code.Model.Proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"UnlockedFisheryMessage")]
	public partial class UnlockedFisheryMessage : global::ProtoBuf.IExtensible
	{
		public UnlockedFisheryMessage() {}
		
		private string _fisheryId;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"fisheryId", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string fisheryId { get { return _fisheryId; } set { _fisheryId = value; } }
		
		/// <summary>
		/// Holds unknown wire fields so that they survive a read followed by a rewrite.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
