/*
 * Holds a lock type enum and an integer value as a protobuf-net message. Both read as zero when
 * unset and have Specified flags.
 */
using System.Xml.Serialization;
using ProtoBuf;

namespace Assets.Code.Model.Proto.Content
{
  [global::System.Serializable, ProtoContract(Name=@"LockProto")]
  public class LockProto : IExtensible
  {
    private LockTypeEnumProto? _lockType;
    [ProtoMember(1, Name=@"lockType", DataFormat = DataFormat.TwosComplement)]
    public LockTypeEnumProto lockType { get { return _lockType ?? default(LockTypeEnumProto); } set { _lockType = value; } }
    [XmlIgnore]
    public bool lockTypeSpecified { get { return _lockType != null; } set { if (value == (_lockType == null)) _lockType = value ? this.lockType : (LockTypeEnumProto?)null; } }

    /// <summary>
    /// Named value, so inside the setter below "value" is the implicit parameter while "this.value"
    /// is this property; callers use lock.value as an ordinary member.
    /// </summary>
    private int? _value;
    [ProtoMember(2, Name=@"value", DataFormat = DataFormat.TwosComplement)]
    public int value { get { return _value ?? default(int); } set { _value = value; } }
    /// <summary>
    /// In this setter the bool argument is "value" and the current int is read through
    /// "this.value"; turning it true on an unset field stores 0.
    /// </summary>
    [XmlIgnore]
    public bool valueSpecified { get { return _value != null; } set { if (value == (_value == null)) _value = value ? this.value : (int?)null; } }

    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
