namespace Assets.Code.Model.Proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"OfferedBundle")]
	public partial class OfferedBundle : global::ProtoBuf.IExtensible
	{
		public OfferedBundle() {}
		
		private string _bundleId;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"bundleId", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string bundleId { get { return _bundleId; } set { _bundleId = value; } }
		
		private string _id;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string id { get { return _id; } set { _id = value; } }
		
		/// <summary>
		/// Count and limit are independent ints sent as varints; nothing here checks that
		/// purchaseCount stays at or below purchaseLimit.
		/// </summary>
		private int _purchaseCount;
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"purchaseCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int purchaseCount { get { return _purchaseCount; } set { _purchaseCount = value; } }
		
		private int _purchaseLimit;
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"purchaseLimit", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int purchaseLimit { get { return _purchaseLimit; } set { _purchaseLimit = value; } }
		
		/// <summary>
		/// Sent as a 4-byte fixed-size float rather than a varint; this code fixes no unit for the
		/// value.
		/// </summary>
		private float _timeToExpire;
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"timeToExpire", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		public float timeToExpire { get { return _timeToExpire; } set { _timeToExpire = value; } }
		
		private global::Assets.Code.Model.Proto.OfferedBundle.Type _type;
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public global::Assets.Code.Model.Proto.OfferedBundle.Type type { get { return _type; } set { _type = value; } }
		
		/// <summary>
		/// OFFER_PACK (0) is the only member, so a new bundle, or one read without tag 6, already
		/// has type OFFER_PACK.
		/// </summary>
		[global::ProtoBuf.ProtoContract(Name=@"Type")]
		public enum Type
		{
			[global::ProtoBuf.ProtoEnum(Name=@"OFFER_PACK", Value=0)]
			OFFER_PACK = 0
		}
		
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
