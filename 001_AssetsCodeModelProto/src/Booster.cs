/*
 * Protobuf-net message tying a string id to a list of per-fishery amounts, held as nested
 * BoostersForFishery messages.
 */
namespace Assets.Code.Model.Proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Booster")]
	public partial class Booster : global::ProtoBuf.IExtensible
	{
		public Booster() {}
		
		private string _id;
		/// <summary>
		/// Field 1, left out when null.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string id { get { return _id; } set { _id = value; } }
		
		/// <summary>
		/// Repeated nested messages on field 2, each length-prefixed. The list is created with the
		/// object and only appended to during reading, so it is never null, and an empty list emits
		/// nothing.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, Name=@"boostersForFisheries", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<global::Assets.Code.Model.Proto.BoostersForFishery> boostersForFisheries { get; } = new global::System.Collections.Generic.List<global::Assets.Code.Model.Proto.BoostersForFishery>();
		
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
