/*
 * Defines a protobuf message that combines two optional strings, an optional integer, a repeated
 * list of ForcedChampionshipInScheduleMsg entries and an optional nested MinMaxMsg timer. The
 * scalars use nullable backing fields with Specified flags and fall back to empty or zero values.
 * The list and the timer have no Specified flag: the list is written only when it has elements,
 * and the timer only when it is not null. Callers fill the list through its getter, since the list
 * itself cannot be replaced.
 */
#pragma warning disable CS1591, CS0612, NUnit1032, NUnit1035
#region Designer generated code

using System.ComponentModel;
using ProtoBuf;
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
#pragma warning disable CS0219, CS1591, CS1573, CA1018, BCL0028
namespace Assets.Code.Model.Proto.Content {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ScheduledChampionshipParamMsg")]
  public class ScheduledChampionshipParamMsg : global::ProtoBuf.IExtensible
  {
    public ScheduledChampionshipParamMsg() {}
    private string _championshipId;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"championshipId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string championshipId
    {
      get { return _championshipId ?? ""; }
      set { _championshipId = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool championshipIdSpecified
    {
      get { return _championshipId != null; }
      set { if (value == (_championshipId == null)) _championshipId = value ? this.championshipId : (string) null; }
    }
    private bool ShouldSerializechampionshipId() => championshipIdSpecified;
    private void ResetchampionshipId() => championshipIdSpecified = false;

    private int? _draftTTL;
    /// <summary>
    /// draftTTL is an int written as a varint. An absent value reads as 0, so check
    /// draftTTLSpecified before treating 0 as a real value.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"draftTTL", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int draftTTL
    {
      get { return _draftTTL ?? default(int); }
      set { _draftTTL = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool draftTTLSpecified
    {
      get { return _draftTTL != null; }
      set { if (value == (_draftTTL == null)) _draftTTL = value ? this.draftTTL : (int?)null; }
    }
    private bool ShouldSerializedraftTTL() => draftTTLSpecified;
    private void ResetdraftTTL() => draftTTLSpecified = false;

    /// <summary>
    /// The list is readonly and created with the object, so forced is never null. protobuf-net
    /// appends each decoded element to this same list in wire order, so any elements added by code
    /// before deserializing stay in front.
    /// </summary>
    private readonly global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.ForcedChampionshipInScheduleMsg> _forced = new global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.ForcedChampionshipInScheduleMsg>();
    /// <summary>
    /// There is no IsRequired or Specified pair because a repeated field has no presence of its
    /// own. An empty list and a never-touched list serialize the same way, as nothing.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, Name=@"forced", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.ForcedChampionshipInScheduleMsg> forced
    {
      get { return _forced; }
    }

    private string _paramsId;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"paramsId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string paramsId
    {
      get { return _paramsId ?? ""; }
      set { _paramsId = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool paramsIdSpecified
    {
      get { return _paramsId != null; }
      set { if (value == (_paramsId == null)) _paramsId = value ? this.paramsId : (string) null; }
    }
    private bool ShouldSerializeparamsId() => paramsIdSpecified;
    private void ResetparamsId() => paramsIdSpecified = false;

    /// <summary>
    /// Null means the timer is absent, and DefaultValue(null) marks null as the value to skip. A
    /// non-null MinMaxMsg is written as a nested message even if all of its own fields are unset.
    /// </summary>
    private Assets.Code.Model.Proto.Content.MinMaxMsg _timer;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"timer", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public Assets.Code.Model.Proto.Content.MinMaxMsg timer
    {
      get { return _timer; }
      set { _timer = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

}

#pragma warning restore CS0219, CS1591, CS1573, CA1018, BCL0028

#endregion
#pragma warning restore CS1591, CS0612, NUnit1032, NUnit1035
