namespace Fenlalio.BI.MvcLib.Graphs.MetaModel {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/configurationManagementModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/configurationManagementModel", IsNullable=true)]
    public class SCMWebSiteConfigGenerated {
        
        private AccountRefChoice applicationPoolAccountField;
        
        private string baseDirField;
        
        private int bindingPortField;
        
        public virtual AccountRefChoice ApplicationPoolAccount {
            get {
                return this.applicationPoolAccountField;
            }
            set {
                this.applicationPoolAccountField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual string BaseDir {
            get {
                return this.baseDirField;
            }
            set {
                this.baseDirField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual int BindingPort {
            get {
                return this.bindingPortField;
            }
            set {
                this.bindingPortField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/configurationManagementModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/configurationManagementModel", IsNullable=true)]
    public class SCMWebSiteConfig : SCMWebSiteConfigGenerated {
    }
}
