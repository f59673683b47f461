/*
 * Outcome of finishing a fishing attempt: a nested FailureFinishFishingInfo at tag 1, a luckActive
 * flag at tag 2 and a nested SuccessFinishFishingInfo at tag 3.
 */
namespace Assets.Code.Model.Proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"FinishFishingReply")]
	public partial class FinishFishingReply : global::ProtoBuf.IExtensible
	{
		public FinishFishingReply() {}
		
		/// <summary>
		/// The failure and success infos are separate nullable references. Nothing here makes them
		/// exclusive, so a reader should check each one for null rather than assume exactly one is
		/// set.
		/// </summary>
		private global::Assets.Code.Model.Proto.FailureFinishFishingInfo _failureInfo;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"failureInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::Assets.Code.Model.Proto.FailureFinishFishingInfo failureInfo { get { return _failureInfo; } set { _failureInfo = value; } }
		
		/// <summary>
		/// Reads false when tag 2 is absent.
		/// </summary>
		private bool _luckActive;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"luckActive", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool luckActive { get { return _luckActive; } set { _luckActive = value; } }
		
		private global::Assets.Code.Model.Proto.SuccessFinishFishingInfo _successInfo;
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"successInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::Assets.Code.Model.Proto.SuccessFinishFishingInfo successInfo { get { return _successInfo; } set { _successInfo = value; } }
		
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
