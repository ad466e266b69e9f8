namespace Fenlalio.BI.MvcLib.Graphs.MetaModel {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/configurationManagementModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/configurationManagementModel", IsNullable=true)]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MDACSharpApplicationWebFrontEndProjectDefinition))]
    public class MDACSharpApplicationWebProjectDefinitionGenerated : MDACSharpApplicationCSharpProjectDefinition {
        
        private VirtualDirectory virtualDirectoryField;
        
        private string virtualDirectoryNameField;
        
        private bool enableAnonymousAuthenticationField;
        
        private bool enableBasicAuthenticationField;
        
        private bool enableWindowsAuthenticationField;
        
        private string applicationGroupField;
        
        public MDACSharpApplicationWebProjectDefinitionGenerated() {
            this.enableAnonymousAuthenticationField = false;
            this.enableBasicAuthenticationField = false;
            this.enableWindowsAuthenticationField = false;
        }
        
        public virtual VirtualDirectory VirtualDirectory {
            get {
                return this.virtualDirectoryField;
            }
            set {
                this.virtualDirectoryField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual string VirtualDirectoryName {
            get {
                return this.virtualDirectoryNameField;
            }
            set {
                this.virtualDirectoryNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public virtual bool EnableAnonymousAuthentication {
            get {
                return this.enableAnonymousAuthenticationField;
            }
            set {
                this.enableAnonymousAuthenticationField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public virtual bool EnableBasicAuthentication {
            get {
                return this.enableBasicAuthenticationField;
            }
            set {
                this.enableBasicAuthenticationField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public virtual bool EnableWindowsAuthentication {
            get {
                return this.enableWindowsAuthenticationField;
            }
            set {
                this.enableWindowsAuthenticationField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual string ApplicationGroup {
            get {
                return this.applicationGroupField;
            }
            set {
                this.applicationGroupField = value;
            }
        }
    }
}
