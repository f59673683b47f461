/*
 * Defines the protobuf-net element type of DuelStatusMessage.opponentCaughtFish. It has a fish id,
 * a points value, a success flag and a list of buff ids, under tags 1 to 4. The scalar members are
 * optional and default to null, 0 and false.
 */
namespace Assets.Code.Model.Proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"DuelOpponentCaughtFish")]
	public partial class DuelOpponentCaughtFish : global::ProtoBuf.IExtensible
	{
		public DuelOpponentCaughtFish() {}
		
		private string _fishId;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"fishId", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string fishId { get { return _fishId; } set { _fishId = value; } }
		
		private int _points;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"points", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int points { get { return _points; } set { _points = value; } }
		
		private bool _success;
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"success", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool success { get { return _success; } set { _success = value; } }
		
		/// <summary>
		/// buffIds has no setter. Deserializing appends each tag-4 string to the existing list, so
		/// reusing an instance piles up ids, and an empty list writes no bytes.
		/// </summary>
		[global::ProtoBuf.ProtoMember(4, Name=@"buffIds", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<string> buffIds { get; } = new global::System.Collections.Generic.List<string>();
		
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
