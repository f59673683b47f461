/*
 * Describes one clan event goal for protobuf-net: a description and an optional additional
 * description, an id, a goal type enum, and a list of generic parameters. Scalar members sit in
 * nullable fields, so a goal read from the wire remembers which of them were present. The public
 * getters fall back to "" or to the enum's zero value. The params list is created with the object
 * and is never replaced, so deserialization fills it in place.
 */
using System.Collections.Generic;
using System.Xml.Serialization;
using ProtoBuf;

namespace Assets.Code.Model.Proto.Content
{
  [global::System.Serializable, ProtoContract(Name=@"ClanEventGoalProto")]
  public class ClanEventGoalProto : IExtensible
  {
    private string _description;
    [ProtoMember(1, Name=@"description")]
    public string description { get { return _description ?? ""; } set { _description = value; } }
    [XmlIgnore]
    public bool descriptionSpecified { get { return _description != null; } set { if (value == (_description == null)) _description = value ? this.description : (string)null; } }

    private ClanEventGoalTypeEnumProto? _goalType;
    /// <summary>
    /// The enum is written as a plain varint of its underlying value. When unset, goalType reads as
    /// the enum's zero value, the same as an explicit zero.
    /// </summary>
    [ProtoMember(2, Name=@"goalType", DataFormat = DataFormat.TwosComplement)]
    public ClanEventGoalTypeEnumProto goalType { get { return _goalType ?? default(ClanEventGoalTypeEnumProto); } set { _goalType = value; } }
    [XmlIgnore]
    public bool goalTypeSpecified { get { return _goalType != null; } set { if (value == (_goalType == null)) _goalType = value ? this.goalType : (ClanEventGoalTypeEnumProto?)null; } }

    private string _id;
    [ProtoMember(3, Name=@"id")]
    public string id { get { return _id ?? ""; } set { _id = value; } }
    [XmlIgnore]
    public bool idSpecified { get { return _id != null; } set { if (value == (_id == null)) _id = value ? this.id : (string)null; } }

    /// <summary>
    /// The list is readonly and getter-only, so it is never null. Merging a second message into
    /// this object adds that message's items after the existing ones.
    /// </summary>
    private readonly List<GenericParamProto> _params = new List<GenericParamProto>();
    [ProtoMember(4, Name=@"params")]
    public List<GenericParamProto> @params { get { return _params; } }

    private string _additionalDescription;
    [ProtoMember(5, Name=@"additionalDescription")]
    public string additionalDescription { get { return _additionalDescription ?? ""; } set { _additionalDescription = value; } }
    [XmlIgnore]
    public bool additionalDescriptionSpecified { get { return _additionalDescription != null; } set { if (value == (_additionalDescription == null)) _additionalDescription = value ? this.additionalDescription : (string)null; } }

    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
