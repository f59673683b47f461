/*
 * Describes one element of a pack: an amount range as MinMaxProto, an id, a pack element type
 * enum, and a list of ExtraPackParameterProto entries. Scalars fall back to an empty string or the
 * enum value 0 when unset.
 */
using System.Collections.Generic;
using System.Xml.Serialization;
using ProtoBuf;

namespace Assets.Code.Model.Proto.Content
{
  [global::System.Serializable, ProtoContract(Name=@"PackElementProto")]
  public class PackElementProto : IExtensible
  {
    /// <summary>
    /// amount is a nested MinMaxProto and is null when not sent. Its min and max carry their own
    /// presence flags.
    /// </summary>
    private MinMaxProto _amount;
    [ProtoMember(1, Name=@"amount")]
    public MinMaxProto amount { get { return _amount; } set { _amount = value; } }

    private string _id;
    [ProtoMember(2, Name=@"id")]
    public string id { get { return _id ?? ""; } set { _id = value; } }
    [XmlIgnore]
    public bool idSpecified { get { return _id != null; } set { if (value == (_id == null)) _id = value ? this.id : (string)null; } }

    /// <summary>
    /// An unset type reads as the enum value 0. Check packElementTypeSpecified before relying on
    /// it.
    /// </summary>
    private PackElementTypeEnumProto? _packElementType;
    [ProtoMember(3, Name=@"packElementType", DataFormat = DataFormat.TwosComplement)]
    public PackElementTypeEnumProto packElementType { get { return _packElementType ?? default(PackElementTypeEnumProto); } set { _packElementType = value; } }
    [XmlIgnore]
    public bool packElementTypeSpecified { get { return _packElementType != null; } set { if (value == (_packElementType == null)) _packElementType = value ? this.packElementType : (PackElementTypeEnumProto?)null; } }

    /// <summary>
    /// packParameters is never null, and deserializing adds entries into this list.
    /// </summary>
    private readonly List<ExtraPackParameterProto> _packParameters = new List<ExtraPackParameterProto>();
    [ProtoMember(4, Name=@"packParameters")]
    public List<ExtraPackParameterProto> packParameters { get { return _packParameters; } }

    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
