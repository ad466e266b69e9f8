namespace Fenlalio.BI.MvcLib.Graphs.MetaModel {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/configurationManagementModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/configurationManagementModel", IsNullable=true)]
    public partial class ApplicationPoolCollectionGenerated {
        
        private System.Collections.Generic.List<ApplicationPool> applicationPoolField;
        
        [System.Xml.Serialization.XmlElementAttribute("ApplicationPool")]
        public virtual System.Collections.Generic.List<ApplicationPool> ApplicationPool {
            get {
                return this.applicationPoolField;
            }
            set {
                this.applicationPoolField = value;
            }
        }
    }
}
