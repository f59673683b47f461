/*
 * Protobuf-net message with an optional DetailedClanInfo (tag 1), two int? fields (tags 2 and 3)
 * and an optional ClanChestInfo (tag 4). Unlike plain ints, the int? fields record whether a value
 * was set, so an explicit 0 is sent and can be told apart from absence.
 */
namespace Assets.Code.Model.Proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GetMyClanInfoReply")]
	public partial class GetMyClanInfoReply : global::ProtoBuf.IExtensible
	{
		public GetMyClanInfoReply() {}
		
		private global::Assets.Code.Model.Proto.DetailedClanInfo _info;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"info", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::Assets.Code.Model.Proto.DetailedClanInfo info { get { return _info; } set { _info = value; } }
		
		/// <summary>
		/// Null means not set; the getter turns null into 0, so read kickRefreshTimeSpecified to
		/// tell 0 from absent, and setting the property, even to 0, marks it specified.
		/// </summary>
		private int? _kickRefreshTime;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"kickRefreshTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int kickRefreshTime { get { return _kickRefreshTime ?? default(int); } set { _kickRefreshTime = value; } }
		[global::System.Xml.Serialization.XmlIgnore, global::System.ComponentModel.Browsable(false)]
		public bool kickRefreshTimeSpecified { get { return _kickRefreshTime != null; } set { if (value == (_kickRefreshTime == null)) _kickRefreshTime = value ? this.kickRefreshTime : (int?)null; } }
		/// <summary>
		/// Found by the serializer through the ShouldSerialize and Reset naming pattern; they make
		/// tag 2 appear in output only when a value is held, and Reset clears it.
		/// </summary>
		private bool ShouldSerializekickRefreshTime() { return kickRefreshTimeSpecified; }
		private void ResetkickRefreshTime() { kickRefreshTimeSpecified = false; }
		
		/// <summary>
		/// Same nullable pattern as kickRefreshTime, applied to tag 3.
		/// </summary>
		private int? _timeToNextLureRequest;
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"timeToNextLureRequest", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int timeToNextLureRequest { get { return _timeToNextLureRequest ?? default(int); } set { _timeToNextLureRequest = value; } }
		[global::System.Xml.Serialization.XmlIgnore, global::System.ComponentModel.Browsable(false)]
		public bool timeToNextLureRequestSpecified { get { return _timeToNextLureRequest != null; } set { if (value == (_timeToNextLureRequest == null)) _timeToNextLureRequest = value ? this.timeToNextLureRequest : (int?)null; } }
		private bool ShouldSerializetimeToNextLureRequest() { return timeToNextLureRequestSpecified; }
		private void ResettimeToNextLureRequest() { timeToNextLureRequestSpecified = false; }
		
		private global::Assets.Code.Model.Proto.ClanChestInfo _chest;
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"chest", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::Assets.Code.Model.Proto.ClanChestInfo chest { get { return _chest; } set { _chest = value; } }
		
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
