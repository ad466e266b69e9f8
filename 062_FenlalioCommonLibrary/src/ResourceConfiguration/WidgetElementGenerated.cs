namespace Fenlalio.CommonLibrary.ResourceConfiguration {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/ResourceModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/ResourceModel", IsNullable=true)]
    public class WidgetElementGenerated {
        
        private System.Collections.Generic.List<UseCreditQueueElement> useCreditQueueField;
        
        private WidgetType nameField;
        
        private bool useWhenEmptyProfileField;
        
        private AreaType defaultAreaTypeField;
        
        private bool defaultAreaTypeFieldSpecified;
        
        private AreaSideType defaultAreaSideTypeField;
        
        private bool defaultAreaSideTypeFieldSpecified;
        
        private bool useTeaserField;
        
        public WidgetElementGenerated() {
            this.useWhenEmptyProfileField = false;
            this.useTeaserField = false;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("UseCreditQueue")]
        public virtual System.Collections.Generic.List<UseCreditQueueElement> UseCreditQueue {
            get {
                return this.useCreditQueueField;
            }
            set {
                this.useCreditQueueField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual WidgetType Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public virtual bool UseWhenEmptyProfile {
            get {
                return this.useWhenEmptyProfileField;
            }
            set {
                this.useWhenEmptyProfileField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual AreaType DefaultAreaType {
            get {
                return this.defaultAreaTypeField;
            }
            set {
                this.defaultAreaTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public virtual bool DefaultAreaTypeSpecified {
            get {
                return this.defaultAreaTypeFieldSpecified;
            }
            set {
                this.defaultAreaTypeFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual AreaSideType DefaultAreaSideType {
            get {
                return this.defaultAreaSideTypeField;
            }
            set {
                this.defaultAreaSideTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public virtual bool DefaultAreaSideTypeSpecified {
            get {
                return this.defaultAreaSideTypeFieldSpecified;
            }
            set {
                this.defaultAreaSideTypeFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public virtual bool UseTeaser {
            get {
                return this.useTeaserField;
            }
            set {
                this.useTeaserField = value;
            }
        }
    }
}
