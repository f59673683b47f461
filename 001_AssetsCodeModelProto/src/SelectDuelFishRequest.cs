/*
 * A protobuf-net request with a string fishId and an unsigned fishSlotClicked.
 */
namespace Assets.Code.Model.Proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SelectDuelFishRequest")]
	public partial class SelectDuelFishRequest : global::ProtoBuf.IExtensible
	{
		public SelectDuelFishRequest() {}
		
		private string _fishId;
		/// <summary>
		/// A null fishId is not written.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"fishId", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string fishId { get { return _fishId; } set { _fishId = value; } }
		
		private uint _fishSlotClicked;
		/// <summary>
		/// An unsigned varint; slot 0 equals the default and is not written, so an absent field and
		/// slot 0 read the same.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"fishSlotClicked", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint fishSlotClicked { get { return _fishSlotClicked; } set { _fishSlotClicked = value; } }
		
		/// <summary>
		/// Unknown fields are stored here.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
