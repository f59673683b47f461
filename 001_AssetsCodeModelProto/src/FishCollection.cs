/*
 * One collection of fish: a string id, an int level, a Status enum value and a list of
 * FishInCollection entries, at tags 1 to 4. Fishery holds a list of these.
 */
namespace Assets.Code.Model.Proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"FishCollection")]
	public partial class FishCollection : global::ProtoBuf.IExtensible
	{
		public FishCollection() {}
		
		private string _id;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string id { get { return _id; } set { _id = value; } }
		
		private int _level;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int level { get { return _level; } set { _level = value; } }
		
		/// <summary>
		/// Status starts at IN_PROGRESS, the enum's 0 member, so a collection with tag 3 missing
		/// reads as in progress instead of failing to decode.
		/// </summary>
		private global::Assets.Code.Model.Proto.FishCollection.Status _status;
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"status", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public global::Assets.Code.Model.Proto.FishCollection.Status status { get { return _status; } set { _status = value; } }
		
		[global::ProtoBuf.ProtoMember(4, Name=@"fish", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<global::Assets.Code.Model.Proto.FishInCollection> fish { get; } = new global::System.Collections.Generic.List<global::Assets.Code.Model.Proto.FishInCollection>();
		
		/// <summary>
		/// Wire numbers 0, 1 and 2 are fixed by the ProtoEnum Value. Changing a Value breaks data
		/// written with the old number. Nothing here enforces any order of moves between the
		/// states.
		/// </summary>
		[global::ProtoBuf.ProtoContract(Name=@"Status")]
		public enum Status
		{
			[global::ProtoBuf.ProtoEnum(Name=@"IN_PROGRESS", Value=0)]
			IN_PROGRESS = 0,
			[global::ProtoBuf.ProtoEnum(Name=@"READY_TO_CLAIM", Value=1)]
			READY_TO_CLAIM = 1,
			[global::ProtoBuf.ProtoEnum(Name=@"COMPLETED", Value=2)]
			COMPLETED = 2
		}
		
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
