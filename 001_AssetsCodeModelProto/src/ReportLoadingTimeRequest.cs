/*
 * A protobuf-net message carrying one signed int, timeInMsc, as field 1.
 */
namespace Assets.Code.Model.Proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ReportLoadingTimeRequest")]
	public partial class ReportLoadingTimeRequest : global::ProtoBuf.IExtensible
	{
		public ReportLoadingTimeRequest() {}
		
		private int _timeInMsc;
		/// <summary>
		/// Encoded as a varint; 0 is the default and is left off the wire, and a negative value
		/// takes ten bytes.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"timeInMsc", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int timeInMsc { get { return _timeInMsc; } set { _timeInMsc = value; } }
		
		/// <summary>
		/// Stores any unrecognised fields so they survive a round trip.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
