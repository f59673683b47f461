/*
 * Holds one free-reward definition as a protobuf-net message with seven optional fields, tagged 1
 * to 7: three ints and four strings. It follows the presence scheme of the other messages here.
 * Each field keeps a nullable backing value where null means absent, and its getter returns 0 or
 * an empty string in that case. A ...Specified flag tests or changes presence, and private
 * ShouldSerialize/Reset methods that protobuf-net calls by name leave absent fields out of the
 * output.
 */
namespace Assets.Code.Model.Proto.Content {
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"FreeRewardProto")]
  public partial class FreeRewardProto : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Starts with every field absent, and nothing is filled in until a setter runs or protobuf-net
    /// reads input.
    /// </summary>
    public FreeRewardProto() {}
    
    /// <summary>
    /// Assigning null clears presence, while assigning "" keeps the field present and writes an
    /// empty string under tag 1.
    /// </summary>
    private string _id = null;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.Default)]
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
      set
      {
        if (value != (_id == null)) return;
        // Turning the flag on while id is absent stores "" taken from the getter. Turning it off
        // while present sets null. A request matching the current state does nothing.
        _id = value ? this.id : (string)null;
      }
    }
    private bool ShouldSerializeid() { return idSpecified; }
    private void Resetid() { idSpecified = false; }
    
    /// <summary>
    /// Reads 0 when absent, so a stored 0 and a missing value look the same unless
    /// maxAmountSpecified is checked.
    /// </summary>
    private int? _maxAmount = null;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"maxAmount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int maxAmount
    {
      get { return _maxAmount ?? default(int); }
      set { _maxAmount = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool maxAmountSpecified
    {
      get { return _maxAmount != null; }
      set
      {
        if (value != (_maxAmount == null)) return;
        _maxAmount = value ? this.maxAmount : (int?)null;
      }
    }
    private bool ShouldSerializemaxAmount() { return maxAmountSpecified; }
    private void ResetmaxAmount() { maxAmountSpecified = false; }
    
    /// <summary>
    /// refreshTime (tag 3) and tutorialRefreshTime (tag 6) are separate optional ints; this class
    /// neither chooses between them nor checks their range.
    /// </summary>
    private int? _refreshTime = null;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"refreshTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int refreshTime
    {
      get { return _refreshTime ?? default(int); }
      set { _refreshTime = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool refreshTimeSpecified
    {
      get { return _refreshTime != null; }
      set
      {
        if (value != (_refreshTime == null)) return;
        _refreshTime = value ? this.refreshTime : (int?)null;
      }
    }
    private bool ShouldSerializerefreshTime() { return refreshTimeSpecified; }
    private void ResetrefreshTime() { refreshTimeSpecified = false; }
    
    /// <summary>
    /// reward (tag 4) and tutorialReward (tag 7) are likewise independent strings, each with its
    /// own presence flag and ShouldSerialize method.
    /// </summary>
    private string _reward = null;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"reward", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string reward
    {
      get { return _reward ?? ""; }
      set { _reward = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool rewardSpecified
    {
      get { return _reward != null; }
      set
      {
        if (value != (_reward == null)) return;
        _reward = value ? this.reward : (string)null;
      }
    }
    private bool ShouldSerializereward() { return rewardSpecified; }
    private void Resetreward() { rewardSpecified = false; }
    
    /// <summary>
    /// An absent value and an explicit empty string both read as "", so only translationIdSpecified
    /// distinguishes them.
    /// </summary>
    private string _translationId = null;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"translationId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string translationId
    {
      get { return _translationId ?? ""; }
      set { _translationId = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool translationIdSpecified
    {
      get { return _translationId != null; }
      set
      {
        if (value != (_translationId == null)) return;
        _translationId = value ? this.translationId : (string)null;
      }
    }
    private bool ShouldSerializetranslationId() { return translationIdSpecified; }
    private void ResettranslationId() { translationIdSpecified = false; }
    
    private int? _tutorialRefreshTime = null;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"tutorialRefreshTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int tutorialRefreshTime
    {
      get { return _tutorialRefreshTime ?? default(int); }
      set { _tutorialRefreshTime = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool tutorialRefreshTimeSpecified
    {
      get { return _tutorialRefreshTime != null; }
      set
      {
        if (value != (_tutorialRefreshTime == null)) return;
        _tutorialRefreshTime = value ? this.tutorialRefreshTime : (int?)null;
      }
    }
    private bool ShouldSerializetutorialRefreshTime() { return tutorialRefreshTimeSpecified; }
    private void ResettutorialRefreshTime() { tutorialRefreshTimeSpecified = false; }
    
    private string _tutorialReward = null;
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"tutorialReward", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string tutorialReward
    {
      get { return _tutorialReward ?? ""; }
      set { _tutorialReward = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool tutorialRewardSpecified
    {
      get { return _tutorialReward != null; }
      set
      {
        if (value != (_tutorialReward == null)) return;
        _tutorialReward = value ? this.tutorialReward : (string)null;
      }
    }
    private bool ShouldSerializetutorialReward() { return tutorialRewardSpecified; }
    private void ResettutorialReward() { tutorialRewardSpecified = false; }
    
    /// <summary>
    /// Keeps fields read from input with tags outside 1 to 7, so writing the instance back out
    /// still carries them; the helper below creates it lazily.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
