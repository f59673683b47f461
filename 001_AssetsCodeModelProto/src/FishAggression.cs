/*
 * Two float values, force and time, at tags 1 and 2.
 */
namespace Assets.Code.Model.Proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"FishAggression")]
	public partial class FishAggression : global::ProtoBuf.IExtensible
	{
		public FishAggression() {}
		
		/// <summary>
		/// FixedSize writes each float as a 4-byte IEEE value, so every float that is written costs
		/// the same. A missing tag reads 0.0f.
		/// </summary>
		private float _force;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"force", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		public float force { get { return _force; } set { _force = value; } }
		
		private float _time;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"time", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		public float time { get { return _time; } set { _time = value; } }
		
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
