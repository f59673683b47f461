/*
 * Describes a fishery condition message with an integer offsetFromCurrent, a singleFishery flag
 * and a specificFishery string, under tags 1 to 3. Each field is optional and null-backed: an
 * unset field reads as 0, false or "", and only fields whose Specified flag is true are written.
 * Unrecognised fields from the wire are kept in the extension object.
 */
using ProtoBuf;
using System;

namespace Assets.Code.Model.Proto.Content
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"FisheryConditionMsg")]
  public class FisheryConditionMsg : global::ProtoBuf.IExtensible
  {
    private int? _offsetFromCurrent;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"offsetFromCurrent", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int offsetFromCurrent {
      // An unset offset reads as 0, the same as an explicit 0; use offsetFromCurrentSpecified to
      // tell them apart. TwosComplement makes a negative offset such as -1 take ten bytes.
      get { return _offsetFromCurrent ?? default(int); }
      set { _offsetFromCurrent = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool offsetFromCurrentSpecified
    {
      get { return _offsetFromCurrent != null; }
      set { if (value == (_offsetFromCurrent == null)) _offsetFromCurrent = value ? this.offsetFromCurrent : (int?)null; }
    }
    private bool ShouldSerializeoffsetFromCurrent() { return offsetFromCurrentSpecified; }
    private void ResetoffsetFromCurrent() { offsetFromCurrentSpecified = false; }

    private bool? _singleFishery;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"singleFishery", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool singleFishery {
      get { return _singleFishery ?? default(bool); }
      set { _singleFishery = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool singleFisherySpecified
    {
      get { return _singleFishery != null; }
      // Setting the flag to true on an unset value stores false and marks it as set. Setting it to
      // false drops the stored value, whatever it was.
      set { if (value == (_singleFishery == null)) _singleFishery = value ? this.singleFishery : (bool?)null; }
    }
    private bool ShouldSerializesingleFishery() { return singleFisherySpecified; }
    private void ResetsingleFishery() { singleFisherySpecified = false; }

    private string _specificFishery;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"specificFishery", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string specificFishery
    {
      get { return _specificFishery ?? ""; }
      set { _specificFishery = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool specificFisherySpecified
    {
      get { return _specificFishery != null; }
      // Example: with specificFishery set to "x", setting the flag to false nulls it. Setting the
      // flag to true afterwards gives "" rather than "x", because the getter's fallback is what
      // gets stored.
      set { if (value == (_specificFishery == null)) _specificFishery = value ? this.specificFishery : (string)null; }
    }
    private bool ShouldSerializespecificFishery() { return specificFisherySpecified; }
    private void ResetspecificFishery() { specificFisherySpecified = false; }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

}
