/*
 * Progress toward one goal, keyed by goalId at tag 2, with two int counters, achievedNumber and
 * progress, at tags 1 and 3. Readers match fields by tag, so the order fields appear on the wire
 * need not follow the order they are declared here.
 */
namespace Assets.Code.Model.Proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"EventGoalProgress")]
	public partial class EventGoalProgress : global::ProtoBuf.IExtensible
	{
		public EventGoalProgress() {}
		
		/// <summary>
		/// No range check is made: any int, negative included, is stored as given. The value reads
		/// back as 0 when the tag is missing.
		/// </summary>
		private int _achievedNumber;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"achievedNumber", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int achievedNumber { get { return _achievedNumber; } set { _achievedNumber = value; } }
		
		private string _goalId;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"goalId", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string goalId { get { return _goalId; } set { _goalId = value; } }
		
		private int _progress;
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"progress", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int progress { get { return _progress; } set { _progress = value; } }
		
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
