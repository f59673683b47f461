/*
 * Request message that pairs a yes/no decision at field 1 with an integer id at field 2.
 */
namespace Assets.Code.Model.Proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ConsiderApplicationRequest")]
	public partial class ConsiderApplicationRequest : global::ProtoBuf.IExtensible
	{
		public ConsiderApplicationRequest() {}
		
		/// <summary>
		/// A plain bool, so an absent field and an explicit false both read back as false.
		/// </summary>
		private bool _accepted;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"accepted", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool accepted { get { return _accepted; } set { _accepted = value; } }
		
		/// <summary>
		/// TwosComplement encodes this as a plain varint: small positive ids take one or two bytes,
		/// while a negative id such as -1 takes ten.
		/// </summary>
		private int _id;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int id { get { return _id; } set { _id = value; } }
		
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
