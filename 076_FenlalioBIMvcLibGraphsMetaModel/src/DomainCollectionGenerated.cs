namespace Fenlalio.BI.MvcLib.Graphs.MetaModel {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/configurationManagementModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/configurationManagementModel", IsNullable=true)]
    public partial class DomainCollectionGenerated {
        
        private System.Collections.Generic.List<Domain> domainField;
        
        [System.Xml.Serialization.XmlElementAttribute("Domain")]
        public virtual System.Collections.Generic.List<Domain> Domain {
            get {
                return this.domainField;
            }
            set {
                this.domainField = value;
            }
        }
    }
}
