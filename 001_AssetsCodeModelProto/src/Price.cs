namespace Assets.Code.Model.Proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Price")]
	public partial class Price : global::ProtoBuf.IExtensible
	{
		public Price() {}
		
		/// <summary>
		/// Get-only and created up front, so prices is never null; an empty list means no entries
		/// arrived, and deserialization appends rather than replaces.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, Name=@"prices", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<global::Assets.Code.Model.Proto.SinglePrice> prices { get; } = new global::System.Collections.Generic.List<global::Assets.Code.Model.Proto.SinglePrice>();
		
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
