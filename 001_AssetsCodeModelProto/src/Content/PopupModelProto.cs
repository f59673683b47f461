/*
 * Describes a popup with an optional template id string and an optional unsigned priority. An
 * absent template id reads as "". An absent priority reads as 0, which the Specified flag tells
 * apart from an explicit 0.
 */
using System.Xml.Serialization;
using ProtoBuf;

namespace Assets.Code.Model.Proto.Content
{
  [global::System.Serializable, ProtoContract(Name=@"PopupModelProto")]
  public class PopupModelProto : IExtensible
  {
    private string _templateId;
    [ProtoMember(1, Name=@"templateId")]
    public string templateId { get { return _templateId ?? ""; } set { _templateId = value; } }
    [XmlIgnore]
    public bool templateIdSpecified { get { return _templateId != null; } set { if (value == (_templateId == null)) _templateId = value ? this.templateId : (string)null; } }

    private uint? _priority;
    /// <summary>
    /// Unsigned varint: a priority below 128 takes one byte, and 300 takes two.
    /// </summary>
    [ProtoMember(2, Name=@"priority", DataFormat = DataFormat.TwosComplement)]
    public uint priority { get { return _priority ?? default(uint); } set { _priority = value; } }
    /// <summary>
    /// Setting true when priority is unset stores 0. Setting false clears any stored priority.
    /// </summary>
    [XmlIgnore]
    public bool prioritySpecified { get { return _priority != null; } set { if (value == (_priority == null)) _priority = value ? this.priority : (uint?)null; } }

    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
