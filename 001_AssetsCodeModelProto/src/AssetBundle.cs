/*
 * Protobuf-net message holding two optional strings on fields 1 and 2, an asset name and a bundle
 * name.
 */
namespace Assets.Code.Model.Proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"AssetBundle")]
	public partial class AssetBundle : global::ProtoBuf.IExtensible
	{
		public AssetBundle() {}
		
		private string _assetName;
		/// <summary>
		/// Length-delimited: assetName "fish" encodes as 0A 04 followed by the four UTF-8 bytes.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"assetName", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string assetName { get { return _assetName; } set { _assetName = value; } }
		
		private string _bundleName;
		/// <summary>
		/// A null bundleName is left off the wire and reads back as null.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"bundleName", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string bundleName { get { return _bundleName; } set { _bundleName = value; } }
		
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
