namespace Fenlalio.BI.MvcLib.Graphs.MetaModel {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/configurationManagementModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/configurationManagementModel", IsNullable=true)]
    public partial class LoadBalancerCollectionGenerated {
        
        private System.Collections.Generic.List<LoadBalancer> loadBalancerField;
        
        [System.Xml.Serialization.XmlElementAttribute("LoadBalancer")]
        public virtual System.Collections.Generic.List<LoadBalancer> LoadBalancer {
            get {
                return this.loadBalancerField;
            }
            set {
                this.loadBalancerField = value;
            }
        }
    }
}
