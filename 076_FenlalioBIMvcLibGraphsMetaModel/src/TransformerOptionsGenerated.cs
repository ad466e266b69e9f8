namespace Fenlalio.BI.MvcLib.Graphs.MetaModel {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/configurationManagementModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/configurationManagementModel", IsNullable=true)]
    public class TransformerOptionsGenerated {
        
        private M2TTransformerName nameField;
        
        private bool executeField;
        
        public TransformerOptionsGenerated() {
            this.executeField = true;
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual M2TTransformerName Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(true)]
        public virtual bool Execute {
            get {
                return this.executeField;
            }
            set {
                this.executeField = value;
            }
        }
    }
}
