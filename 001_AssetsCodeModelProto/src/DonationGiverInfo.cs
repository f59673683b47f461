/*
 * Defines a protobuf-net message that pairs an integer amount (tag 1) with a string name (tag 2).
 * Both are optional, so an empty or partly filled message reads back with amount 0 and name null.
 */
namespace Assets.Code.Model.Proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"DonationGiverInfo")]
	public partial class DonationGiverInfo : global::ProtoBuf.IExtensible
	{
		public DonationGiverInfo() {}
		
		private int _amount;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"amount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int amount { get { return _amount; } set { _amount = value; } }
		
		private string _name;
		/// <summary>
		/// The string is sent length-prefixed as UTF-8, and a null name is not written at all.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string name { get { return _name; } set { _name = value; } }
		
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
