/*
 * Holds a tutorial championship message: a list of fish strings, a list of ranking entries and an
 * optional rewardsId, under tags 1 to 3. The two lists are created with the object and cannot be
 * replaced, so callers fill them in place and protobuf-net adds decoded items to them. They are
 * never null, and an empty list puts no bytes on the wire. rewardsId keeps null while unset and
 * pairs with its Specified flag.
 */
using ProtoBuf;
using System;
using System.Collections.Generic;

namespace Assets.Code.Model.Proto.Content
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"TutorialChampionshipMsg")]
  public class TutorialChampionshipMsg : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// The list is readonly and has no setter. Deserializing into an existing instance appends to
    /// whatever the list already holds rather than replacing it.
    /// </summary>
    private readonly global::System.Collections.Generic.List<string> _fishList = new global::System.Collections.Generic.List<string>();
    [global::ProtoBuf.ProtoMember(1, Name = @"fishList", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public List<string> fishList
    {
      get { return _fishList; }
    }

    private readonly global::System.Collections.Generic.List<TutorialChampionshipRankingEntryMsg> _ranking = new global::System.Collections.Generic.List<TutorialChampionshipRankingEntryMsg>();
    [global::ProtoBuf.ProtoMember(2, Name = @"ranking", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public List<TutorialChampionshipRankingEntryMsg> ranking
    {
      get { return _ranking; }
    }

    private string _rewardsId;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"rewardsId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string rewardsId
    {
      get { return _rewardsId ?? ""; }
      set { _rewardsId = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool rewardsIdSpecified
    {
      get { return _rewardsId != null; }
      set { if (value == (_rewardsId == null)) _rewardsId = value ? this.rewardsId : (string)null; }
    }
    private bool ShouldSerializerewardsId() { return rewardsIdSpecified; }
    private void ResetrewardsId() { rewardsIdSpecified = false; }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
