namespace Fenlalio.BI.MvcLib.Graphs.MetaModel {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/configurationManagementModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/configurationManagementModel", IsNullable=true)]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Domain))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EnvironmentHostObject))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(WindowsService))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ExternalApplication))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Folder))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DatabaseInstance))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DataBase))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FTPSite))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VirtualDirectory))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(WebSite))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ApplicationPool))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Account))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GroupAccount))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(UserAccount))]
    public class EnvironmentObjectGenerated {
        
        private System.Collections.Generic.List<DeployGroupReference> deployGroupsField;
        
        private PropertyContextDefinition propertyContextField;
        
        private string nameField;
        
        private string applicationGroupField;
        
        private bool prependPrefixField;
        
        private bool deployOnlyWithDeployGroupsField;
        
        private string sQLPhysicalPathField;
        
        private string logPhysicalPathField;
        
        public EnvironmentObjectGenerated() {
            this.prependPrefixField = true;
            this.deployOnlyWithDeployGroupsField = false;
            this.sQLPhysicalPathField = "";
            this.logPhysicalPathField = "";
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Group", IsNullable=false)]
        public virtual System.Collections.Generic.List<DeployGroupReference> DeployGroups {
            get {
                return this.deployGroupsField;
            }
            set {
                this.deployGroupsField = value;
            }
        }
        
        public virtual PropertyContextDefinition PropertyContext {
            get {
                return this.propertyContextField;
            }
            set {
                this.propertyContextField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual string Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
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
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(true)]
        public virtual bool PrependPrefix {
            get {
                return this.prependPrefixField;
            }
            set {
                this.prependPrefixField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public virtual bool DeployOnlyWithDeployGroups {
            get {
                return this.deployOnlyWithDeployGroupsField;
            }
            set {
                this.deployOnlyWithDeployGroupsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public virtual string SQLPhysicalPath {
            get {
                return this.sQLPhysicalPathField;
            }
            set {
                this.sQLPhysicalPathField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public virtual string LogPhysicalPath {
            get {
                return this.logPhysicalPathField;
            }
            set {
                this.logPhysicalPathField = value;
            }
        }
    }
}
