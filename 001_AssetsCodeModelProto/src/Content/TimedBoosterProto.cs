/*
 * Protobuf-net message describing a timed booster by id. It has three AssetBundleEntryProto fields
 * (large icon, model, small icon), a BoosterParamsPackProto, a translation id, a
 * SinglePriceModelProto cost and an int unlockTime. Strings and the int use nullable backing
 * fields, so absence is tracked apart from "" or 0 through the ...Specified flags, while nested
 * messages use null for absence. Unknown wire fields are kept in the extension object.
 */
using System.Xml.Serialization;
using ProtoBuf;

namespace Assets.Code.Model.Proto.Content
{
  [global::System.Serializable, ProtoContract(Name=@"TimedBoosterProto")]
  public class TimedBoosterProto : IExtensible
  {
    private string _id;
    [ProtoMember(1, Name=@"id")]
    public string id { get { return _id ?? ""; } set { _id = value; } }
    [XmlIgnore]
    public bool idSpecified { get { return _id != null; } set { if (value == (_id == null)) _id = value ? this.id : (string)null; } }

    /// <summary>
    /// The three asset entries are independent. Any of them may be null, and the getter does not
    /// substitute an empty message.
    /// </summary>
    private AssetBundleEntryProto _largeIconAssetBundleEntry;
    [ProtoMember(2, Name=@"largeIconAssetBundleEntry")]
    public AssetBundleEntryProto largeIconAssetBundleEntry { get { return _largeIconAssetBundleEntry; } set { _largeIconAssetBundleEntry = value; } }

    private AssetBundleEntryProto _modelAssetBundleEntry;
    [ProtoMember(3, Name=@"modelAssetBundleEntry")]
    public AssetBundleEntryProto modelAssetBundleEntry { get { return _modelAssetBundleEntry; } set { _modelAssetBundleEntry = value; } }

    private BoosterParamsPackProto _paramsPack;
    [ProtoMember(4, Name=@"paramsPack")]
    public BoosterParamsPackProto paramsPack { get { return _paramsPack; } set { _paramsPack = value; } }

    private AssetBundleEntryProto _smallIconAssetBundleEntry;
    [ProtoMember(5, Name=@"smallIconAssetBundleEntry")]
    public AssetBundleEntryProto smallIconAssetBundleEntry { get { return _smallIconAssetBundleEntry; } set { _smallIconAssetBundleEntry = value; } }

    private string _translationId;
    [ProtoMember(6, Name=@"translationId")]
    public string translationId { get { return _translationId ?? ""; } set { _translationId = value; } }
    [XmlIgnore]
    public bool translationIdSpecified { get { return _translationId != null; } set { if (value == (_translationId == null)) _translationId = value ? this.translationId : (string)null; } }

    /// <summary>
    /// Null when no cost was sent; nothing here supplies a default price.
    /// </summary>
    private SinglePriceModelProto _unlockInstantCost;
    [ProtoMember(7, Name=@"unlockInstantCost")]
    public SinglePriceModelProto unlockInstantCost { get { return _unlockInstantCost; } set { _unlockInstantCost = value; } }

    /// <summary>
    /// Encoded as a plain varint (TwosComplement), so a negative value costs ten bytes on the wire.
    /// Unset reads back as 0, so check unlockTimeSpecified to tell it from an explicit 0.
    /// </summary>
    private int? _unlockTime;
    [ProtoMember(8, Name=@"unlockTime", DataFormat = DataFormat.TwosComplement)]
    public int unlockTime { get { return _unlockTime ?? default(int); } set { _unlockTime = value; } }
    [XmlIgnore]
    public bool unlockTimeSpecified { get { return _unlockTime != null; } set { if (value == (_unlockTime == null)) _unlockTime = value ? this.unlockTime : (int?)null; } }

    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
