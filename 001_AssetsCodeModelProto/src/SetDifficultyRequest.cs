/*
 * Describes a Protocol Buffers message, mapped through protobuf-net attributes, with a boolean
 * hard under tag 1 and a string id under tag 2. Like every class in this set, it keeps unknown
 * fields in an extension object.
 */
namespace Assets.Code.Model.Proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SetDifficultyRequest")]
	public partial class SetDifficultyRequest : global::ProtoBuf.IExtensible
	{
		public SetDifficultyRequest() {}
		
		private bool _hard;
		/// <summary>
		/// Optional plain bool with no presence flag, so an explicit false and a missing field both
		/// read back as false.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"hard", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool hard { get { return _hard; } set { _hard = value; } }
		
		private string _id;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string id { get { return _id; } set { _id = value; } }
		
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
