/*
 * Protobuf record combining a string id (tag 1), a nested level-range message (tag 2) and a packed
 * list of ints (tag 3). The id is null-backed with a Specified flag, the range reads null when
 * absent, and the list is a fixed instance filled in place on read.
 */
using System.Collections.Generic;
using System.Xml.Serialization;
using ProtoBuf;

namespace Assets.Code.Model.Proto.Content
{
  [global::System.Serializable, ProtoContract(Name=@"FisheryProbabilityPackProto")]
  public class FisheryProbabilityPackProto : IExtensible
  {
    private string _id;
    [ProtoMember(1, Name=@"id")]
    public string id { get { return _id ?? ""; } set { _id = value; } }
    [XmlIgnore]
    public bool idSpecified { get { return _id != null; } set { if (value == (_id == null)) _id = value ? this.id : (string)null; } }

    /// <summary>
    /// Nested message with no fallback; a missing tag 2 leaves it null.
    /// </summary>
    private PlayerLevelRangeProto _levelRange;
    [ProtoMember(2, Name=@"levelRange")]
    public PlayerLevelRangeProto levelRange { get { return _levelRange; } set { _levelRange = value; } }

    /// <summary>
    /// IsPacked writes all entries as one length-prefixed block of varints; for example, three
    /// values 10, 20, 70 take one tag, one length byte and three value bytes. An empty list writes
    /// nothing.
    /// </summary>
    private readonly List<int> _probabilityList = new List<int>();
    [ProtoMember(3, Name=@"probabilityList", DataFormat = DataFormat.TwosComplement, IsPacked = true)]
    public List<int> probabilityList { get { return _probabilityList; } }

    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
