/*
 * Describes one tutorial step message: a canSkip flag, a character asset bundle entry, a list of
 * finish translation strings, an id, a list of mini steps, an order number and a
 * shouldGoToChampionship flag, under tags 1 to 7. The backing fields are all declared together,
 * and the properties follow in tag order. Scalars use nullable storage with Specified flags,
 * character uses null for absent, and the two lists are fixed, never-null containers that are
 * filled in place. Unknown fields are carried along in the extension object.
 */
using ProtoBuf;
using System;
using System.Collections.Generic;

namespace Assets.Code.Model.Proto.Content
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"TutorialStepMsg")]
  public class TutorialStepMsg : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Null in these nullable and reference fields means the field is absent from the message. The
    /// getters below turn that into false, 0 or "".
    /// </summary>
    private bool? _canSkip;
    private AssetBundleEntryMsg _character = null;
    /// <summary>
    /// These lists are readonly and created here, so they exist even on a message decoded from
    /// empty input. Decoding adds items to them.
    /// </summary>
    private readonly global::System.Collections.Generic.List<string> _finishTranslations = new global::System.Collections.Generic.List<string>();
    private string _id;
    private readonly global::System.Collections.Generic.List<TutorialMiniStepMsg> _miniSteps = new global::System.Collections.Generic.List<TutorialMiniStepMsg>();
    private int? _order;
    private bool? _shouldGoToChampionship;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"canSkip", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool canSkip {
      // canSkip reads false both when unset and when explicitly false; canSkipSpecified separates
      // the two cases.
      get { return _canSkip ?? default(bool); }
      set { _canSkip = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool canSkipSpecified
    {
      get { return _canSkip != null; }
      set { if (value == (_canSkip == null)) _canSkip = value ? this.canSkip : (bool?)null; }
    }
    private bool ShouldSerializecanSkip() { return canSkipSpecified; }
    private void ResetcanSkip() { canSkipSpecified = false; }

    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"character", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public AssetBundleEntryMsg character
    {
      get { return _character; }
      set { _character = value; }
    }
    /// <summary>
    /// This member has no IsRequired setting and no Specified flag: presence is simply whether the
    /// list has items. Items are added in the order they are decoded.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, Name = @"finishTranslations", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public List<string> finishTranslations
    {
      get { return _finishTranslations; }
    }

    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.Default)]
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
      set { if (value == (_id == null)) _id = value ? this.id : (string)null; }
    }
    private bool ShouldSerializeid() { return idSpecified; }
    private void Resetid() { idSpecified = false; }

    [global::ProtoBuf.ProtoMember(5, Name = @"miniSteps", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public List<TutorialMiniStepMsg> miniSteps
    {
      get { return _miniSteps; }
    }

    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"order", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int order
    {
      // An unset order reads as 0, so sorting steps by this value places steps without an order
      // alongside steps with an explicit 0.
      get { return _order ?? default(int); }
      set { _order = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool orderSpecified
    {
      get { return _order != null; }
      set { if (value == (_order == null)) _order = value ? this.order : (int?)null; }
    }
    private bool ShouldSerializeorder() { return orderSpecified; }
    private void Resetorder() { orderSpecified = false; }

    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"shouldGoToChampionship", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool shouldGoToChampionship {
      get { return _shouldGoToChampionship ?? default(bool); }
      set { _shouldGoToChampionship = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool shouldGoToChampionshipSpecified
    {
      get { return _shouldGoToChampionship != null; }
      // Example: with the flag unset, setting shouldGoToChampionshipSpecified to true stores false
      // and writes it. Setting it to false afterwards clears it again.
      set { if (value == (_shouldGoToChampionship == null)) _shouldGoToChampionship = value ? this.shouldGoToChampionship : (bool?)null; }
    }
    private bool ShouldSerializeshouldGoToChampionship() { return shouldGoToChampionshipSpecified; }
    private void ResetshouldGoToChampionship() { shouldGoToChampionshipSpecified = false; }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
