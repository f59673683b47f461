/*
 * Two optional int size bounds that, unlike the plain int fields of the other messages, remember
 * whether they were set. Each is backed by an int?, with a Specified property and ShouldSerialize
 * and Reset methods that protobuf-net finds by name to decide whether to write the field.
 */
namespace Assets.Code.Model.Proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"FailureFinishFishingInfo")]
	public partial class FailureFinishFishingInfo : global::ProtoBuf.IExtensible
	{
		public FailureFinishFishingInfo() {}
		
		/// <summary>
		/// Setting atLeastSize, even to 0, marks it as set; only Specified = false or Reset clears
		/// it.
		/// </summary>
		private int? _atLeastSize;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"atLeastSize", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int atLeastSize { get { return _atLeastSize ?? default(int); } set { _atLeastSize = value; } }
		/// <summary>
		/// The setter acts only when the flag would change. Setting true on null stores 0; setting
		/// false on a value clears it to null. For example, atLeastSize = 5 followed by Specified =
		/// false gives a getter value of 0 and writes no tag 1.
		/// </summary>
		[global::System.Xml.Serialization.XmlIgnore, global::System.ComponentModel.Browsable(false)]
		public bool atLeastSizeSpecified { get { return _atLeastSize != null; } set { if (value == (_atLeastSize == null)) _atLeastSize = value ? this.atLeastSize : (int?)null; } }
		private bool ShouldSerializeatLeastSize() { return atLeastSizeSpecified; }
		private void ResetatLeastSize() { atLeastSizeSpecified = false; }
		
		private int? _atMostSize;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"atMostSize", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int atMostSize { get { return _atMostSize ?? default(int); } set { _atMostSize = value; } }
		[global::System.Xml.Serialization.XmlIgnore, global::System.ComponentModel.Browsable(false)]
		public bool atMostSizeSpecified { get { return _atMostSize != null; } set { if (value == (_atMostSize == null)) _atMostSize = value ? this.atMostSize : (int?)null; } }
		private bool ShouldSerializeatMostSize() { return atMostSizeSpecified; }
		private void ResetatMostSize() { atMostSizeSpecified = false; }
		
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
