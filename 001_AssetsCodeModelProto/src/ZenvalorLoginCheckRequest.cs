/*
 * Sends a Platform value and a ZenvalorUser as tags 1 and 2 of a protobuf-net message.
 */
namespace Assets.Code.Model.Proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ZenvalorLoginCheckRequest")]
	public partial class ZenvalorLoginCheckRequest : global::ProtoBuf.IExtensible
	{
		public ZenvalorLoginCheckRequest() {}
		
		private global::Assets.Code.Model.Proto.ZenvalorLoginCheckRequest.Platform _platform;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"platform", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public global::Assets.Code.Model.Proto.ZenvalorLoginCheckRequest.Platform platform { get { return _platform; } set { _platform = value; } }
		
		/// <summary>
		/// Embedded message; it is null when not sent, and a null value is left off the wire.
		/// </summary>
		private global::Assets.Code.Model.Proto.ZenvalorUser _user;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"user", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::Assets.Code.Model.Proto.ZenvalorUser user { get { return _user; } set { _user = value; } }
		
		/// <summary>
		/// Declares no named members, so default construction or an absent field gives (Platform)0.
		/// Any other number has to be cast in.
		/// </summary>
		[global::ProtoBuf.ProtoContract(Name=@"Platform")]
		public enum Platform
		{
		}
		
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
