/*
 * Protobuf-net contract linking an int amount, a fishery id and a list of booster strings under
 * its own id. Scalars follow the nullable-plus-Specified pattern. The booster list has no flag and
 * is never null.
 */
using System.Collections.Generic;
using System.Xml.Serialization;
using ProtoBuf;

namespace Assets.Code.Model.Proto.Content
{
  [global::System.Serializable, ProtoContract(Name=@"ChampionshipBagFisheryProto")]
  public class ChampionshipBagFisheryProto : IExtensible
  {
    /// <summary>
    /// An absent amount reads as 0. Encoded as a plain varint, so negative amounts take ten bytes.
    /// </summary>
    private int? _amount;
    [ProtoMember(1, Name=@"amount", DataFormat = DataFormat.TwosComplement)]
    public int amount { get { return _amount ?? default(int); } set { _amount = value; } }
    [XmlIgnore]
    public bool amountSpecified { get { return _amount != null; } set { if (value == (_amount == null)) _amount = value ? this.amount : (int?)null; } }

    private string _fisheryId;
    [ProtoMember(2, Name=@"fisheryId")]
    public string fisheryId { get { return _fisheryId ?? ""; } set { _fisheryId = value; } }
    [XmlIgnore]
    public bool fisheryIdSpecified { get { return _fisheryId != null; } set { if (value == (_fisheryId == null)) _fisheryId = value ? this.fisheryId : (string)null; } }

    /// <summary>
    /// Each string is written as a separate occurrence of field 3 and appended on read, so order
    /// and duplicates are preserved. Merging into an existing instance extends the list rather than
    /// replacing it.
    /// </summary>
    private readonly List<string> _boosters = new List<string>();
    [ProtoMember(3, Name=@"boosters")]
    public List<string> boosters { get { return _boosters; } }

    private string _id;
    [ProtoMember(4, Name=@"id")]
    public string id { get { return _id ?? ""; } set { _id = value; } }
    [XmlIgnore]
    public bool idSpecified { get { return _id != null; } set { if (value == (_id == null)) _id = value ? this.id : (string)null; } }

    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
