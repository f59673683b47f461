/*
 * Holds two optional protobuf strings, id as field 1 and rewardId as field 2, each kept in a
 * backing field where null means absent. The getters return an empty string for an absent value.
 * The Specified, ShouldSerialize and Reset members all work off the same null check, so only
 * strings that were given a non-null value are serialized.
 */
#pragma warning disable CS1591, CS0612, NUnit1032, NUnit1035
#region Designer generated code

using System.ComponentModel;
using ProtoBuf;
using System;
using System.Xml.Serialization;
#pragma warning disable CS0219, CS1591, CS1573, CA1018, BCL0028
namespace Assets.Code.Model.Proto.Content {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"DonationRewardMsg")]
  public class DonationRewardMsg : global::ProtoBuf.IExtensible
  {
    public DonationRewardMsg() {}
    private string _id;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string id
    {
      get { return _id ?? ""; }
      // Assigning null makes the field absent again. Assigning an empty string keeps it present,
      // so it is still written as a zero-length string.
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

    private string _rewardId;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"rewardId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string rewardId
    {
      get { return _rewardId ?? ""; }
      set { _rewardId = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool rewardIdSpecified
    {
      get { return _rewardId != null; }
      set { if (value == (_rewardId == null)) _rewardId = value ? this.rewardId : (string) null; }
    }
    private bool ShouldSerializerewardId() => rewardIdSpecified;
    private void ResetrewardId() => rewardIdSpecified = false;

    /// <summary>
    /// Lazily created storage for unknown fields, returned through the explicit IExtensible
    /// implementation below.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

}

#pragma warning restore CS0219, CS1591, CS1573, CA1018, BCL0028

#endregion
#pragma warning restore CS1591, CS0612, NUnit1032, NUnit1035
