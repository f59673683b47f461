/*
 * Request with one bool, result, at tag 1, and a nested FishingResult enum.
 */
namespace Assets.Code.Model.Proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"FinishFishingRequest")]
	public partial class FinishFishingRequest : global::ProtoBuf.IExtensible
	{
		public FinishFishingRequest() {}
		
		private bool _result;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool result { get { return _result; } set { _result = value; } }
		
		/// <summary>
		/// Nested enum with one member, SUCCESS, at wire value 0. It is a separate type from the
		/// bool result above.
		/// </summary>
		[global::ProtoBuf.ProtoContract(Name=@"FishingResult")]
		public enum FishingResult
		{
			[global::ProtoBuf.ProtoEnum(Name=@"SUCCESS", Value=0)]
			SUCCESS = 0
		}
		
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
