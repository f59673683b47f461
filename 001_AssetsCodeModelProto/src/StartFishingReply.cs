/*
 * Defines a protobuf-net reply for the start of a fishing attempt. It carries a critical-strike
 * flag, float figures for damage, first-strike damage, fish HP, line break duration, line maximum
 * and weight, a list of FishAggression entries, an id, an instant-fishing flag and a tutorialType.
 * All scalar fields are optional without presence flags, so absent values read as 0, false or
 * null.
 */
namespace Assets.Code.Model.Proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"StartFishingReply")]
	public partial class StartFishingReply : global::ProtoBuf.IExtensible
	{
		public StartFishingReply() {}
		
		private bool _criticalStrike;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"criticalStrike", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool criticalStrike { get { return _criticalStrike; } set { _criticalStrike = value; } }
		
		private float _damage;
		/// <summary>
		/// FixedSize float takes four bytes on the wire, the same format used by every float field
		/// in this reply.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"damage", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		public float damage { get { return _damage; } set { _damage = value; } }
		
		private float _firstStrikeDamage;
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"firstStrikeDamage", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		public float firstStrikeDamage { get { return _firstStrikeDamage; } set { _firstStrikeDamage = value; } }
		
		/// <summary>
		/// Get-only list created with the reply, so it is never null. Entries are appended in wire
		/// order.
		/// </summary>
		[global::ProtoBuf.ProtoMember(4, Name=@"fishAggressions", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<global::Assets.Code.Model.Proto.FishAggression> fishAggressions { get; } = new global::System.Collections.Generic.List<global::Assets.Code.Model.Proto.FishAggression>();
		
		private float _fishHP;
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"fishHP", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		public float fishHP { get { return _fishHP; } set { _fishHP = value; } }
		
		private string _id;
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string id { get { return _id; } set { _id = value; } }
		
		private bool _instantFishing;
		/// <summary>
		/// Plain bool, so false and an absent field read back the same.
		/// </summary>
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"instantFishing", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool instantFishing { get { return _instantFishing; } set { _instantFishing = value; } }
		
		private float _lineBreakDuration;
		[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"lineBreakDuration", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		public float lineBreakDuration { get { return _lineBreakDuration; } set { _lineBreakDuration = value; } }
		
		private float _lineMax;
		[global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"lineMax", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		public float lineMax { get { return _lineMax; } set { _lineMax = value; } }
		
		private global::Assets.Code.Model.Proto.StartFishingReply.TutorialType _tutorialType;
		/// <summary>
		/// Typed by an enum that declares no members, so it carries only a raw number, which is 0
		/// when absent.
		/// </summary>
		[global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"tutorialType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public global::Assets.Code.Model.Proto.StartFishingReply.TutorialType tutorialType { get { return _tutorialType; } set { _tutorialType = value; } }
		
		private float _weight;
		[global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"weight", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		public float weight { get { return _weight; } set { _weight = value; } }
		
		[global::ProtoBuf.ProtoContract(Name=@"ErrorType")]
		public enum ErrorType
		{
		}
		
		[global::ProtoBuf.ProtoContract(Name=@"TutorialType")]
		public enum TutorialType
		{
		}
		
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
