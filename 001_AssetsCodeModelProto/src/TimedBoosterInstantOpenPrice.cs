/*
 * Couples a SinglePrice with an integer time as tags 1 and 2 of a protobuf-net message.
 */
namespace Assets.Code.Model.Proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TimedBoosterInstantOpenPrice")]
	public partial class TimedBoosterInstantOpenPrice : global::ProtoBuf.IExtensible
	{
		public TimedBoosterInstantOpenPrice() {}
		
		private global::Assets.Code.Model.Proto.SinglePrice _price;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"price", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::Assets.Code.Model.Proto.SinglePrice price { get { return _price; } set { _price = value; } }
		
		/// <summary>
		/// This is a plain int, not a nullable one, so an absent field and a sent 0 read back the
		/// same. TwosComplement is an ordinary varint, so a negative value takes ten bytes on the
		/// wire.
		/// </summary>
		private int _time;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int time { get { return _time; } set { _time = value; } }
		
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
