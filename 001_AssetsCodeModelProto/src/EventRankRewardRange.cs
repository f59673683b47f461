/*
 * Range of ranking places given as two int bounds at tags 1 and 2. Nothing here checks that the
 * first bound is not greater than the last.
 */
namespace Assets.Code.Model.Proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"EventRankRewardRange")]
	public partial class EventRankRewardRange : global::ProtoBuf.IExtensible
	{
		public EventRankRewardRange() {}
		
		/// <summary>
		/// Absent tags leave both bounds at 0, so an empty message reads as the range 0 to 0.
		/// </summary>
		private int _firstPlaceInclusive;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"firstPlaceInclusive", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int firstPlaceInclusive { get { return _firstPlaceInclusive; } set { _firstPlaceInclusive = value; } }
		
		private int _lastPlaceInclusive;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"lastPlaceInclusive", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int lastPlaceInclusive { get { return _lastPlaceInclusive; } set { _lastPlaceInclusive = value; } }
		
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
