/*
 * Reports that the clan window was closed, with a timeInSeconds count under tag 1.
 */
namespace Assets.Code.Model.Proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ClanWindowClosed")]
	public partial class ClanWindowClosed : global::ProtoBuf.IExtensible
	{
		public ClanWindowClosed() {}
		
		/// <summary>
		/// As a signed int, timeInSeconds holds up to 2147483647 seconds; an absent field reads as
		/// 0.
		/// </summary>
		private int _timeInSeconds;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"timeInSeconds", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int timeInSeconds { get { return _timeInSeconds; } set { _timeInSeconds = value; } }
		
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
