/*
 * Packs device hardware and screen figures into a protobuf-net message: graphics memory and shader
 * level, model id, processor count and frequency, screen height and width, and system memory.
 * Every number is a plain int with no presence tracking.
 */
namespace Assets.Code.Model.Proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"DeviceInfo")]
	public partial class DeviceInfo : global::ProtoBuf.IExtensible
	{
		public DeviceInfo() {}
		
		private int _graphicsMemorySize;
		/// <summary>
		/// Each int field uses TwosComplement, a plain varint: values under 128 take one byte and
		/// negatives take ten. An absent field leaves 0, so a real 0 and a missing value read the
		/// same.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"graphicsMemorySize", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int graphicsMemorySize { get { return _graphicsMemorySize; } set { _graphicsMemorySize = value; } }
		
		private int _graphicsShaderLevel;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"graphicsShaderLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int graphicsShaderLevel { get { return _graphicsShaderLevel; } set { _graphicsShaderLevel = value; } }
		
		private string _modelId;
		/// <summary>
		/// The only string here; with no fallback it reads as null when absent.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"modelId", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string modelId { get { return _modelId; } set { _modelId = value; } }
		
		private int _processorCount;
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"processorCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int processorCount { get { return _processorCount; } set { _processorCount = value; } }
		
		private int _processorFrequency;
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"processorFrequency", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int processorFrequency { get { return _processorFrequency; } set { _processorFrequency = value; } }
		
		/// <summary>
		/// Tags 6 and 7 are what identify height and width on the wire. Renaming the properties
		/// keeps existing data readable, but renumbering the tags breaks it.
		/// </summary>
		private int _screenHeight;
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"screenHeight", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int screenHeight { get { return _screenHeight; } set { _screenHeight = value; } }
		
		private int _screenWidth;
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"screenWidth", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int screenWidth { get { return _screenWidth; } set { _screenWidth = value; } }
		
		private int _systemMemorySize;
		[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"systemMemorySize", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int systemMemorySize { get { return _systemMemorySize; } set { _systemMemorySize = value; } }
		
		/// <summary>
		/// Keeps fields with tags this class does not declare, so they are rewritten on serialize.
		/// It is created only when GetExtensionObject is called with createIfMissing true.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
