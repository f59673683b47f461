namespace Assets.Code.Model.Proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RandomLuresReward")]
	public partial class RandomLuresReward : global::ProtoBuf.IExtensible
	{
		public RandomLuresReward() {}
		
		/// <summary>
		/// Null when tag 1 is absent.
		/// </summary>
		private string _id;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string id { get { return _id; } set { _id = value; } }
		
		/// <summary>
		/// The list exists from construction and is never null; each tag 2 entry read is appended
		/// in order, so code must Add to it rather than assign a new list.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, Name=@"lures", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<global::Assets.Code.Model.Proto.LureFromBooster> lures { get; } = new global::System.Collections.Generic.List<global::Assets.Code.Model.Proto.LureFromBooster>();
		
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
