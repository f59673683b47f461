/*
 * Describes a shared chest on tags 1 to 8: whether the player can take part, a string chestId,
 * crown counts, each member's contribution, a ClanChestStatus and two float timers. Nothing in the
 * class ties totalCrowns or crownsInChest to the sum of the members' crowns; each value is stored
 * as received.
 */
namespace Assets.Code.Model.Proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ClanChestInfo")]
	public partial class ClanChestInfo : global::ProtoBuf.IExtensible
	{
		public ClanChestInfo() {}
		
		/// <summary>
		/// False is both the default and the value an absent tag decodes to.
		/// </summary>
		private bool _canParticipate;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"canParticipate", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool canParticipate { get { return _canParticipate; } set { _canParticipate = value; } }
		
		private string _chestId;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"chestId", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string chestId { get { return _chestId; } set { _chestId = value; } }
		
		private int _crownsInChest;
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"crownsInChest", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int crownsInChest { get { return _crownsInChest; } set { _crownsInChest = value; } }
		
		/// <summary>
		/// Repeated ClanChestPlayerInfo that is never null because of the initializer. Decoding
		/// into an instance that already holds members appends to them, so clear the list before
		/// reusing an instance.
		/// </summary>
		[global::ProtoBuf.ProtoMember(4, Name=@"members", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<global::Assets.Code.Model.Proto.ClanChestPlayerInfo> members { get; } = new global::System.Collections.Generic.List<global::Assets.Code.Model.Proto.ClanChestPlayerInfo>();
		
		private global::Assets.Code.Model.Proto.ClanChestStatus _status;
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"status", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public global::Assets.Code.Model.Proto.ClanChestStatus status { get { return _status; } set { _status = value; } }
		
		/// <summary>
		/// timeToEnd and timeToNext are four-byte fixed floats here, while ClanEventInfo declares
		/// its timeToEnd as an int varint. Values moved between the two need an explicit
		/// conversion.
		/// </summary>
		private float _timeToEnd;
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"timeToEnd", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		public float timeToEnd { get { return _timeToEnd; } set { _timeToEnd = value; } }
		
		private float _timeToNext;
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"timeToNext", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		public float timeToNext { get { return _timeToNext; } set { _timeToNext = value; } }
		
		private int _totalCrowns;
		[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"totalCrowns", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int totalCrowns { get { return _totalCrowns; } set { _totalCrowns = value; } }
		
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
