/*
 * A protobuf-net message with a string id, an unsigned level and a repeated list of RodProperty.
 * It uses the same property shape as Rod's field 5, but under field number 3.
 */
namespace Assets.Code.Model.Proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RodInfo")]
	public partial class RodInfo : global::ProtoBuf.IExtensible
	{
		public RodInfo() {}
		
		private string _id;
		/// <summary>
		/// A null id is not written, and a reader then gets null, not an empty string.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string id { get { return _id; } set { _id = value; } }
		
		private uint _level;
		/// <summary>
		/// Level 0 equals the default and is not written.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint level { get { return _level; } set { _level = value; } }
		
		/// <summary>
		/// The list is get-only and preset, so it is never null; deserialization adds to it rather
		/// than replacing it.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, Name=@"properties", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<global::Assets.Code.Model.Proto.RodProperty> properties { get; } = new global::System.Collections.Generic.List<global::Assets.Code.Model.Proto.RodProperty>();
		
		/// <summary>
		/// Stores fields this class does not declare.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
