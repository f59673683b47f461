/*
 * Groups bundle ids under a segment id: bundles is repeated protobuf field 1 and id is optional
 * field 2.
 */
using System.Collections.Generic;
using System.Xml.Serialization;
using ProtoBuf;

namespace Assets.Code.Model.Proto.Content
{
  [global::System.Serializable, ProtoContract(Name=@"CycledOffersSegmentProto")]
  public class CycledOffersSegmentProto : IExtensible
  {
    /// <summary>
    /// The list is created once and exposed only through a getter, so it is never null and callers
    /// fill it in place. Deserialization adds to it rather than replacing it.
    /// </summary>
    private readonly List<string> _bundles = new List<string>();
    [ProtoMember(1, Name=@"bundles")]
    public List<string> bundles { get { return _bundles; } }

    private string _id;
    [ProtoMember(2, Name=@"id")]
    public string id { get { return _id ?? ""; } set { _id = value; } }
    [XmlIgnore]
    public bool idSpecified { get { return _id != null; } set { if (value == (_id == null)) _id = value ? this.id : (string)null; } }

    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
