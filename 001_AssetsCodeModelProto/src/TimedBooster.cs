/*
 * Pairs a booster id with a target league as a two-field protobuf-net message; both strings use
 * optional tags 1 and 2 and stay null when the input leaves them out.
 */
namespace Assets.Code.Model.Proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TimedBooster")]
	public partial class TimedBooster : global::ProtoBuf.IExtensible
	{
		public TimedBooster() {}
		
		private string _boosterId;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"boosterId", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string boosterId { get { return _boosterId; } set { _boosterId = value; } }
		
		private string _targetLeague;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"targetLeague", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string targetLeague { get { return _targetLeague; } set { _targetLeague = value; } }
		
		/// <summary>
		/// Holds fields with unrecognized tags read from the wire so that they are written back
		/// out; the store is created only on a call with createIfMissing true.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
