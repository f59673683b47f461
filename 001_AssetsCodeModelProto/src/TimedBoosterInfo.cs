/*
 * Groups optional opening-booster details at tag 1 with a repeated list of TimedBooster entries at
 * tag 2 in one protobuf-net message.
 */
namespace Assets.Code.Model.Proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TimedBoosterInfo")]
	public partial class TimedBoosterInfo : global::ProtoBuf.IExtensible
	{
		public TimedBoosterInfo() {}
		
		private global::Assets.Code.Model.Proto.OpeningTimedBoosterInfo _openingBoosterInfo;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"openingBoosterInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::Assets.Code.Model.Proto.OpeningTimedBoosterInfo openingBoosterInfo { get { return _openingBoosterInfo; } set { _openingBoosterInfo = value; } }
		
		/// <summary>
		/// Get-only and created with the object, so it is never null. Deserializing appends each
		/// incoming entry to whatever the list already holds, and an empty list writes nothing.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, Name=@"timedBoosters", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<global::Assets.Code.Model.Proto.TimedBooster> timedBoosters { get; } = new global::System.Collections.Generic.List<global::Assets.Code.Model.Proto.TimedBooster>();
		
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
