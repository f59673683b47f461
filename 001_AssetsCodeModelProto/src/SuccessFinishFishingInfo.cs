/*
 * Defines a protobuf-net message with the results of a successful fishing attempt: a list of
 * badges, base and bonus points, nested cap info and details, a size id, an optional ranking place
 * and a reward. Only placeInRanking uses the Specified pattern. Every other scalar is a plain
 * optional value that reads as 0 or null when absent.
 */
namespace Assets.Code.Model.Proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SuccessFinishFishingInfo")]
	public partial class SuccessFinishFishingInfo : global::ProtoBuf.IExtensible
	{
		public SuccessFinishFishingInfo() {}
		
		/// <summary>
		/// Repeated enum, written as one varint per badge in list order. Duplicates are kept as
		/// sent, and the list is never null.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, Name=@"badges", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public global::System.Collections.Generic.List<global::Assets.Code.Model.Proto.SuccessFinishFishingInfo.Badge> badges { get; } = new global::System.Collections.Generic.List<global::Assets.Code.Model.Proto.SuccessFinishFishingInfo.Badge>();
		
		private int _basePoints;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"basePoints", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int basePoints { get { return _basePoints; } set { _basePoints = value; } }
		
		/// <summary>
		/// Unlike the int fields, this is a four-byte fixed-size float.
		/// </summary>
		private float _bonusComboPoints;
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"bonusComboPoints", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		public float bonusComboPoints { get { return _bonusComboPoints; } set { _bonusComboPoints = value; } }
		
		/// <summary>
		/// Both nested messages stay null when their tag is absent.
		/// </summary>
		private global::Assets.Code.Model.Proto.FishingCap _capInfo;
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"capInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::Assets.Code.Model.Proto.FishingCap capInfo { get { return _capInfo; } set { _capInfo = value; } }
		
		private global::Assets.Code.Model.Proto.FishingDetails _details;
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"details", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::Assets.Code.Model.Proto.FishingDetails details { get { return _details; } set { _details = value; } }
		
		private string _fishSizeId;
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"fishSizeId", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string fishSizeId { get { return _fishSizeId; } set { _fishSizeId = value; } }
		
		/// <summary>
		/// Nullable so that an unset ranking place stays distinct from place 0.
		/// </summary>
		private int? _placeInRanking;
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"placeInRanking", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int placeInRanking { get { return _placeInRanking ?? default(int); } set { _placeInRanking = value; } }
		/// <summary>
		/// The getter reads 0 when unset, so this flag tells the cases apart. For example, a
		/// message without tag 7 gives placeInRanking 0 with placeInRankingSpecified false.
		/// </summary>
		[global::System.Xml.Serialization.XmlIgnore, global::System.ComponentModel.Browsable(false)]
		public bool placeInRankingSpecified { get { return _placeInRanking != null; } set { if (value == (_placeInRanking == null)) _placeInRanking = value ? this.placeInRanking : (int?)null; } }
		private bool ShouldSerializeplaceInRanking() { return placeInRankingSpecified; }
		private void ResetplaceInRanking() { placeInRankingSpecified = false; }
		
		private int _scReward;
		/// <summary>
		/// Plain int, so a reward of 0 and an absent field read the same.
		/// </summary>
		[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"scReward", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int scReward { get { return _scReward; } set { _scReward = value; } }
		
		/// <summary>
		/// Numbered from 0, so a zero badge value maps to BOSS_FISH.
		/// </summary>
		[global::ProtoBuf.ProtoContract(Name=@"Badge")]
		public enum Badge
		{
			[global::ProtoBuf.ProtoEnum(Name=@"BOSS_FISH", Value=0)]
			BOSS_FISH = 0,
			[global::ProtoBuf.ProtoEnum(Name=@"NEW_FISH", Value=1)]
			NEW_FISH = 1,
			[global::ProtoBuf.ProtoEnum(Name=@"NEW_RECORD", Value=2)]
			NEW_RECORD = 2,
			[global::ProtoBuf.ProtoEnum(Name=@"RECORD_FISH", Value=3)]
			RECORD_FISH = 3,
			[global::ProtoBuf.ProtoEnum(Name=@"WORLD_RECORD", Value=4)]
			WORLD_RECORD = 4
		}
		
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
