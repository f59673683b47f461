namespace Assets.Code.Model.Proto.Content {
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using ProtoBuf;
    
    
    [ProtoBuf.ProtoContractAttribute(Name=@"ChampionshipGoalProto")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("protogen", "3.11.4")]
    public partial class EventChampionshipGoalProto : global::ProtoBuf.IExtensible {
        private bool _bestOf;
        private string _id;
        private int _limit;
        private MinMaxProto _place;
        private int _points;
        private string _translationId;
        private global::ProtoBuf.IExtension __pbn__extensionData;
        
        [ProtoBuf.ProtoMemberAttribute(1, IsRequired=false, Name=@"best_of", DataFormat=global::ProtoBuf.DataFormat.Default)]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool bestOf {
            get {
                return this._bestOf;
            }
            set {
                this._bestOf = value;
                this.bestOfSpecified = true;
            }
        }
        
        public bool bestOfSpecified;
        
        [ProtoBuf.ProtoMemberAttribute(2, IsRequired=false, Name=@"id", DataFormat=global::ProtoBuf.DataFormat.Default)]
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
        
        [ProtoBuf.ProtoMemberAttribute(3, IsRequired=false, Name=@"limit", DataFormat=global::ProtoBuf.DataFormat.Default)]
        [System.ComponentModel.DefaultValueAttribute(0)]
        public int limit {
            get {
                return this._limit;
            }
            set {
                this._limit = value;
                this.limitSpecified = true;
            }
        }
        
        public bool limitSpecified;
        
        [ProtoBuf.ProtoMemberAttribute(4, IsRequired=false, Name=@"place", DataFormat=global::ProtoBuf.DataFormat.Default)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Assets.Code.Model.Proto.Content.MinMaxProto place {
            get {
                return this._place;
            }
            set {
                this._place = value;
            }
        }
        
        [ProtoBuf.ProtoMemberAttribute(5, IsRequired=false, Name=@"points", DataFormat=global::ProtoBuf.DataFormat.Default)]
        [System.ComponentModel.DefaultValueAttribute(0)]
        public int points {
            get {
                return this._points;
            }
            set {
                this._points = value;
                this.pointsSpecified = true;
            }
        }
        
        public bool pointsSpecified;
        
        [ProtoBuf.ProtoMemberAttribute(6, IsRequired=false, Name=@"translation_id", DataFormat=global::ProtoBuf.DataFormat.Default)]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string translationId {
            get {
                return this._translationId;
            }
            set {
                this._translationId = value;
                this.translationIdSpecified = true;
            }
        }
        
        public bool translationIdSpecified;
        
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
