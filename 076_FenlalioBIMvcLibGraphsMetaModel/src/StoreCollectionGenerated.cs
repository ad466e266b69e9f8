namespace Fenlalio.BI.MvcLib.Graphs.MetaModel {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/configurationManagementModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/configurationManagementModel", IsNullable=true)]
    public partial class StoreCollectionGenerated {
        
        private System.Collections.Generic.List<Store> storeField;
        
        [System.Xml.Serialization.XmlElementAttribute("Store")]
        public virtual System.Collections.Generic.List<Store> Store {
            get {
                return this.storeField;
            }
            set {
                this.storeField = value;
            }
        }
    }
}
