/*
 * Holds a step id and a mini-step id as optional strings of a protobuf-net message, at tags 2 and
 * 1 respectively.
 */
namespace Assets.Code.Model.Proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Tutorial")]
	public partial class Tutorial : global::ProtoBuf.IExtensible
	{
		public Tutorial() {}
		
		/// <summary>
		/// Tag numbers, not the order of members, define the wire layout. Renumbering 1 or 2 would
		/// break agreement with readers that use the old numbers.
		/// </summary>
		private string _miniStepId;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"miniStepId", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string miniStepId { get { return _miniStepId; } set { _miniStepId = value; } }
		
		private string _stepId;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"stepId", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string stepId { get { return _stepId; } set { _stepId = value; } }
		
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
