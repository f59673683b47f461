/*
 * A protobuf-net message with six numbered members: two repeated lists (string ids and nested
 * RodProperty entries) and four scalars. The lists are get-only and created with the object, so
 * they are never null, and deserialization appends into them rather than replacing them.
 */
namespace Assets.Code.Model.Proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Rod")]
	public partial class Rod : global::ProtoBuf.IExtensible
	{
		public Rod() {}
		
		/// <summary>
		/// Repeated field 1, with each string as its own entry. Reading into an existing Rod
		/// appends, so clear the list first to avoid duplicates.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, Name=@"assignedLures", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<string> assignedLures { get; } = new global::System.Collections.Generic.List<string>();
		
		private string _contentId;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"contentId", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string contentId { get { return _contentId; } set { _contentId = value; } }
		
		private ulong _instanceId;
		/// <summary>
		/// A ulong written as a varint; 0 is the default and is not sent, so an absent id reads as
		/// 0.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"instanceId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public ulong instanceId { get { return _instanceId; } set { _instanceId = value; } }
		
		private uint _level;
		/// <summary>
		/// An unsigned varint; level 0 is omitted and read back as 0.
		/// </summary>
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint level { get { return _level; } set { _level = value; } }
		
		[global::ProtoBuf.ProtoMember(5, Name=@"properties", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<global::Assets.Code.Model.Proto.RodProperty> properties { get; } = new global::System.Collections.Generic.List<global::Assets.Code.Model.Proto.RodProperty>();
		
		private bool _isNew;
		/// <summary>
		/// false is the default and is dropped on the wire, so a reader sees an absent field as
		/// false.
		/// </summary>
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"isNew", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool isNew { get { return _isNew; } set { _isNew = value; } }
		
		/// <summary>
		/// Keeps unrecognised fields so they survive a round trip.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
