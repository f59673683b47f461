/*
 * Defines a protobuf-net message that holds one integer, timeToNext, under tag 1. The serializer
 * reads and writes it through the property, and fields it does not recognise are kept in the
 * extension slot.
 */
namespace Assets.Code.Model.Proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"DonateRequestInfo")]
	public partial class DonateRequestInfo : global::ProtoBuf.IExtensible
	{
		public DonateRequestInfo() {}
		
		private int _timeToNext;
		/// <summary>
		/// This is an optional varint, so a value of 0 may be left off the wire and reads back as
		/// 0.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"timeToNext", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int timeToNext { get { return _timeToNext; } set { _timeToNext = value; } }
		
		[global::ProtoBuf.ProtoContract(Name=@"Status")]
		public enum Status
		{
		}
		
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
