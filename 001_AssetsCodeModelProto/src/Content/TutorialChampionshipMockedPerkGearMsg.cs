/*
 * Represents a protobuf message with a repeated list of
 * TutorialChampionshipMockedPerkGearEffectMsg entries as field 1 and an optional string id as
 * field 2. The effects list is created with the instance and has no setter, so it is filled in
 * place. The id follows the nullable presence pattern with an empty-string fallback.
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
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TutorialChampionshipMockedPerkGearMsg")]
  public class TutorialChampionshipMockedPerkGearMsg : global::ProtoBuf.IExtensible
  {
    private readonly global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.TutorialChampionshipMockedPerkGearEffectMsg> _effects = new global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.TutorialChampionshipMockedPerkGearEffectMsg>();
    [global::ProtoBuf.ProtoMember(1, Name=@"effects", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.TutorialChampionshipMockedPerkGearEffectMsg> effects
    {
      get { return _effects; }
    }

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
      // The condition is true only when the flag would change. Setting idSpecified to true on an
      // id that is already present keeps its current text.
      set { if (value == (_id == null)) _id = value ? this.id : (string) null; }
    }
    private bool ShouldSerializeid() => idSpecified;
    private void Resetid() => idSpecified = false;

    /// <summary>
    /// Keeps fields from incoming data with numbers other than 1 and 2, so they are written back
    /// out.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

}

#pragma warning restore CS0219, CS1591, CS1573, CA1018, BCL0028

#endregion
#pragma warning restore CS1591, CS0612, NUnit1032, NUnit1035
