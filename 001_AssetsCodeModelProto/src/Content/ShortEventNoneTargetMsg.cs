/*
 * Holds a protobuf message made of a repeated list of EventConditionMsg entries as field 1, a
 * repeated list of EventNoneGoalMsg entries as field 2 and an optional string id as field 3. Both
 * lists are created with the object and exposed only through getters, so callers change them in
 * place. The id uses a nullable backing field with the Specified pattern, so absence stays
 * distinguishable from an empty string.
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
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ShortEventNoneTargetMsg")]
  public class ShortEventNoneTargetMsg : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// The list is never null, and an empty list produces no bytes. Each element is written as its
    /// own length-delimited entry under field 1.
    /// </summary>
    private readonly global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.EventConditionMsg> _conditions = new global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.EventConditionMsg>();
    [global::ProtoBuf.ProtoMember(1, Name=@"conditions", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.EventConditionMsg> conditions
    {
      get { return _conditions; }
    }

    private readonly global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.EventNoneGoalMsg> _goals = new global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.EventNoneGoalMsg>();
    [global::ProtoBuf.ProtoMember(2, Name=@"goals", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.EventNoneGoalMsg> goals
    {
      get { return _goals; }
    }

    private string _id;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.Default)]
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
      // Flipping the flag to true on an absent id stores an empty string, which is then written.
      // Flipping it to false clears id back to null.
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
