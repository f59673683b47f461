/*
 * Defines a protobuf-net message with an optional integer amount as field 1 and an optional string
 * id as field 2. Each value is kept in a nullable backing field, so a value that was never set can
 * be told apart from a set 0 or empty string. The getters hide absence by returning 0 or an empty
 * string. The Specified properties, ShouldSerialize methods and Reset methods all read or clear
 * that same backing field, so presence alone decides what gets written.
 */
#pragma warning disable CS1591, CS0612, NUnit1032, NUnit1035
#region Designer generated code

using System.ComponentModel;
using ProtoBuf;
using System;
using System.Xml.Serialization;
#pragma warning disable CS0219, CS1591, CS1573, CA1018, BCL0028
namespace Assets.Code.Model.Proto.Content {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"AdditionalRewardMsg")]
  public class AdditionalRewardMsg : global::ProtoBuf.IExtensible
  {
    public AdditionalRewardMsg() {}
    private int? _amount;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"amount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int amount
    {
      get { return _amount ?? default(int); }
      set { _amount = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool amountSpecified
    {
      get { return _amount != null; }
      // The assignment runs only when the requested state differs from the current one. Turning
      // the flag on while unset stores the getter's fallback, so amount becomes a present 0 that
      // will be written. Turning it off clears the value back to null.
      set { if (value == (_amount == null)) _amount = value ? this.amount : (int?)null; }
    }
    private bool ShouldSerializeamount() => amountSpecified;
    private void Resetamount() => amountSpecified = false;

    private string _id;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.Default)]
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

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

}

#pragma warning restore CS0219, CS1591, CS1573, CA1018, BCL0028

#endregion
#pragma warning restore CS1591, CS0612, NUnit1032, NUnit1035
