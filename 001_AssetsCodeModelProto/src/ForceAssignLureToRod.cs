/*
 * Protobuf-net message of two optional strings and a repeated string list under tags 1 to 3; a
 * string absent from the input stays null.
 */
namespace Assets.Code.Model.Proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ForceAssignLureToRod")]
	public partial class ForceAssignLureToRod : global::ProtoBuf.IExtensible
	{
		public ForceAssignLureToRod() {}
		
		private string _gearId;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"gearId", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string gearId { get { return _gearId; } set { _gearId = value; } }
		
		private string _instanceId;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"instanceId", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string instanceId { get { return _instanceId; } set { _instanceId = value; } }
		
		/// <summary>
		/// The list is get-only and created with the object, so it is never null; the deserializer
		/// adds each incoming tag-3 entry to it in wire order, and an empty list writes nothing.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, Name=@"lureIds", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<string> lureIds { get; } = new global::System.Collections.Generic.List<string>();
		
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
