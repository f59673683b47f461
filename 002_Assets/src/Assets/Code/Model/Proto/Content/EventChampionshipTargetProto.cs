namespace Assets.Code.Model.Proto.Content {
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Collections.Generic;
    using ProtoBuf;
    
    
    [ProtoBuf.ProtoContractAttribute(Name=@"ChampionshipTargetProto")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("protogen", "3.11.4")]
    public partial class EventChampionshipTargetProto : global::ProtoBuf.IExtensible {
        private System.Collections.Generic.List<Assets.Code.Model.Proto.Content.EventConditionProto> _conditions = new System.Collections.Generic.List<Assets.Code.Model.Proto.Content.EventConditionProto>();
        private System.Collections.Generic.List<Assets.Code.Model.Proto.Content.EventChampionshipGoalProto> _goals = new System.Collections.Generic.List<Assets.Code.Model.Proto.Content.EventChampionshipGoalProto>();
        private string _id;
        private global::ProtoBuf.IExtension __pbn__extensionData;
        
        [ProtoBuf.ProtoMemberAttribute(1, Name=@"conditions", DataFormat=global::ProtoBuf.DataFormat.Default)]
        public System.Collections.Generic.List<Assets.Code.Model.Proto.Content.EventConditionProto> conditions {
            get {
                return this._conditions;
            }
            set {
                this._conditions = value;
            }
        }
        
        [ProtoBuf.ProtoMemberAttribute(2, Name=@"goals", DataFormat=global::ProtoBuf.DataFormat.Default)]
        public System.Collections.Generic.List<Assets.Code.Model.Proto.Content.EventChampionshipGoalProto> goals {
            get {
                return this._goals;
            }
            set {
                this._goals = value;
            }
        }
        
        [ProtoBuf.ProtoMemberAttribute(3, IsRequired=false, Name=@"id", DataFormat=global::ProtoBuf.DataFormat.Default)]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string id {
            get {
                return this._id;
            }
            set {
                this._id = value;
                this.idSpecified = true;
            }
        }
        
        public bool idSpecified;
        
        [global::ProtoBuf.ProtoIgnoreAttribute]
        public global::ProtoBuf.IExtension Extensible {
            get {
                return global::ProtoBuf.Extensible.GetExtensionObject(ref this.__pbn__extensionData, true);
            }
        }
        
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref this.__pbn__extensionData, createIfMissing);
        }
    }
}
