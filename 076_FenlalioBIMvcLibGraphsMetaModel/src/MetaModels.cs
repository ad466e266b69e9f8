namespace Fenlalio.BI.MvcLib.Graphs.MetaModel
{
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/configurationManagementModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/configurationManagementModel", IsNullable=true)]
    public class WindowsServiceDeployMethodChoiceGenerated {
        
        private DeployMethod itemField;
        
        [System.Xml.Serialization.XmlElementAttribute("NetworkFolderCopy", typeof(NetworkFolderCopyDeployMethod))]
        [System.Xml.Serialization.XmlElementAttribute("FolderCopyLink", typeof(FolderCopyLinkDeployMethod))]
        [System.Xml.Serialization.XmlElementAttribute("FolderCopy", typeof(FolderCopyDeployMethod))]
        [System.Xml.Serialization.XmlElementAttribute("YAJSW", typeof(YAJSWDeployMethod))]
        public virtual DeployMethod Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/configurationManagementModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/configurationManagementModel", IsNullable=true)]
    public class WindowsServiceDeployMethodChoice : WindowsServiceDeployMethodChoiceGenerated {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/configurationManagementModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/configurationManagementModel", IsNullable=true)]
    public class ExternalApplicationGenerated : EnvironmentHostObject {
        
        private ExternalApplicationDeployMethodChoice deployMethodField;
        
        private string pathField;
        
        private string executableField;
        
        public virtual ExternalApplicationDeployMethodChoice DeployMethod {
            get {
                return this.deployMethodField;
            }
            set {
                this.deployMethodField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual string Path {
            get {
                return this.pathField;
            }
            set {
                this.pathField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual string Executable {
            get {
                return this.executableField;
            }
            set {
                this.executableField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/configurationManagementModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/configurationManagementModel", IsNullable=true)]
    public class ExternalApplication : ExternalApplicationGenerated {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/configurationManagementModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/configurationManagementModel", IsNullable=true)]
    public class ExternalApplicationDeployMethodChoiceGenerated {
        
        private DeployMethod itemField;
        
        [System.Xml.Serialization.XmlElementAttribute("PortableApplication", typeof(PortableApplicationDeployMethod))]
        [System.Xml.Serialization.XmlElementAttribute("ConsoleApplication", typeof(ConsoleApplicationDeployMethod))]
        public virtual DeployMethod Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/configurationManagementModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/configurationManagementModel", IsNullable=true)]
    public class ExternalApplicationDeployMethodChoice : ExternalApplicationDeployMethodChoiceGenerated {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/configurationManagementModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/configurationManagementModel", IsNullable=true)]
    public class FolderGenerated : EnvironmentHostObject {
        
        private System.Collections.Generic.List<SecurityCollection> permissionsField;
        
        private Share shareField;
        
        private FolderDeployMethodChoice deployMethodField;
        
        private System.Collections.Generic.List<Folder> childsField;
        
        private string pathField;
        
        private string groupField;
        
        private bool loaderDependentField;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Permission", IsNullable=false)]
        public virtual System.Collections.Generic.List<SecurityCollection> Permissions {
            get {
                return this.permissionsField;
            }
            set {
                this.permissionsField = value;
            }
        }
        
        public virtual Share Share {
            get {
                return this.shareField;
            }
            set {
                this.shareField = value;
            }
        }
        
        public virtual FolderDeployMethodChoice DeployMethod {
            get {
                return this.deployMethodField;
            }
            set {
                this.deployMethodField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public virtual System.Collections.Generic.List<Folder> Childs {
            get {
                return this.childsField;
            }
            set {
                this.childsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual string Path {
            get {
                return this.pathField;
            }
            set {
                this.pathField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual string Group {
            get {
                return this.groupField;
            }
            set {
                this.groupField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual bool LoaderDependent {
            get {
                return this.loaderDependentField;
            }
            set {
                this.loaderDependentField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/configurationManagementModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/configurationManagementModel", IsNullable=true)]
    public class Folder : FolderGenerated {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/configurationManagementModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/configurationManagementModel", IsNullable=true)]
    public class SecurityCollectionGenerated {
        
        private AccountRefChoice accountField;
        
        private Access accessField;
        
        public virtual AccountRefChoice Account {
            get {
                return this.accountField;
            }
            set {
                this.accountField = value;
            }
        }
        
        public virtual Access Access {
            get {
                return this.accessField;
            }
            set {
                this.accessField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/configurationManagementModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/configurationManagementModel", IsNullable=true)]
    public class SecurityCollection : SecurityCollectionGenerated {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/configurationManagementModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/configurationManagementModel", IsNullable=true)]
    public class AccessGenerated {
        
        private bool readField;
        
        private bool readFieldSpecified;
        
        private bool writeField;

        private bool writeFieldSpecified;
        
        private bool executeField;
        
        private bool executeFieldSpecified;
        
        private bool allField;
        
        private bool allFieldSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual bool Read {
            get {
                return this.readField;
            }
            set {
                this.readField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public virtual bool ReadSpecified {
            get {
                return this.readFieldSpecified;
            }
            set {
                this.readFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual bool Write {
            get {
                return this.writeField;
            }
            set {
                this.writeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public virtual bool WriteSpecified {
            get {
                return this.writeFieldSpecified;
            }
            set {
                this.writeFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual bool Execute {
            get {
                return this.executeField;
            }
            set {
                this.executeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public virtual bool ExecuteSpecified {
            get {
                return this.executeFieldSpecified;
            }
            set {
                this.executeFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual bool All {
            get {
                return this.allField;
            }
            set {
                this.allField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public virtual bool AllSpecified {
            get {
                return this.allFieldSpecified;
            }
            set {
                this.allFieldSpecified = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/configurationManagementModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/configurationManagementModel", IsNullable=true)]
    public class Access : AccessGenerated {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/configurationManagementModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/configurationManagementModel", IsNullable=true)]
    public class ShareGenerated {
        
        private System.Collections.Generic.List<SecurityCollection> permissionsField;
        
        private string nameField;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Permission", typeof(SecurityCollection), IsNullable=false)]
        public virtual System.Collections.Generic.List<SecurityCollection> Permissions {
            get {
                return this.permissionsField;
            }
            set {
                this.permissionsField = value;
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
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/configurationManagementModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/configurationManagementModel", IsNullable=true)]
    public class Share : ShareGenerated {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/configurationManagementModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/configurationManagementModel", IsNullable=true)]
    public class FolderDeployMethodChoiceGenerated {
        
        private DeployMethod itemField;
        
        [System.Xml.Serialization.XmlElementAttribute("FileCopy", typeof(FileCopyDeployMethod))]
        [System.Xml.Serialization.XmlElementAttribute("FolderCopy", typeof(FolderCopyDeployMethod))]
        [System.Xml.Serialization.XmlElementAttribute("NetworkFolderCreate", typeof(NetworkFolderCreateDeployMethod))]
        [System.Xml.Serialization.XmlElementAttribute("FolderCreate", typeof(FolderCreateDeployMethod))]
        [System.Xml.Serialization.XmlElementAttribute("NetworkFolderCopy", typeof(NetworkFolderCopyDeployMethod))]
        [System.Xml.Serialization.XmlElementAttribute("FolderRename", typeof(FolderRenameDeployMethod))]
        public virtual DeployMethod Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/configurationManagementModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/configurationManagementModel", IsNullable=true)]
    public class FolderDeployMethodChoice : FolderDeployMethodChoiceGenerated {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/configurationManagementModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/configurationManagementModel", IsNullable=true)]
    public class DatabaseInstanceGenerated : EnvironmentHostObject {
        
        private System.Collections.Generic.List<DataBase> databasesField;
        
        private string sQLNameField;

        private string userNameField;

        private string passwordField;

        private string relatedAppPoolField;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Database", IsNullable=false)]
        public virtual System.Collections.Generic.List<DataBase> Databases {
            get {
                return this.databasesField;
            }
            set {
                this.databasesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual string SQLName {
            get {
                return this.sQLNameField;
            }
            set {
                this.sQLNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual string UserName {
            get {
                return this.userNameField;
            }
            set {
                this.userNameField = value;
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
        public virtual string RelatedAppPool {
            get {
                return this.relatedAppPoolField;
            }
            set {
                this.relatedAppPoolField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/configurationManagementModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/configurationManagementModel", IsNullable=true)]
    public class DatabaseInstance : DatabaseInstanceGenerated {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/configurationManagementModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/configurationManagementModel", IsNullable=true)]
    public class DataBaseGenerated : EnvironmentHostObject {
        
        private System.Collections.Generic.List<object> schemaSourcesField;
        
        private System.Collections.Generic.List<object> loadSourcesField;
        
        private string userNameField;
        
        private string passwordField;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Actions", typeof(ActionsCollection), IsNullable=false)]
        [System.Xml.Serialization.XmlArrayItemAttribute("Folder", typeof(FolderDeploySource), IsNullable=false)]
        [System.Xml.Serialization.XmlArrayItemAttribute("Jar", typeof(JarDeploySource), IsNullable=false)]
        [System.Xml.Serialization.XmlArrayItemAttribute("File", typeof(FileDeploySource), IsNullable=false)]
        [System.Xml.Serialization.XmlArrayItemAttribute("Project", typeof(ProjectReferenceDeploySource), IsNullable=false)]
        public virtual System.Collections.Generic.List<object> SchemaSources {
            get {
                return this.schemaSourcesField;
            }
            set {
                this.schemaSourcesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("File", typeof(FileDeploySource), IsNullable=false)]
        [System.Xml.Serialization.XmlArrayItemAttribute("Folder", typeof(FolderDeploySource), IsNullable=false)]
        [System.Xml.Serialization.XmlArrayItemAttribute("Actions", typeof(ActionsCollection), IsNullable=false)]
        [System.Xml.Serialization.XmlArrayItemAttribute("Project", typeof(ProjectReferenceDeploySource), IsNullable=false)]
        [System.Xml.Serialization.XmlArrayItemAttribute("Jar", typeof(JarDeploySource), IsNullable=false)]
        public virtual System.Collections.Generic.List<object> LoadSources {
            get {
                return this.loadSourcesField;
            }
            set {
                this.loadSourcesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual string UserName {
            get {
                return this.userNameField;
            }
            set {
                this.userNameField = value;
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
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/configurationManagementModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/configurationManagementModel", IsNullable=true)]
    public class DataBase : DataBaseGenerated {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/configurationManagementModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/configurationManagementModel", IsNullable=true)]
    public class ActionsCollectionGenerated {
        
        private System.Collections.Generic.List<object> actionsBeforeField;
        
        private System.Collections.Generic.List<object> actionsAfterField;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("StopWindowsService", typeof(StopWindowsService), IsNullable=false)]
        [System.Xml.Serialization.XmlArrayItemAttribute("RecycleIndex", typeof(RecycleIndex), IsNullable=false)]
        [System.Xml.Serialization.XmlArrayItemAttribute("StopApplicationPool", typeof(StopApplicationPool), IsNullable=false)]
        public virtual System.Collections.Generic.List<object> ActionsBefore {
            get {
                return this.actionsBeforeField;
            }
            set {
                this.actionsBeforeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("StartWindowsService", typeof(StartWindowsService), IsNullable=false)]
        [System.Xml.Serialization.XmlArrayItemAttribute("StartApplicationPool", typeof(StartApplicationPool), IsNullable=false)]
        [System.Xml.Serialization.XmlArrayItemAttribute("RecycleIndex", typeof(RecycleIndex), IsNullable=false)]
        public virtual System.Collections.Generic.List<object> ActionsAfter {
            get {
                return this.actionsAfterField;
            }
            set {
                this.actionsAfterField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/configurationManagementModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/configurationManagementModel", IsNullable=true)]
    public class ActionsCollection : ActionsCollectionGenerated {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/configurationManagementModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/configurationManagementModel", IsNullable=true)]
    public class RecycleIndexGenerated {
        
        private string serviceNameField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual string ServiceName {
            get {
                return this.serviceNameField;
            }
            set {
                this.serviceNameField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/configurationManagementModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/configurationManagementModel", IsNullable=true)]
    public class RecycleIndex : RecycleIndexGenerated {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/configurationManagementModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/configurationManagementModel", IsNullable=true)]
    public class StopApplicationPoolGenerated {
        
        private string applicationPoolField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual string ApplicationPool {
            get {
                return this.applicationPoolField;
            }
            set {
                this.applicationPoolField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/configurationManagementModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/configurationManagementModel", IsNullable=true)]
    public class StopApplicationPool : StopApplicationPoolGenerated {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/configurationManagementModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/configurationManagementModel", IsNullable=true)]
    public class StopWindowsServiceGenerated {
        
        private string serviceNameField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual string ServiceName {
            get {
                return this.serviceNameField;
            }
            set {
                this.serviceNameField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/configurationManagementModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/configurationManagementModel", IsNullable=true)]
    public class StopWindowsService : StopWindowsServiceGenerated {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/configurationManagementModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/configurationManagementModel", IsNullable=true)]
    public class StartApplicationPoolGenerated {
        
        private string applicationPoolField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual string ApplicationPool {
            get {
                return this.applicationPoolField;
            }
            set {
                this.applicationPoolField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/configurationManagementModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/configurationManagementModel", IsNullable=true)]
    public class StartApplicationPool : StartApplicationPoolGenerated {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/configurationManagementModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/configurationManagementModel", IsNullable=true)]
    public class StartWindowsServiceGenerated {
        
        private string serviceNameField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual string ServiceName {
            get {
                return this.serviceNameField;
            }
            set {
                this.serviceNameField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/configurationManagementModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/configurationManagementModel", IsNullable=true)]
    public class StartWindowsService : StartWindowsServiceGenerated {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/configurationManagementModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/configurationManagementModel", IsNullable=true)]
    public class FTPSiteGenerated : EnvironmentHostObject {
        
        private System.Collections.Generic.List<BindingRef> bindingsField;

        private Authentication authenticationField;

        private SSLSettings sSLSettingsField;

        private System.Collections.Generic.List<Rule> authorizationField;

        private string baseDirField;

        private string applicationPoolField;
        
        public FTPSiteGenerated() {
            this.applicationPoolField = "";
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Binding", IsNullable=false)]
        public virtual System.Collections.Generic.List<BindingRef> Bindings {
            get {
                return this.bindingsField;
            }
            set {
                this.bindingsField = value;
            }
        }
        
        public virtual Authentication Authentication {
            get {
                return this.authenticationField;
            }
            set {
                this.authenticationField = value;
            }
        }
        
        public virtual SSLSettings SSLSettings {
            get {
                return this.sSLSettingsField;
            }
            set {
                this.sSLSettingsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public virtual System.Collections.Generic.List<Rule> Authorization {
            get {
                return this.authorizationField;
            }
            set {
                this.authorizationField = value;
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
        
        [System.ComponentModel.DefaultValueAttribute("")]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual string ApplicationPool {
            get {
                return this.applicationPoolField;
            }
            set {
                this.applicationPoolField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/configurationManagementModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/configurationManagementModel", IsNullable=true)]
    public class FTPSite : FTPSiteGenerated {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/configurationManagementModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/configurationManagementModel", IsNullable=true)]
    public class BindingRefGenerated {
        
        private string nameField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual string Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/configurationManagementModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/configurationManagementModel", IsNullable=true)]
    public class BindingRef : BindingRefGenerated {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/configurationManagementModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/configurationManagementModel", IsNullable=true)]
    public class AuthenticationGenerated {
        
        private bool anonymousField;
        
        private bool basicField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual bool Anonymous {
            get {
                return this.anonymousField;
            }
            set {
                this.anonymousField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual bool Basic {
            get {
                return this.basicField;
            }
            set {
                this.basicField = value;
            }
        }
    }
}
