/*
 * Returns a list of WorldFishRankingEntry rows, a CaughtFishStats record and an optional place, as
 * tags 1 to 3 of a protobuf-net message.
 */
namespace Assets.Code.Model.Proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"WorldFishRankingReply")]
	public partial class WorldFishRankingReply : global::ProtoBuf.IExtensible
	{
		public WorldFishRankingReply() {}
		
		/// <summary>
		/// Never null. Deserialization appends to it, so reading into an existing instance adds to
		/// the rows already there.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, Name=@"entries", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<global::Assets.Code.Model.Proto.WorldFishRankingEntry> entries { get; } = new global::System.Collections.Generic.List<global::Assets.Code.Model.Proto.WorldFishRankingEntry>();
		
		private global::Assets.Code.Model.Proto.CaughtFishStats _myRecord;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"myRecord", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::Assets.Code.Model.Proto.CaughtFishStats myRecord { get { return _myRecord; } set { _myRecord = value; } }
		
		/// <summary>
		/// Nullable so that an unsent place differs from place 0. placeSpecified reports which case
		/// holds, and ShouldSerializeplace lets protobuf-net skip writing the field when it is
		/// unset.
		/// </summary>
		private int? _place;
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"place", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int place { get { return _place ?? default(int); } set { _place = value; } }
		/// <summary>
		/// Assigning true to an unset place stores 0. Assigning false drops any value back to null.
		/// Assigning the current state changes nothing.
		/// </summary>
		[global::System.Xml.Serialization.XmlIgnore, global::System.ComponentModel.Browsable(false)]
		public bool placeSpecified { get { return _place != null; } set { if (value == (_place == null)) _place = value ? this.place : (int?)null; } }
		private bool ShouldSerializeplace() { return placeSpecified; }
		private void Resetplace() { placeSpecified = false; }
		
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
