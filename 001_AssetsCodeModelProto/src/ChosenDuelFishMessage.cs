/*
 * Protocol-buffer message pairing a boolean with a string id, both required, serialized by
 * protobuf-net with an extension store for undeclared fields.
 */
namespace Assets.Code.Model.Proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ChosenDuelFishMessage")]
	public partial class ChosenDuelFishMessage : global::ProtoBuf.IExtensible
	{
		public ChosenDuelFishMessage() {}
		
		private bool _result;
		/// <summary>
		/// Written even when false, because IsRequired is set.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool result { get { return _result; } set { _result = value; } }
		
		private string _fishId;
		/// <summary>
		/// The string travels as field 2; the bool ahead of it is field 1, and the two numbers must
		/// stay as they are for existing data to read back.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"fishId", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string fishId { get { return _fishId; } set { _fishId = value; } }
		
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
