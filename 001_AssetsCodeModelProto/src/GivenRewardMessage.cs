/*
 * Protobuf-net message with optional text and a repeated list of ClaimableReward entries. The text
 * uses a Specified flag, so an unset value stays distinct from an empty one.
 */
namespace Assets.Code.Model.Proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GivenRewardMessage")]
	public partial class GivenRewardMessage : global::ProtoBuf.IExtensible
	{
		public GivenRewardMessage() {}
		
		private string _message;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"message", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string message { get { return _message ?? ""; } set { _message = value; } }
		[global::System.Xml.Serialization.XmlIgnore, global::System.ComponentModel.Browsable(false)]
		public bool messageSpecified { get { return _message != null; } set { if (value == (_message == null)) _message = value ? this.message : null; } }
		/// <summary>
		/// protobuf-net finds this by naming convention and uses it to decide whether field 1 is
		/// written.
		/// </summary>
		private bool ShouldSerializemessage() { return messageSpecified; }
		private void Resetmessage() { messageSpecified = false; }
		
		[global::ProtoBuf.ProtoMember(2, Name=@"rewards", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<global::Assets.Code.Model.Proto.ClaimableReward> rewards { get; } = new global::System.Collections.Generic.List<global::Assets.Code.Model.Proto.ClaimableReward>();
		
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
