/*
 * Holds one offer pack: a shop bundle, a duration, an id, a popup model, a trigger and a main
 * screen icon, under protobuf tags 5 to 10. The nested message members stay null unless provided.
 * duration and id use nullable backing fields with Specified flags that report presence.
 */
using System.Xml.Serialization;
using ProtoBuf;

namespace Assets.Code.Model.Proto.Content
{
  [global::System.Serializable, ProtoContract(Name=@"OfferPackProto")]
  public class OfferPackProto : IExtensible
  {
    /// <summary>
    /// shopBundle is a nested ShopBundleProto reference, so it is null when not sent.
    /// </summary>
    private ShopBundleProto _shopBundle;
    [ProtoMember(5, Name=@"shopBundle")]
    public ShopBundleProto shopBundle { get { return _shopBundle; } set { _shopBundle = value; } }

    /// <summary>
    /// An unset duration reads as 0, and durationSpecified is then false. A sent 0 reads the same
    /// value with the flag true.
    /// </summary>
    private int? _duration;
    [ProtoMember(6, Name=@"duration", DataFormat = DataFormat.TwosComplement)]
    public int duration { get { return _duration ?? default(int); } set { _duration = value; } }
    /// <summary>
    /// Assigning true to the flag on an unset duration stores 0 as a present value. Assigning false
    /// clears it to null.
    /// </summary>
    [XmlIgnore]
    public bool durationSpecified { get { return _duration != null; } set { if (value == (_duration == null)) _duration = value ? this.duration : (int?)null; } }

    private string _id;
    [ProtoMember(7, Name=@"id")]
    public string id { get { return _id ?? ""; } set { _id = value; } }
    [XmlIgnore]
    public bool idSpecified { get { return _id != null; } set { if (value == (_id == null)) _id = value ? this.id : (string)null; } }

    private PopupModelProto _popupModel;
    [ProtoMember(8, Name=@"popupModel")]
    public PopupModelProto popupModel { get { return _popupModel; } set { _popupModel = value; } }

    /// <summary>
    /// The trigger is a nested OfferPackTriggerProto and may be null.
    /// </summary>
    private OfferPackTriggerProto _trigger;
    [ProtoMember(9, Name=@"trigger")]
    public OfferPackTriggerProto trigger { get { return _trigger; } set { _trigger = value; } }

    private AssetBundleEntryProto _mainscreenIconAssetBundleEntry;
    [ProtoMember(10, Name=@"mainscreenIconAssetBundleEntry")]
    public AssetBundleEntryProto mainscreenIconAssetBundleEntry { get { return _mainscreenIconAssetBundleEntry; } set { _mainscreenIconAssetBundleEntry = value; } }

    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
