/*
 * Protobuf-net record of one guaranteed short-event reward. It holds a required transaction id,
 * color string, score and order, plus optional icon and reward messages. Instances appear in
 * GivenShortEventReward.guaranteedReward, and that list keeps the wire order.
 */
namespace Assets.Code.Model.Proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GivenGuaranteedShortEventReward")]
	public partial class GivenGuaranteedShortEventReward : global::ProtoBuf.IExtensible
	{
		public GivenGuaranteedShortEventReward() {}
		
		private string _transactionId;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"transactionId", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string transactionId { get { return _transactionId; } set { _transactionId = value; } }
		
		private string _color;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"color", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string color { get { return _color; } set { _color = value; } }
		
		private global::Assets.Code.Model.Proto.AssetBundle _icon;
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"icon", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::Assets.Code.Model.Proto.AssetBundle icon { get { return _icon; } set { _icon = value; } }
		
		/// <summary>
		/// Required int in plain varint form; 0 is written explicitly rather than omitted, and a
		/// negative value costs ten bytes.
		/// </summary>
		private int _score;
		[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"score", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int score { get { return _score; } set { _score = value; } }
		
		/// <summary>
		/// Optional nested message; null means field 5 was absent, and a null value is not written.
		/// </summary>
		private global::Assets.Code.Model.Proto.ClaimableReward _reward;
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"reward", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::Assets.Code.Model.Proto.ClaimableReward reward { get { return _reward; } set { _reward = value; } }
		
		/// <summary>
		/// Field 6 although it is declared last; protobuf matches fields by tag number, not by
		/// position, so reordering members here changes nothing on the wire.
		/// </summary>
		private int _order;
		[global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"order", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int order { get { return _order; } set { _order = value; } }
		
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
