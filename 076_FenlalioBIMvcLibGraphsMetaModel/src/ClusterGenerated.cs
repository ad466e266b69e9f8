namespace Fenlalio.BI.MvcLib.Graphs.MetaModel
{
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/configurationManagementModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/configurationManagementModel", IsNullable=true)]
    public class ClusterGenerated {
        
        private System.Collections.Generic.List<Account> accountsField;
        
        private System.Collections.Generic.List<Context> certificatesField;
        
        private System.Collections.Generic.List<Machine> machinesField;
        
        private System.Collections.Generic.List<LoadBalancer> loadBalancersField;
        
        private DatabaseInstance databaseInstanceField;
        
        private System.Collections.Generic.List<ApplicationPool> applicationPoolsField;
        
        private System.Collections.Generic.List<Binding> bindingsField;
        
        private System.Collections.Generic.List<FTPSite> fTPSitesField;
        
        private System.Collections.Generic.List<WebSite> webSitesField;
        
        private System.Collections.Generic.List<WindowsService> windowsServicesField;
        
        private System.Collections.Generic.List<ExternalApplication> externalApplicationsField;
        
        private System.Collections.Generic.List<Folder> foldersField;
        
        private PropertyContextDefinition propertyContextField;
        
        private string nameField;
        
        private string userField;
        
        private string passwordField;
        
        private string descriptionField;
        
        private string labelField;
        
        [System.Xml.Serialization.XmlArrayItemAttribute(typeof(UserAccount), IsNullable=false)]
        [System.Xml.Serialization.XmlArrayItemAttribute(typeof(GroupAccount), IsNullable=false)]
        public virtual System.Collections.Generic.List<Account> Accounts {
            get {
                return this.accountsField;
            }
            set {
                this.accountsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public virtual System.Collections.Generic.List<Context> Certificates {
            get {
                return this.certificatesField;
            }
            set {
                this.certificatesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public virtual System.Collections.Generic.List<Machine> Machines {
            get {
                return this.machinesField;
            }
            set {
                this.machinesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public virtual System.Collections.Generic.List<LoadBalancer> LoadBalancers {
            get {
                return this.loadBalancersField;
            }
            set {
                this.loadBalancersField = value;
            }
        }
        
        public virtual DatabaseInstance DatabaseInstance {
            get {
                return this.databaseInstanceField;
            }
            set {
                this.databaseInstanceField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public virtual System.Collections.Generic.List<ApplicationPool> ApplicationPools {
            get {
                return this.applicationPoolsField;
            }
            set {
                this.applicationPoolsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("NETTCP", typeof(NETTCPBinding), IsNullable=false)]
        [System.Xml.Serialization.XmlArrayItemAttribute("FTP", typeof(FTPBinding), IsNullable=false)]
        [System.Xml.Serialization.XmlArrayItemAttribute("HTTP", typeof(HTTPBinding), IsNullable=false)]
        [System.Xml.Serialization.XmlArrayItemAttribute("HTTPS", typeof(HTTPSBinding), IsNullable=false)]
        public virtual System.Collections.Generic.List<Binding> Bindings {
            get {
                return this.bindingsField;
            }
            set {
                this.bindingsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public virtual System.Collections.Generic.List<FTPSite> FTPSites {
            get {
                return this.fTPSitesField;
            }
            set {
                this.fTPSitesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public virtual System.Collections.Generic.List<WebSite> WebSites {
            get {
                return this.webSitesField;
            }
            set {
                this.webSitesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public virtual System.Collections.Generic.List<WindowsService> WindowsServices {
            get {
                return this.windowsServicesField;
            }
            set {
                this.windowsServicesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public virtual System.Collections.Generic.List<ExternalApplication> ExternalApplications {
            get {
                return this.externalApplicationsField;
            }
            set {
                this.externalApplicationsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public virtual System.Collections.Generic.List<Folder> Folders {
            get {
                return this.foldersField;
            }
            set {
                this.foldersField = value;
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
        public virtual string User {
            get {
                return this.userField;
            }
            set {
                this.userField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual string Password {
            get {
                return this.passwordField;
            }
            set {
                this.passwordField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual string Description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual string Label {
            get {
                return this.labelField;
            }
            set {
                this.labelField = value;
            }
        }
    }
}
