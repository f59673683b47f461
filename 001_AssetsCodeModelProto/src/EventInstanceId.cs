/*
 * Identifies one run of an event by two strings, eventId and instanceId, plus a value of the
 * nested Type enum at tag 3.
 */
namespace Assets.Code.Model.Proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"EventInstanceId")]
	public partial class EventInstanceId : global::ProtoBuf.IExtensible
	{
		public EventInstanceId() {}
		
		private string _eventId;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"eventId", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string eventId { get { return _eventId; } set { _eventId = value; } }
		
		private string _instanceId;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"instanceId", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string instanceId { get { return _instanceId; } set { _instanceId = value; } }
		
		/// <summary>
		/// The enum is written as its integer varint. GroupDaily is 0 and the only member, so a new
		/// or unset instance already reads as GroupDaily.
		/// </summary>
		private global::Assets.Code.Model.Proto.EventInstanceId.Type _type;
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public global::Assets.Code.Model.Proto.EventInstanceId.Type type { get { return _type; } set { _type = value; } }
		
		/// <summary>
		/// Each member's ProtoEnum Value sets its wire number; here it matches the C# value, 0.
		/// </summary>
		[global::ProtoBuf.ProtoContract(Name=@"Type")]
		public enum Type
		{
			[global::ProtoBuf.ProtoEnum(Name=@"GroupDaily", Value=0)]
			GroupDaily = 0
		}
		
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
