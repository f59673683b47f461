namespace Assets.Code.Model.Proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"AppLinkData")]
	public partial class AppLinkData : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Three optional strings; each is left off the wire when null and stays null after
		/// reading.
		/// </summary>
		public AppLinkData() {}
		
		private string _referral;
		/// <summary>
		/// Tags 1 to 3 identify the fields on the wire, so reordering properties is harmless and
		/// renumbering is not.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"referral", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string referral { get { return _referral; } set { _referral = value; } }
		
		private string _targetUrl;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"targetUrl", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string targetUrl { get { return _targetUrl; } set { _targetUrl = value; } }
		
		private string _url;
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"url", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string url { get { return _url; } set { _url = value; } }
		
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
