/*
 * Defines a protobuf-net message that pairs a fish id string (tag 1) with an integer points value
 * (tag 2). Both are optional, so an empty message reads as a null id with 0 points.
 */
namespace Assets.Code.Model.Proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"DuelFishScore")]
	public partial class DuelFishScore : global::ProtoBuf.IExtensible
	{
		public DuelFishScore() {}
		
		private string _fishId;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"fishId", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string fishId { get { return _fishId; } set { _fishId = value; } }
		
		private int _points;
		/// <summary>
		/// points is a plain varint, so a negative score takes ten bytes on the wire.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"points", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int points { get { return _points; } set { _points = value; } }
		
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
