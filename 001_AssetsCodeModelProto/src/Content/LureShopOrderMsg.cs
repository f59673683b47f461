/*
 * Represents a protobuf message with an optional string id as field 1 and an optional integer
 * order as field 2, both stored in nullable backing fields so that absence is kept separate from
 * an empty string or 0.
 */
#pragma warning disable CS1591, CS0612, NUnit1032, NUnit1035
#region Designer generated code

using System.ComponentModel;
using ProtoBuf;
using System;
using System.Xml.Serialization;
#pragma warning disable CS0219, CS1591, CS1573, CA1018, BCL0028
namespace Assets.Code.Model.Proto.Content {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"LureShopOrderMsg")]
  public class LureShopOrderMsg : global::ProtoBuf.IExtensible
  {
    public LureShopOrderMsg() {}
    private string _id;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string id
    {
      get { return _id ?? ""; }
      set { _id = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool idSpecified
    {
      get { return _id != null; }
      set { if (value == (_id == null)) _id = value ? this.id : (string) null; }
    }
    private bool ShouldSerializeid() => idSpecified;
    private void Resetid() => idSpecified = false;

    private int? _order;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"order", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int order
    {
      get { return _order ?? default(int); }
      // An explicit 0 marks order as present and is written as a varint. The getter alone cannot
      // show whether a 0 was set or defaulted, so use orderSpecified for that.
      set { _order = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool orderSpecified
    {
      get { return _order != null; }
      // The assignment runs only when the flag would change state. Repeating true therefore keeps
      // an existing order value rather than resetting it to 0.
      set { if (value == (_order == null)) _order = value ? this.order : (int?)null; }
    }
    private bool ShouldSerializeorder() => orderSpecified;
    private void Resetorder() => orderSpecified = false;

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

}

#pragma warning restore CS0219, CS1591, CS1573, CA1018, BCL0028

#endregion
#pragma warning restore CS1591, CS0612, NUnit1032, NUnit1035
