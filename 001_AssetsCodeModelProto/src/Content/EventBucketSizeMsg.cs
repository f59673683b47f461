/*
 * Carries a max and a min integer, tags 1 and 2, each optional. Reading an unset bound returns 0,
 * and maxSpecified or minSpecified tells an unset bound from an explicit 0. Only set bounds are
 * written, and unrecognised wire fields are kept in the extension object for the next write.
 */
using ProtoBuf;
using System;

namespace Assets.Code.Model.Proto.Content
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"EventBucketSizeMsg")]
  public class EventBucketSizeMsg : global::ProtoBuf.IExtensible
  {
    private int? _max;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"max", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int max
    {
      get { return _max ?? default(int); }
      set { _max = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool maxSpecified
    {
      get { return _max != null; }
      // Setting the flag to true on an unset max stores 0 and makes it written. Setting it to
      // false clears max. Passing the value the flag already has changes nothing.
      set { if (value == (_max == null)) _max = value ? this.max : (int?)null; }
    }
    private bool ShouldSerializemax() { return maxSpecified; }
    private void Resetmax() { maxSpecified = false; }

    private int? _min;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"min", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int min
    {
      get { return _min ?? default(int); }
      set { _min = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool minSpecified
    {
      get { return _min != null; }
      set { if (value == (_min == null)) _min = value ? this.min : (int?)null; }
    }
    private bool ShouldSerializemin() { return minSpecified; }
    private void Resetmin() { minSpecified = false; }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

}
