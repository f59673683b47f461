/*
 * Protobuf-net message holding a fish size id, a point count and a weight, each optional.
 */
namespace Assets.Code.Model.Proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CaughtFishStats")]
	public partial class CaughtFishStats : global::ProtoBuf.IExtensible
	{
		public CaughtFishStats() {}
		
		private string _fishSizeId;
		/// <summary>
		/// Field 1 string; null means the size id is not written.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"fishSizeId", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string fishSizeId { get { return _fishSizeId; } set { _fishSizeId = value; } }
		
		private int _points;
		/// <summary>
		/// Signed varint on field 2; points 0 is not written, and negative values take ten bytes.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"points", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int points { get { return _points; } set { _points = value; } }
		
		private float _weight;
		/// <summary>
		/// Fixed 32-bit little-endian float on field 3: weight 1.5 encodes as tag 1D followed by 00
		/// 00 C0 3F, and 0 is omitted.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"weight", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		public float weight { get { return _weight; } set { _weight = value; } }
		
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
