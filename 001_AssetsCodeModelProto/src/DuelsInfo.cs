/*
 * Defines a protobuf-net message of five integer duel statistics under tags 1 to 5:
 * legendaryTrophies, highestTrophies, noOfWins, lastSeasonPlace and bestSeasonPlace. None is
 * required and the class makes no checks, so it enforces no relation between the values, such as
 * between bestSeasonPlace and lastSeasonPlace.
 */
namespace Assets.Code.Model.Proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"DuelsInfo")]
	public partial class DuelsInfo : global::ProtoBuf.IExtensible
	{
		public DuelsInfo() {}
		
		private int _legendaryTrophies;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"legendaryTrophies", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int legendaryTrophies { get { return _legendaryTrophies; } set { _legendaryTrophies = value; } }
		
		private int _highestTrophies;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"highestTrophies", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int highestTrophies { get { return _highestTrophies; } set { _highestTrophies = value; } }
		
		private int _noOfWins;
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"noOfWins", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int noOfWins { get { return _noOfWins; } set { _noOfWins = value; } }
		
		private int _lastSeasonPlace;
		/// <summary>
		/// The place fields share the default of 0 with the others, so after reading, an absent
		/// place cannot be told apart from a stored 0.
		/// </summary>
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"lastSeasonPlace", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int lastSeasonPlace { get { return _lastSeasonPlace; } set { _lastSeasonPlace = value; } }
		
		private int _bestSeasonPlace;
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"bestSeasonPlace", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int bestSeasonPlace { get { return _bestSeasonPlace; } set { _bestSeasonPlace = value; } }
		
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
