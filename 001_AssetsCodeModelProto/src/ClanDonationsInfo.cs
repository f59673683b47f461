/*
 * Describes one donation entry. Tags 1 and 2 share the orderNo and secondsSinceCreation layout of
 * ClanChatInfo. The remaining fields hold a long requestId, author info, a string lureId,
 * requested and received counts and a finished flag. The class enforces no relation between
 * requested, received and finished; each is stored exactly as set or read.
 */
namespace Assets.Code.Model.Proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ClanDonationsInfo")]
	public partial class ClanDonationsInfo : global::ProtoBuf.IExtensible
	{
		public ClanDonationsInfo() {}
		
		private long _orderNo;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"orderNo", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public long orderNo { get { return _orderNo; } set { _orderNo = value; } }
		
		private int _secondsSinceCreation;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"secondsSinceCreation", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int secondsSinceCreation { get { return _secondsSinceCreation; } set { _secondsSinceCreation = value; } }
		
		/// <summary>
		/// Separate from orderNo at tag 1, though both are long varints. Swapping the two tag
		/// numbers would decode each value into the other field without any error.
		/// </summary>
		private long _requestId;
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"requestId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public long requestId { get { return _requestId; } set { _requestId = value; } }
		
		private global::Assets.Code.Model.Proto.PlayerGeneralInfo _author;
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"author", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::Assets.Code.Model.Proto.PlayerGeneralInfo author { get { return _author; } set { _author = value; } }
		
		private string _lureId;
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"lureId", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string lureId { get { return _lureId; } set { _lureId = value; } }
		
		/// <summary>
		/// Both counts are int varints, so requested 5 and received 3 take one byte each, and an
		/// absent tag reads as 0.
		/// </summary>
		private int _requested;
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"requested", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int requested { get { return _requested; } set { _requested = value; } }
		
		private int _received;
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"received", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int received { get { return _received; } set { _received = value; } }
		
		/// <summary>
		/// An absent tag reads as false, the same as an explicit false.
		/// </summary>
		private bool _finished;
		[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"finished", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool finished { get { return _finished; } set { _finished = value; } }
		
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
