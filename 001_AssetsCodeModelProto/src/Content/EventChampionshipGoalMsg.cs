/*
 * Describes one championship goal message: a bestOf flag, an id, a limit, a place range held in a
 * nested MinMaxMsg, a points value and a translation id, under tags 1 to 6. The scalar fields keep
 * null while absent and read as false, 0 or "" when unset. They reach the wire only when their
 * Specified flag is true, and any assignment sets that flag, even an assignment of false or 0.
 * place has no flag: a null place is the default and is skipped. Unknown fields survive a
 * read-then-write round trip through the extension object.
 */
using ProtoBuf;
using System;

namespace Assets.Code.Model.Proto.Content
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"EventChampionshipGoalMsg")]
  public class EventChampionshipGoalMsg : global::ProtoBuf.IExtensible
  {
    private bool? _bestOf;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"bestOf", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool bestOf {
      // Assigning false still counts as set: bestOfSpecified becomes true and false is written,
      // unlike a flag that was never assigned, which is left out.
      get { return _bestOf ?? default(bool); }
      set { _bestOf = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool bestOfSpecified
    {
      get { return _bestOf != null; }
      set { if (value == (_bestOf == null)) _bestOf = value ? this.bestOf : (bool?)null; }
    }
    private bool ShouldSerializebestOf() { return bestOfSpecified; }
    private void ResetbestOf() { bestOfSpecified = false; }

    private string _id;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string id
    {
      get { return _id ?? ""; }
      // Assigning null returns the id to unset, so idSpecified turns false and the field is not
      // written.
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

    private int? _limit;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"limit", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int limit {
      get { return _limit ?? default(int); }
      set { _limit = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool limitSpecified
    {
      get { return _limit != null; }
      set { if (value == (_limit == null)) _limit = value ? this.limit : (int?)null; }
    }
    private bool ShouldSerializelimit() { return limitSpecified; }
    private void Resetlimit() { limitSpecified = false; }

    /// <summary>
    /// The setter stores the reference it is given. Setting place back to null removes it from the
    /// output, because DefaultValue(null) marks null as the value to skip.
    /// </summary>
    private MinMaxMsg _place = null;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"place", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public MinMaxMsg place
    {
      get { return _place; }
      set { _place = value; }
    }

    private int? _points;
    /// <summary>
    /// points and limit both use TwosComplement, so a negative value such as -5 is encoded in ten
    /// bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"points", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int points {
      get { return _points ?? default(int); }
      set { _points = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool pointsSpecified
    {
      get { return _points != null; }
      set { if (value == (_points == null)) _points = value ? this.points : (int?)null; }
    }
    private bool ShouldSerializepoints() { return pointsSpecified; }
    private void Resetpoints() { pointsSpecified = false; }

    private string _translationId;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"translationId", DataFormat = global::ProtoBuf.DataFormat.Default)]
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
      set { if (value == (_translationId == null)) _translationId = value ? this.translationId : (string)null; }
    }
    private bool ShouldSerializetranslationId() { return translationIdSpecified; }
    private void ResettranslationId() { translationIdSpecified = false; }

    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// The store for unknown fields is created lazily, and only when createIfMissing is true. Until
    /// then the backing field stays null.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
