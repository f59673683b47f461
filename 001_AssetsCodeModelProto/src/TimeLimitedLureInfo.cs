/*
 * Carries a lure id, two flags and an optional integer as a protobuf-net message with tags 1 to 4.
 * Tag 4 is held as a nullable int so that an unsent value differs from 0, and protobuf-net calls
 * ShouldSerializeusabilityChangeIn and ResetusabilityChangeIn to write or clear it.
 */
namespace Assets.Code.Model.Proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TimeLimitedLureInfo")]
	public partial class TimeLimitedLureInfo : global::ProtoBuf.IExtensible
	{
		public TimeLimitedLureInfo() {}
		
		private string _lureId;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"lureId", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string lureId { get { return _lureId; } set { _lureId = value; } }
		
		private bool _isVisible;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"isVisible", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool isVisible { get { return _isVisible; } set { _isVisible = value; } }
		
		private bool _isUsable;
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"isUsable", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool isUsable { get { return _isUsable; } set { _isUsable = value; } }
		
		/// <summary>
		/// Null means unset. The int getter then returns 0, so a caller must check
		/// usabilityChangeInSpecified to tell 0 from absent.
		/// </summary>
		private int? _usabilityChangeIn;
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"usabilityChangeIn", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int usabilityChangeIn { get { return _usabilityChangeIn ?? default(int); } set { _usabilityChangeIn = value; } }
		/// <summary>
		/// The setter acts only when the requested state differs from the current one. Setting true
		/// on an unset field stores 0, the getter's fallback. Setting false clears the field to
		/// null.
		/// </summary>
		[global::System.Xml.Serialization.XmlIgnore, global::System.ComponentModel.Browsable(false)]
		public bool usabilityChangeInSpecified { get { return _usabilityChangeIn != null; } set { if (value == (_usabilityChangeIn == null)) _usabilityChangeIn = value ? this.usabilityChangeIn : (int?)null; } }
		private bool ShouldSerializeusabilityChangeIn() { return usabilityChangeInSpecified; }
		private void ResetusabilityChangeIn() { usabilityChangeInSpecified = false; }
		
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
