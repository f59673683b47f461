/*
 * Defines a protobuf-net message with three lists of string ids (tags 1 to 3), an integer
 * timeToChoose and a chosenFishId string. The lists are get-only and created with the object, so
 * they are never null, while chosenFishId stays null until it is set or received.
 */
namespace Assets.Code.Model.Proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"DuelSelectFishInfo")]
	public partial class DuelSelectFishInfo : global::ProtoBuf.IExtensible
	{
		public DuelSelectFishInfo() {}
		
		/// <summary>
		/// Each list is filled by appending one entry per repeated tag. Deserializing into an
		/// instance that already holds ids adds to them, and duplicates are kept as received.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, Name=@"fishInDuelIds", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<string> fishInDuelIds { get; } = new global::System.Collections.Generic.List<string>();
		
		[global::ProtoBuf.ProtoMember(2, Name=@"fishIds", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<string> fishIds { get; } = new global::System.Collections.Generic.List<string>();
		
		[global::ProtoBuf.ProtoMember(3, Name=@"championshipFishIds", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<string> championshipFishIds { get; } = new global::System.Collections.Generic.List<string>();
		
		private int _timeToChoose;
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"timeToChoose", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int timeToChoose { get { return _timeToChoose; } set { _timeToChoose = value; } }
		
		private string _chosenFishId;
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"chosenFishId", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string chosenFishId { get { return _chosenFishId; } set { _chosenFishId = value; } }
		
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
