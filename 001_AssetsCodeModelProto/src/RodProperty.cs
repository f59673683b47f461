/*
 * A protobuf-net message that pairs a string id with a float value and a string tagsKey, numbered
 * 1 to 3.
 */
namespace Assets.Code.Model.Proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RodProperty")]
	public partial class RodProperty : global::ProtoBuf.IExtensible
	{
		public RodProperty() {}
		
		private string _id;
		/// <summary>
		/// Null is omitted and reads back as null.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string id { get { return _id; } set { _id = value; } }
		
		private float _value;
		/// <summary>
		/// FixedSize writes the float as four raw bytes, which is how protobuf always encodes a
		/// float; 0 is the default and is not written.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"value", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		public float value { get { return _value; } set { _value = value; } }
		
		private string _tagsKey;
		/// <summary>
		/// A null tagsKey is left off the wire and stays null on the reading side.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"tagsKey", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string tagsKey { get { return _tagsKey; } set { _tagsKey = value; } }
		
		/// <summary>
		/// Unknown fields are kept here for round-tripping.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
