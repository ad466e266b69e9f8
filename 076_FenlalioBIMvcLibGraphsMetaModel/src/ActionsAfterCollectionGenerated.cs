namespace Fenlalio.BI.MvcLib.Graphs.MetaModel {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/configurationManagementModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/configurationManagementModel", IsNullable=true)]
    public partial class ActionsAfterCollectionGenerated {
        private System.Collections.Generic.List<object> itemsField;
        
        [System.Xml.Serialization.XmlElement("StartApplicationPool", typeof(StartApplicationPool))]
        [System.Xml.Serialization.XmlElement("StartWindowsService", typeof(StartWindowsService))]
        [System.Xml.Serialization.XmlElement("RecycleIndex", typeof(RecycleIndex))]
        public virtual System.Collections.Generic.List<object> Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
    }
}
