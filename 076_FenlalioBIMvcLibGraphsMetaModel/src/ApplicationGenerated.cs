namespace Fenlalio.BI.MvcLib.Graphs.MetaModel {
    using System.Xml.Serialization;
    using System.Collections.Generic;

    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MDACSharpApplication))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://mdastudio.example/models/configurationManagementModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://mdastudio.example/models/configurationManagementModel", IsNullable=false)]
    public partial class ApplicationGenerated : ConfigurationManagementObject {
        
        private RepositoryConfigurationChoice repositoryField;
        
        private System.Collections.Generic.List<string> relatedApplicationsField;
        
        private System.Collections.Generic.List<ApplicationParameter> parametersField;
        
        private System.Collections.Generic.List<Project> projectsField;
        
        private PropertyContextDefinition propertyContextField;
        
        private ReferencesConfiguration referencesConfigurationField;
        
        private System.Collections.Generic.List<Xsd2CodeFile> xsd2CodeFilesField;
        
        private System.Collections.Generic.List<WsdlFile> wsdlFilesField;
        
        private string nameField;
        
        private bool buildField;
        
        private bool buildFieldSpecified;
        
        private bool loadField;
        
        private bool processField;
        
        private string descriptionField;
        
        private string labelField;
        
        private string projectsPrefixField;
        
        private string baseDirField;
        
        private string newBaseDirField;
        
        private string generationInfoFolderField;
        
        private string additionalLoaderProjectsField;
        
        private bool addToPackageField;
        
        public ApplicationGenerated() {
            this.loadField = true;
            this.processField = true;
            this.addToPackageField = true;
        }
        
        public virtual RepositoryConfigurationChoice Repository {
            get {
                return this.repositoryField;
            }
            set {
                this.repositoryField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Application", IsNullable=false)]
        public virtual System.Collections.Generic.List<string> RelatedApplications {
            get {
                return this.relatedApplicationsField;
            }
            set {
                this.relatedApplicationsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Param", IsNullable=false)]
        public virtual System.Collections.Generic.List<ApplicationParameter> Parameters {
            get {
                return this.parametersField;
            }
            set {
                this.parametersField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute(typeof(CSharpClassLibrary), IsNullable=false)]
        [System.Xml.Serialization.XmlArrayItemAttribute(typeof(ModelCSharpClassLibrary), IsNullable=false)]
        [System.Xml.Serialization.XmlArrayItemAttribute(typeof(ViewControllerCSharpClassLibrary), IsNullable=false)]
        [System.Xml.Serialization.XmlArrayItemAttribute("WebApplication", typeof(WebFronEndCSharpProject), IsNullable=false)]
        [System.Xml.Serialization.XmlArrayItemAttribute(typeof(MVCCSharpClassLibrary), IsNullable=false)]
        [System.Xml.Serialization.XmlArrayItemAttribute("WebService", typeof(WebServiceHostCSharpProject), IsNullable=false)]
        [System.Xml.Serialization.XmlArrayItemAttribute("WebSite", typeof(WebSiteProject), IsNullable=false)]
        [System.Xml.Serialization.XmlArrayItemAttribute(typeof(WindowsFormsCSharpProject), IsNullable=false)]
        [System.Xml.Serialization.XmlArrayItemAttribute("WindowsService", typeof(WindowsServiceCSharpProject), IsNullable=false)]
        [System.Xml.Serialization.XmlArrayItemAttribute(typeof(ServiceContractsCSharpClassLibrary), IsNullable=false)]
        [System.Xml.Serialization.XmlArrayItemAttribute("CSharpAnyTesterClassLibrary", typeof(CSharpAnyTesterClassLibraryProject), IsNullable=false)]
        [System.Xml.Serialization.XmlArrayItemAttribute(typeof(CSharpConsoleApplication), IsNullable=false)]
        [System.Xml.Serialization.XmlArrayItemAttribute("ScriptsDataBaseLoader", typeof(ScriptsDataBaseLoaderProject), IsNullable=false)]
        [System.Xml.Serialization.XmlArrayItemAttribute("Setup", typeof(SetupProject), IsNullable=false)]
        [System.Xml.Serialization.XmlArrayItemAttribute(typeof(DataBaseSchema), IsNullable=false)]
        [System.Xml.Serialization.XmlArrayItemAttribute(typeof(JavaRCP), IsNullable=false)]
        [System.Xml.Serialization.XmlArrayItemAttribute("WebContent", typeof(WebContentProject), IsNullable=false)]
        [System.Xml.Serialization.XmlArrayItemAttribute(typeof(DataBaseLoader), IsNullable=false)]
        [System.Xml.Serialization.XmlArrayItemAttribute(typeof(CSharpTestsProject), IsNullable=false)]
        [System.Xml.Serialization.XmlArrayItemAttribute(typeof(ServiceImplementationCSharpClassLibrary), IsNullable=false)]
        public virtual System.Collections.Generic.List<Project> Projects {
            get {
                return this.projectsField;
            }
            set {
                this.projectsField = value;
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
        
        public virtual ReferencesConfiguration ReferencesConfiguration {
            get {
                return this.referencesConfigurationField;
            }
            set {
                this.referencesConfigurationField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("File", IsNullable=false)]
        public virtual System.Collections.Generic.List<Xsd2CodeFile> Xsd2CodeFiles {
            get {
                return this.xsd2CodeFilesField;
            }
            set {
                this.xsd2CodeFilesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("File", IsNullable=false)]
        public virtual System.Collections.Generic.List<WsdlFile> WsdlFiles {
            get {
                return this.wsdlFilesField;
            }
            set {
                this.wsdlFilesField = value;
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
        public virtual bool Build {
            get {
                return this.buildField;
            }
            set {
                this.buildField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public virtual bool BuildSpecified {
            get {
                return this.buildFieldSpecified;
            }
            set {
                this.buildFieldSpecified = value;
            }
        }
        
        [System.ComponentModel.DefaultValueAttribute(true)]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual bool Load {
            get {
                return this.loadField;
            }
            set {
                this.loadField = value;
            }
        }
        
        [System.ComponentModel.DefaultValueAttribute(true)]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual bool Process {
            get {
                return this.processField;
            }
            set {
                this.processField = value;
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
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual string ProjectsPrefix {
            get {
                return this.projectsPrefixField;
            }
            set {
                this.projectsPrefixField = value;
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
        public virtual string NewBaseDir {
            get {
                return this.newBaseDirField;
            }
            set {
                this.newBaseDirField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual string GenerationInfoFolder {
            get {
                return this.generationInfoFolderField;
            }
            set {
                this.generationInfoFolderField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual string AdditionalLoaderProjects {
            get {
                return this.additionalLoaderProjectsField;
            }
            set {
                this.additionalLoaderProjectsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(true)]
        public virtual bool AddToPackage {
            get {
                return this.addToPackageField;
            }
            set {
                this.addToPackageField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MDACSharpApplication))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://mdastudio.example/models/configurationManagementModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://mdastudio.example/models/configurationManagementModel", IsNullable=false)]
    public partial class Application : ApplicationGenerated {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://mdastudio.example/models/configurationManagementModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://mdastudio.example/models/configurationManagementModel", IsNullable=true)]
    public partial class RepositoryConfigurationChoiceGenerated {
        
        private SVNRepositoryConfiguration itemField;
        
        [System.Xml.Serialization.XmlElementAttribute("SVN")]
        public virtual SVNRepositoryConfiguration Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://mdastudio.example/models/configurationManagementModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://mdastudio.example/models/configurationManagementModel", IsNullable=true)]
    public partial class RepositoryConfigurationChoice : RepositoryConfigurationChoiceGenerated {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://mdastudio.example/models/configurationManagementModel")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SVNRepositoryConfiguration))]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://mdastudio.example/models/configurationManagementModel", IsNullable=true)]
    public partial class RepositoryConfigurationGenerated {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SVNRepositoryConfiguration))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://mdastudio.example/models/configurationManagementModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://mdastudio.example/models/configurationManagementModel", IsNullable=true)]
    public abstract partial class RepositoryConfiguration : RepositoryConfigurationGenerated {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://mdastudio.example/models/configurationManagementModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://mdastudio.example/models/configurationManagementModel", IsNullable=true)]
    public partial class SVNRepositoryConfigurationGenerated : RepositoryConfiguration {
        
        private string uRLField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual string URL {
            get {
                return this.uRLField;
            }
            set {
                this.uRLField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://mdastudio.example/models/configurationManagementModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://mdastudio.example/models/configurationManagementModel", IsNullable=true)]
    public partial class SVNRepositoryConfiguration : SVNRepositoryConfigurationGenerated {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://mdastudio.example/models/configurationManagementModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://mdastudio.example/models/configurationManagementModel", IsNullable=true)]
    public partial class ApplicationParameterGenerated {
        
        private string keyField;
        
        private string valueField;
        
        private string descriptionField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual string Key {
            get {
                return this.keyField;
            }
            set {
                this.keyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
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
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://mdastudio.example/models/configurationManagementModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://mdastudio.example/models/configurationManagementModel", IsNullable=true)]
    public partial class ApplicationParameter : ApplicationParameterGenerated {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CSharpAnyTesterClassLibraryProject))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(WebApplicationCSharpProject))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(WebServiceHostCSharpProject))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(WebFronEndCSharpProject))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(WebSiteProject))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CSharpConsoleApplication))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DataBaseLoader))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CSharpClassLibrary))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CSharpTestsProject))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DataBaseSchema))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ViewControllerCSharpClassLibrary))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ModelCSharpClassLibrary))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MVCCSharpClassLibrary))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ServiceImplementationCSharpClassLibrary))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ServiceContractsCSharpClassLibrary))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BatchInputCSharpClassLibrary))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EntitiesCSharpClassLibrary))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(WindowsFormsCSharpProject))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(WebContentProject))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(WindowsServiceCSharpProject))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SetupProject))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(JavaProject))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ScriptsDataBaseLoaderProject))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(JavaRCP))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CSharpProject))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://mdastudio.example/models/configurationManagementModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://mdastudio.example/models/configurationManagementModel", IsNullable=true)]
    public partial class ProjectGenerated {
        
        private System.Collections.Generic.List<Reference> dependenciesField;
        
        private PropertyContextDefinition propertyContextField;
        
        private System.Collections.Generic.List<ServiceReference> serviceReferencesField;
        
        private string nameField;
        
        private string labelField;
        
        private string descriptionField;
        
        private string sourceDirField;
        
        private string newSourceDirField;
        
        private bool useSourceBaseDirField;
        
        private bool hasEnvRidesField;
        
        private Layer layerField;
        
        private bool deployField;
        
        public ProjectGenerated() {
            this.useSourceBaseDirField = true;
            this.hasEnvRidesField = false;
            this.layerField = Layer.None;
            this.deployField = true;
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Project", typeof(ProjectReference), IsNullable=false)]
        [System.Xml.Serialization.XmlArrayItemAttribute("Library", typeof(LibraryReference), IsNullable=false)]
        public virtual System.Collections.Generic.List<Reference> Dependencies {
            get {
                return this.dependenciesField;
            }
            set {
                this.dependenciesField = value;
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
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Service", IsNullable=false)]
        public virtual System.Collections.Generic.List<ServiceReference> ServiceReferences {
            get {
                return this.serviceReferencesField;
            }
            set {
                this.serviceReferencesField = value;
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
        public virtual string Label {
            get {
                return this.labelField;
            }
            set {
                this.labelField = value;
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
        public virtual string SourceDir {
            get {
                return this.sourceDirField;
            }
            set {
                this.sourceDirField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual string NewSourceDir {
            get {
                return this.newSourceDirField;
            }
            set {
                this.newSourceDirField = value;
            }
        }
        
        [System.ComponentModel.DefaultValueAttribute(true)]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual bool UseSourceBaseDir {
            get {
                return this.useSourceBaseDirField;
            }
            set {
                this.useSourceBaseDirField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public virtual bool HasEnvRides {
            get {
                return this.hasEnvRidesField;
            }
            set {
                this.hasEnvRidesField = value;
            }
        }
        
        [System.ComponentModel.DefaultValueAttribute(Layer.None)]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual Layer Layer {
            get {
                return this.layerField;
            }
            set {
                this.layerField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(true)]
        public virtual bool Deploy {
            get {
                return this.deployField;
            }
            set {
                this.deployField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DataBaseSchema))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SetupProject))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(JavaProject))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ViewControllerCSharpClassLibrary))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ScriptsDataBaseLoaderProject))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(WindowsServiceCSharpProject))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(WebApplicationCSharpProject))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(WebServiceHostCSharpProject))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(WebFronEndCSharpProject))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(WebSiteProject))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CSharpConsoleApplication))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DataBaseLoader))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CSharpClassLibrary))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CSharpTestsProject))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CSharpAnyTesterClassLibraryProject))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CSharpProject))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ModelCSharpClassLibrary))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MVCCSharpClassLibrary))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ServiceImplementationCSharpClassLibrary))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ServiceContractsCSharpClassLibrary))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BatchInputCSharpClassLibrary))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EntitiesCSharpClassLibrary))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(WindowsFormsCSharpProject))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(WebContentProject))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://mdastudio.example/models/configurationManagementModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://mdastudio.example/models/configurationManagementModel", IsNullable=true)]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(JavaRCP))]
    public partial class Project : ProjectGenerated {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(WindowsServiceCSharpProject))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(WebFronEndCSharpProject))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(WebSiteProject))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CSharpConsoleApplication))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DataBaseLoader))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CSharpClassLibrary))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CSharpTestsProject))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CSharpAnyTesterClassLibraryProject))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ViewControllerCSharpClassLibrary))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ModelCSharpClassLibrary))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MVCCSharpClassLibrary))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ServiceImplementationCSharpClassLibrary))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ServiceContractsCSharpClassLibrary))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BatchInputCSharpClassLibrary))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EntitiesCSharpClassLibrary))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(WindowsFormsCSharpProject))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://mdastudio.example/models/configurationManagementModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://mdastudio.example/models/configurationManagementModel", IsNullable=true)]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(WebApplicationCSharpProject))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(WebServiceHostCSharpProject))]
    public partial class CSharpProjectGenerated : Project {
        
        private System.Collections.Generic.List<CSharpProjectFileInclude> filesField;
        
        private System.Collections.Generic.List<EnvRideFile> envRideFilesField;
        
        private CSharpProjectTestProjectDefinition testsProjectField;
        
        private CsharpProjectSolutionDefinition solutionField;
        
        private string cSharpNameField;
        
        private string assemblyNameField;
        
        private bool createTestsProjectField;
        
        private bool allowUnsafeCodeField;
        
        private bool addDefaultValuesField;
        
        private TargetFrameworkVersion targetFrameworkVersionField;
        
        private bool generateSolutionField;
        
        private bool enableVisualStudioHostingProcessField;
        
        private bool addTargetBCLField;
        
        public CSharpProjectGenerated() {
            this.createTestsProjectField = false;
            this.allowUnsafeCodeField = false;
            this.addDefaultValuesField = true;
            this.targetFrameworkVersionField = TargetFrameworkVersion.v47;
            this.generateSolutionField = false;
            this.enableVisualStudioHostingProcessField = false;
            this.addTargetBCLField = false;
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("File", IsNullable=false)]
        public virtual System.Collections.Generic.List<CSharpProjectFileInclude> Files {
            get {
                return this.filesField;
            }
            set {
                this.filesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("File", IsNullable=false)]
        public virtual System.Collections.Generic.List<EnvRideFile> EnvRideFiles {
            get {
                return this.envRideFilesField;
            }
            set {
                this.envRideFilesField = value;
            }
        }
        
        public virtual CSharpProjectTestProjectDefinition TestsProject {
            get {
                return this.testsProjectField;
            }
            set {
                this.testsProjectField = value;
            }
        }
        
        public virtual CsharpProjectSolutionDefinition Solution {
            get {
                return this.solutionField;
            }
            set {
                this.solutionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual string CSharpName {
            get {
                return this.cSharpNameField;
            }
            set {
                this.cSharpNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual string AssemblyName {
            get {
                return this.assemblyNameField;
            }
            set {
                this.assemblyNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public virtual bool CreateTestsProject {
            get {
                return this.createTestsProjectField;
            }
            set {
                this.createTestsProjectField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public virtual bool AllowUnsafeCode {
            get {
                return this.allowUnsafeCodeField;
            }
            set {
                this.allowUnsafeCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(true)]
        public virtual bool AddDefaultValues {
            get {
                return this.addDefaultValuesField;
            }
            set {
                this.addDefaultValuesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(TargetFrameworkVersion.v47)]
        public virtual TargetFrameworkVersion TargetFrameworkVersion {
            get {
                return this.targetFrameworkVersionField;
            }
            set {
                this.targetFrameworkVersionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public virtual bool GenerateSolution {
            get {
                return this.generateSolutionField;
            }
            set {
                this.generateSolutionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public virtual bool EnableVisualStudioHostingProcess {
            get {
                return this.enableVisualStudioHostingProcessField;
            }
            set {
                this.enableVisualStudioHostingProcessField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public virtual bool AddTargetBCL {
            get {
                return this.addTargetBCLField;
            }
            set {
                this.addTargetBCLField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ServiceImplementationCSharpClassLibrary))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(WebSiteProject))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CSharpConsoleApplication))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DataBaseLoader))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CSharpClassLibrary))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CSharpTestsProject))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CSharpAnyTesterClassLibraryProject))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ViewControllerCSharpClassLibrary))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ModelCSharpClassLibrary))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MVCCSharpClassLibrary))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://mdastudio.example/models/configurationManagementModel")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ServiceContractsCSharpClassLibrary))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BatchInputCSharpClassLibrary))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EntitiesCSharpClassLibrary))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(WindowsFormsCSharpProject))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(WebFronEndCSharpProject))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(WebApplicationCSharpProject))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(WebServiceHostCSharpProject))]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://mdastudio.example/models/configurationManagementModel", IsNullable=true)]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(WindowsServiceCSharpProject))]
    public partial class CSharpProject : CSharpProjectGenerated {
    }
}
