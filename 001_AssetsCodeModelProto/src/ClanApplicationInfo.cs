/*
 * Holds one application record: an int id, a float lifeTime, a message string and a nested
 * PlayerGeneralInfo, on protobuf-net tags 1 to 4. ClanApplicationMessage carries this type as its
 * info field. Tags in the input that the class does not declare are kept in the extension object
 * and written out again when the object is serialized.
 */
namespace Assets.Code.Model.Proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ClanApplicationInfo")]
	public partial class ClanApplicationInfo : global::ProtoBuf.IExtensible
	{
		public ClanApplicationInfo() {}
		
		private int _id;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int id { get { return _id; } set { _id = value; } }
		
		/// <summary>
		/// FixedSize writes the float as four bytes every time, so 0.5 and 86400.0 take the same
		/// space. Changing DataFormat would change the wire type and break readers of data already
		/// encoded.
		/// </summary>
		private float _lifeTime;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"lifeTime", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		public float lifeTime { get { return _lifeTime; } set { _lifeTime = value; } }
		
		private string _message;
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"message", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string message { get { return _message; } set { _message = value; } }
		
		private global::Assets.Code.Model.Proto.PlayerGeneralInfo _playerInfo;
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"playerInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::Assets.Code.Model.Proto.PlayerGeneralInfo playerInfo { get { return _playerInfo; } set { _playerInfo = value; } }
		
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
