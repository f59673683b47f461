/*
 * Protobuf-net record for one lure: a required id, level, amount and new flag, plus three optional
 * values stored as nullables (a delivery time, a use count and a forced-assignment flag). The
 * optional values share one pattern: the getter maps null to 0 or false, and the Specified flag
 * reports presence. Protobuf-net calls the private ShouldSerialize and Reset methods by name to
 * omit or clear them.
 */
namespace Assets.Code.Model.Proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Lure")]
	public partial class Lure : global::ProtoBuf.IExtensible
	{
		public Lure() {}
		
		private string _id;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string id { get { return _id; } set { _id = value; } }
		
		/// <summary>
		/// A uint with TwosComplement is a plain varint, so values up to 127 take one byte on the
		/// wire.
		/// </summary>
		private uint _level;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint level { get { return _level; } set { _level = value; } }
		
		private uint _amount;
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"amount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint amount { get { return _amount; } set { _amount = value; } }
		
		/// <summary>
		/// Because this flag is required, false is still written as tag 4 rather than left out.
		/// </summary>
		private bool _isNew;
		[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"isNew", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool isNew { get { return _isNew; } set { _isNew = value; } }
		
		/// <summary>
		/// Null means tag 5 is absent. timeToDeliver then reads 0, which cannot be told from a sent
		/// 0 unless timeToDeliverSpecified is checked.
		/// </summary>
		private uint? _timeToDeliver;
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"timeToDeliver", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint timeToDeliver { get { return _timeToDeliver ?? default(uint); } set { _timeToDeliver = value; } }
		/// <summary>
		/// Setting true on a null field stores 0 through the getter, and setting false clears it.
		/// Repeating the current state changes nothing.
		/// </summary>
		[global::System.Xml.Serialization.XmlIgnore, global::System.ComponentModel.Browsable(false)]
		public bool timeToDeliverSpecified { get { return _timeToDeliver != null; } set { if (value == (_timeToDeliver == null)) _timeToDeliver = value ? this.timeToDeliver : (uint?)null; } }
		private bool ShouldSerializetimeToDeliver() { return timeToDeliverSpecified; }
		private void ResettimeToDeliver() { timeToDeliverSpecified = false; }
		
		private uint? _uses;
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"uses", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint uses { get { return _uses ?? default(uint); } set { _uses = value; } }
		[global::System.Xml.Serialization.XmlIgnore, global::System.ComponentModel.Browsable(false)]
		public bool usesSpecified { get { return _uses != null; } set { if (value == (_uses == null)) _uses = value ? this.uses : (uint?)null; } }
		private bool ShouldSerializeuses() { return usesSpecified; }
		private void Resetuses() { usesSpecified = false; }
		
		/// <summary>
		/// Nullable bool, so an explicit false at tag 7 differs from no value, though both read as
		/// false through the getter.
		/// </summary>
		private bool? _isForcedAssigned;
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"isForcedAssigned", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool isForcedAssigned { get { return _isForcedAssigned ?? default(bool); } set { _isForcedAssigned = value; } }
		[global::System.Xml.Serialization.XmlIgnore, global::System.ComponentModel.Browsable(false)]
		public bool isForcedAssignedSpecified { get { return _isForcedAssigned != null; } set { if (value == (_isForcedAssigned == null)) _isForcedAssigned = value ? this.isForcedAssigned : (bool?)null; } }
		private bool ShouldSerializeisForcedAssigned() { return isForcedAssignedSpecified; }
		private void ResetisForcedAssigned() { isForcedAssignedSpecified = false; }
		
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
