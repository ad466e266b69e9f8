namespace Fenlalio.BI.MvcLib.Graphs.MetaModel {
    using System.Xml.Serialization;
    using System.Xml.Schema;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/configurationManagementModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/configurationManagementModel", IsNullable=true)]
    public class CustomScriptsCollectionGenerated {
        
        private System.Collections.Generic.List<CustomScriptItem> customScriptField;
        
        [System.Xml.Serialization.XmlElementAttribute("CustomScript")]
        public virtual System.Collections.Generic.List<CustomScriptItem> CustomScript {
            get {
                return this.customScriptField;
            }
            set {
                this.customScriptField = value;
            }
        }
    }
}
