/*
 * Protobuf-net message of a string and two ints under tags 1 to 3, all optional; missing values
 * decode as null or 0.
 */
namespace Assets.Code.Model.Proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"FreeReward")]
	public partial class FreeReward : global::ProtoBuf.IExtensible
	{
		public FreeReward() {}
		
		private string _id;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string id { get { return _id; } set { _id = value; } }
		
		/// <summary>
		/// With no Specified flag, 0 here cannot be told apart from an absent value, unlike the
		/// int? fields with a matching Specified property in GetMyClanInfoReply.
		/// </summary>
		private int _availableNumber;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"availableNumber", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int availableNumber { get { return _availableNumber; } set { _availableNumber = value; } }
		
		private int _timeToNextReward;
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"timeToNextReward", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int timeToNextReward { get { return _timeToNextReward; } set { _timeToNextReward = value; } }
		
		/// <summary>
		/// Extension storage for unknown tags, kept for round trips.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
