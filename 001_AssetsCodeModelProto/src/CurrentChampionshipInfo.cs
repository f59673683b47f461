/*
 * A snapshot of championship data for protobuf-net: a list of fishes strings, a notification flag,
 * and timeToNext and timeToEnd values.
 */
namespace Assets.Code.Model.Proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CurrentChampionshipInfo")]
	public partial class CurrentChampionshipInfo : global::ProtoBuf.IExtensible
	{
		public CurrentChampionshipInfo() {}
		
		[global::ProtoBuf.ProtoMember(1, Name=@"fishes", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<string> fishes { get; } = new global::System.Collections.Generic.List<string>();
		
		private bool _showNotification;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"showNotification", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool showNotification { get { return _showNotification; } set { _showNotification = value; } }
		
		/// <summary>
		/// Nullable, unlike timeToEnd, so an unset timeToNext can be told from 0 through
		/// timeToNextSpecified.
		/// </summary>
		private int? _timeToNext;
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"timeToNext", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int timeToNext { get { return _timeToNext ?? default(int); } set { _timeToNext = value; } }
		[global::System.Xml.Serialization.XmlIgnore, global::System.ComponentModel.Browsable(false)]
		public bool timeToNextSpecified { get { return _timeToNext != null; } set { if (value == (_timeToNext == null)) _timeToNext = value ? this.timeToNext : (int?)null; } }
		/// <summary>
		/// Serializers and component tooling find these methods by name through reflection, so they
		/// have no callers here. Renaming them breaks that link.
		/// </summary>
		private bool ShouldSerializetimeToNext() { return timeToNextSpecified; }
		private void ResettimeToNext() { timeToNextSpecified = false; }
		
		private int _timeToEnd;
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"timeToEnd", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int timeToEnd { get { return _timeToEnd; } set { _timeToEnd = value; } }
		
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
