/*
 * A pair of optional floats, max and min, encoded as four-byte fixed values under tags 1 and 2.
 * MinMaxMsg derives from it and adds nothing. Each getter returns 0f when its field is absent.
 */
using System.Xml.Serialization;
using ProtoBuf;

namespace Assets.Code.Model.Proto.Content
{
  [global::System.Serializable, ProtoContract(Name=@"MinMaxProto")]
  public class MinMaxProto : IExtensible
  {
    private float? _max;
    [ProtoMember(1, Name=@"max", DataFormat = DataFormat.FixedSize)]
    public float max { get { return _max ?? default(float); } set { _max = value; } }
    /// <summary>
    /// A missing max reads as 0f, just as an explicit 0f does. Callers comparing bounds should
    /// check maxSpecified and minSpecified first.
    /// </summary>
    [XmlIgnore]
    public bool maxSpecified { get { return _max != null; } set { if (value == (_max == null)) _max = value ? this.max : (float?)null; } }

    private float? _min;
    [ProtoMember(2, Name=@"min", DataFormat = DataFormat.FixedSize)]
    public float min { get { return _min ?? default(float); } set { _min = value; } }
    [XmlIgnore]
    public bool minSpecified { get { return _min != null; } set { if (value == (_min == null)) _min = value ? this.min : (float?)null; } }

    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
