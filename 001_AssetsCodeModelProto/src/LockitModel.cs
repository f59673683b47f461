/*
 * Protobuf-net root of the Lockit data: a repeated list of LockitLanguage, each holding its own
 * entries.
 */
namespace Assets.Code.Model.Proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"LockitModel")]
	public partial class LockitModel : global::ProtoBuf.IExtensible
	{
		public LockitModel() {}
		
		/// <summary>
		/// The get-only list is created empty for each instance, so merging a second payload into
		/// the same object appends languages rather than replacing them.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, Name=@"languages", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<global::Assets.Code.Model.Proto.LockitLanguage> languages { get; } = new global::System.Collections.Generic.List<global::Assets.Code.Model.Proto.LockitLanguage>();
		
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
