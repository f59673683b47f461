/*
 * Protobuf-net message with a Mode enum value under tag 1 and a bool under tag 2; it also declares
 * the Mode enum that GetDuelRankingReply uses.
 */
namespace Assets.Code.Model.Proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GetDuelRankingRequest")]
	public partial class GetDuelRankingRequest : global::ProtoBuf.IExtensible
	{
		public GetDuelRankingRequest() {}
		
		private global::Assets.Code.Model.Proto.GetDuelRankingRequest.Mode _mode;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"mode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public global::Assets.Code.Model.Proto.GetDuelRankingRequest.Mode mode { get { return _mode; } set { _mode = value; } }
		
		/// <summary>
		/// Optional bool; an unset value and false decode alike, so a receiver cannot tell them
		/// apart.
		/// </summary>
		private bool _playerData;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"playerData", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool playerData { get { return _playerData; } set { _playerData = value; } }
		
		/// <summary>
		/// Values are written as their numbers, so GLOBAL = 0 is also what an unset mode decodes
		/// to, and renumbering breaks previously encoded messages.
		/// </summary>
		[global::ProtoBuf.ProtoContract(Name=@"Mode")]
		public enum Mode
		{
			[global::ProtoBuf.ProtoEnum(Name=@"GLOBAL", Value=0)]
			GLOBAL = 0,
			[global::ProtoBuf.ProtoEnum(Name=@"COUNTRY", Value=1)]
			COUNTRY = 1
		}
		
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
