/*
 * Describes an experience animation: the experience needed, an id, a star count and two float
 * timings, as protobuf fields 1 to 5. Every member is optional. Each nullable backing field stays
 * null until it is set, and the getter substitutes 0 or "" for null. The Specified property and
 * ShouldSerialize method let protobuf-net skip fields that were never assigned. Unmapped fields
 * read from a stream are kept in the extension object so they can be written out again.
 */
namespace Assets.Code.Model.Proto.Content {
  using global::System;
  using pb = global::ProtoBuf;
  
  
  [global::System.Serializable, pb::ProtoContract(Name=@"ExpAnimationMsg")]
  public class ExpAnimationMsg : pb::IExtensible {
    
    /// <summary>
    /// TwosComplement encodes the int as a plain varint, so a negative expNeeded takes ten bytes on
    /// the wire, while small non-negative values stay short.
    /// </summary>
    private int? _expNeeded;
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"expNeeded", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int expNeeded {
      get { return _expNeeded ?? default(int); }
      set { _expNeeded = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool expNeededSpecified {
      get { return _expNeeded != null; }
      // For example, on a fresh instance expNeededSpecified = true sets the field to 0 and marks
      // it present; expNeededSpecified = false afterwards returns it to null.
      set { if (value == (_expNeeded == null)) _expNeeded = value ? this.expNeeded : (int?)null; }
    }
    /// <summary>
    /// When this returns false, field 1 is left out of the output entirely instead of being written
    /// as 0.
    /// </summary>
    private bool ShouldSerializeexpNeeded() { return expNeededSpecified; }
    private void ResetexpNeeded() { expNeededSpecified = false; }
    
    private string _id;
    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string id {
      get { return _id ?? ""; }
      set { _id = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool idSpecified {
      get { return _id != null; }
      set { if (value == (_id == null)) _id = value ? this.id : (string)null; }
    }
    private bool ShouldSerializeid() { return idSpecified; }
    private void Resetid() { idSpecified = false; }
    
    /// <summary>
    /// FixedSize writes the float as a fixed 4-byte value.
    /// </summary>
    private float? _starMoveTime;
    [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name=@"starMoveTime", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float starMoveTime {
      // An unset timing reads as 0f, so starMoveTimeSpecified is the only way to separate "no
      // timing sent" from a timing of zero.
      get { return _starMoveTime ?? default(float); }
      set { _starMoveTime = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool starMoveTimeSpecified {
      get { return _starMoveTime != null; }
      set { if (value == (_starMoveTime == null)) _starMoveTime = value ? this.starMoveTime : (float?)null; }
    }
    private bool ShouldSerializestarMoveTime() { return starMoveTimeSpecified; }
    private void ResetstarMoveTime() { starMoveTimeSpecified = false; }
    
    /// <summary>
    /// Uses the same varint encoding and presence handling as expNeeded; an absent count reads as
    /// 0.
    /// </summary>
    private int? _starsCount;
    [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name=@"starsCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int starsCount {
      get { return _starsCount ?? default(int); }
      set { _starsCount = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool starsCountSpecified {
      get { return _starsCount != null; }
      set { if (value == (_starsCount == null)) _starsCount = value ? this.starsCount : (int?)null; }
    }
    private bool ShouldSerializestarsCount() { return starsCountSpecified; }
    private void ResetstarsCount() { starsCountSpecified = false; }
    
    private float? _timeBetweenStars;
    [global::ProtoBuf.ProtoMemberAttribute(5, IsRequired = false, Name=@"timeBetweenStars", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float timeBetweenStars {
      // Like starMoveTime, a missing value reads as 0f and is not written unless
      // timeBetweenStarsSpecified is true.
      get { return _timeBetweenStars ?? default(float); }
      set { _timeBetweenStars = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool timeBetweenStarsSpecified {
      get { return _timeBetweenStars != null; }
      set { if (value == (_timeBetweenStars == null)) _timeBetweenStars = value ? this.timeBetweenStars : (float?)null; }
    }
    private bool ShouldSerializetimeBetweenStars() { return timeBetweenStarsSpecified; }
    private void ResettimeBetweenStars() { timeBetweenStarsSpecified = false; }
    
    /// <summary>
    /// Kept lazily; it stays null until GetExtensionObject is asked to create it.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
