/*
 * Defines a protobuf-net message for a season result: a place plus base and final counts for both
 * trophies and legendary trophies, under tags 1 to 5. No difference is stored; each pair holds
 * both ends, and any change has to be computed from them.
 */
namespace Assets.Code.Model.Proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"EndOfDuelSeasonMessage")]
	public partial class EndOfDuelSeasonMessage : global::ProtoBuf.IExtensible
	{
		public EndOfDuelSeasonMessage() {}
		
		private int _place;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"place", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int place { get { return _place; } set { _place = value; } }
		
		private int _baseTrophies;
		/// <summary>
		/// baseTrophies and finalTrophies are separate optional varints, and nothing orders them. A
		/// 0 in either may be left off the wire and reads back as 0.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"baseTrophies", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int baseTrophies { get { return _baseTrophies; } set { _baseTrophies = value; } }
		
		private int _finalTrophies;
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"finalTrophies", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int finalTrophies { get { return _finalTrophies; } set { _finalTrophies = value; } }
		
		private int _baseLegendaryTrophies;
		/// <summary>
		/// Legendary trophies follow the same base and final pattern under tags 4 and 5.
		/// </summary>
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"baseLegendaryTrophies", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int baseLegendaryTrophies { get { return _baseLegendaryTrophies; } set { _baseLegendaryTrophies = value; } }
		
		private int _finalLegendaryTrophies;
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"finalLegendaryTrophies", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int finalLegendaryTrophies { get { return _finalLegendaryTrophies; } set { _finalLegendaryTrophies = value; } }
		
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
