namespace Assets.Code.Model.Proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Quest")]
	public partial class Quest : global::ProtoBuf.IExtensible
	{
		public Quest() {}
		
		/// <summary>
		/// Stored independently of progress; nothing here sets finished when progress reaches a
		/// target.
		/// </summary>
		private bool _finished;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"finished", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool finished { get { return _finished; } set { _finished = value; } }
		
		/// <summary>
		/// An absent tag 2 reads as 0, the same as no progress.
		/// </summary>
		private int _progress;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"progress", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int progress { get { return _progress; } set { _progress = value; } }
		
		[global::ProtoBuf.ProtoContract(Name=@"Type")]
		public enum Type
		{
		}
		
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
