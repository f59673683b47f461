/*
 * Defines a protobuf-net message that describes one booster by its string id and four integer
 * counters, under tags 1 to 5 in declaration order. Every member is optional and the class makes
 * no checks or derived values, so any mix of set and default fields round-trips as it is. Tags
 * that this contract does not know are held by the extension object and written back out.
 */
namespace Assets.Code.Model.Proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"DuelBoosterInfo")]
	public partial class DuelBoosterInfo : global::ProtoBuf.IExtensible
	{
		public DuelBoosterInfo() {}
		
		private string _boosterId;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"boosterId", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string boosterId { get { return _boosterId; } set { _boosterId = value; } }
		
		private int _requiredAnchors;
		/// <summary>
		/// The integers use TwosComplement, a plain varint, so small positive values take one or
		/// two bytes but any negative value takes ten.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"requiredAnchors", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int requiredAnchors { get { return _requiredAnchors; } set { _requiredAnchors = value; } }
		
		private int _stacked;
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"stacked", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int stacked { get { return _stacked; } set { _stacked = value; } }
		
		private int _timeToNextOne;
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"timeToNextOne", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int timeToNextOne { get { return _timeToNextOne; } set { _timeToNextOne = value; } }
		
		private int _earnedAnchors;
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"earnedAnchors", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int earnedAnchors { get { return _earnedAnchors; } set { _earnedAnchors = value; } }
		
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
