/*
 * Describes a protobuf message with six optional fields numbered 1 to 6: two booleans, two
 * integers and two strings. Every field uses the same pattern of a nullable backing value, a
 * getter that falls back to false, 0 or an empty string, and a Specified flag that reports and
 * toggles presence. protobuf-net consults the ShouldSerialize methods when writing, so only fields
 * that were set appear on the wire, even if they were set to their default. A message read from
 * bytes keeps its absent fields null.
 */
#pragma warning disable CS1591, CS0612, NUnit1032, NUnit1035
#region Designer generated code

using System.ComponentModel;
using ProtoBuf;
using System;
using System.Xml.Serialization;
#pragma warning disable CS0219, CS1591, CS1573, CA1018, BCL0028
namespace Assets.Code.Model.Proto.Content {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"EventBoolGoalMsg")]
  public class EventBoolGoalMsg : global::ProtoBuf.IExtensible
  {
    public EventBoolGoalMsg() {}
    private bool? _bestOf;
    /// <summary>
    /// Booleans are encoded as a varint 0 or 1. An explicit false is still written, because
    /// presence, not value, decides serialization.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"bestOf", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool bestOf
    {
      get { return _bestOf ?? default(bool); }
      set { _bestOf = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool bestOfSpecified
    {
      get { return _bestOf != null; }
      // Example: on a new instance bestOf reads false and bestOfSpecified is false. Setting
      // bestOfSpecified to true stores false and makes the field present. Setting it to false
      // afterwards clears it back to null.
      set { if (value == (_bestOf == null)) _bestOf = value ? this.bestOf : (bool?)null; }
    }
    private bool ShouldSerializebestOf() => bestOfSpecified;
    private void ResetbestOf() => bestOfSpecified = false;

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

    private int? _limit;
    /// <summary>
    /// TwosComplement writes the int as a plain varint. Small non-negative numbers take one byte,
    /// but any negative value takes ten bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"limit", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int limit
    {
      get { return _limit ?? default(int); }
      set { _limit = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool limitSpecified
    {
      get { return _limit != null; }
      set { if (value == (_limit == null)) _limit = value ? this.limit : (int?)null; }
    }
    private bool ShouldSerializelimit() => limitSpecified;
    private void Resetlimit() => limitSpecified = false;

    private int? _points;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"points", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int points
    {
      get { return _points ?? default(int); }
      // Setting points to 0 differs from never setting it. The first makes pointsSpecified true
      // and writes a zero; the second leaves it false and writes nothing. Both read back as 0.
      set { _points = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool pointsSpecified
    {
      get { return _points != null; }
      set { if (value == (_points == null)) _points = value ? this.points : (int?)null; }
    }
    private bool ShouldSerializepoints() => pointsSpecified;
    private void Resetpoints() => pointsSpecified = false;

    private bool? _result;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool result
    {
      get { return _result ?? default(bool); }
      set { _result = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool resultSpecified
    {
      get { return _result != null; }
      set { if (value == (_result == null)) _result = value ? this.result : (bool?)null; }
    }
    private bool ShouldSerializeresult() => resultSpecified;
    private void Resetresult() => resultSpecified = false;

    private string _translationId;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"translationId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string translationId
    {
      get { return _translationId ?? ""; }
      set { _translationId = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool translationIdSpecified
    {
      get { return _translationId != null; }
      set { if (value == (_translationId == null)) _translationId = value ? this.translationId : (string) null; }
    }
    private bool ShouldSerializetranslationId() => translationIdSpecified;
    private void ResettranslationId() => translationIdSpecified = false;

    /// <summary>
    /// Keeps any fields from incoming data whose numbers are not 1 to 6, so they survive a read and
    /// re-write. GetExtensionObject creates it only when createIfMissing is true.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

}

#pragma warning restore CS0219, CS1591, CS1573, CA1018, BCL0028

#endregion
#pragma warning restore CS1591, CS0612, NUnit1032, NUnit1035
