namespace Fenlalio.BI.MvcLib.Graphs.MetaModel {
    using System.Xml.Serialization;
    using System.Xml.Schema;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/configurationManagementModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/configurationManagementModel", IsNullable=false)]
    public class GenerationConfigurationGenerated {
        
        private System.Collections.Generic.List<ApplicationToParse> applicationsField;
        
        private System.Collections.Generic.List<DeployGroup> deployGroupsField;
        
        private ProjectReleaseChoice defaultApplicationsModeField;
        
        private System.Collections.Generic.List<LibraryReferenceConfiguration> referencedLibrariesField;
        
        private System.Collections.Generic.List<NextVisionApplication> nextVisionApplicationsField;
        
        private string releasesFolderField;
        
        private string environmentsFolderField;
        
        private string generationInfoFolderField;
        
        private string applicationsOutputBaseFolderField;
        
        private string stableReleaseFolderField;
        
        private string nightlyReleaseBaseFolderField;
        
        private string localReleaseBaseFolderField;
        
        private string pageIdsFilePathField;
        
        private string configurationManagementOutputBaseFolderField;
        
        private string newBaseDirField;
        
        private string testsFolderField;
        
        private string temporaryFolderField;
        
        private string defaultReleaseClassField;
        
        private string sharedModelsFolderField;
        
        private string librariesFolderField;
        
        private bool generateGenericEventsField;

        private bool generateDeveloperResourcesFilesField;

        private string localWebSiteNameField;

        private string sCMWebSiteNameField;

        private string nextVisionBasePathField;

        public GenerationConfigurationGenerated() {
            this.generateGenericEventsField = false;
            this.generateDeveloperResourcesFilesField = false;
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Application", IsNullable=false)]
        public virtual System.Collections.Generic.List<ApplicationToParse> Applications {
            get {
                return this.applicationsField;
            }
            set {
                this.applicationsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Group", IsNullable=false)]
        public virtual System.Collections.Generic.List<DeployGroup> DeployGroups {
            get {
                return this.deployGroupsField;
            }
            set {
                this.deployGroupsField = value;
            }
        }
        
        public virtual ProjectReleaseChoice DefaultApplicationsMode {
            get {
                return this.defaultApplicationsModeField;
            }
            set {
                this.defaultApplicationsModeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Library", IsNullable=false)]
        public virtual System.Collections.Generic.List<LibraryReferenceConfiguration> ReferencedLibraries {
            get {
                return this.referencedLibrariesField;
            }
            set {
                this.referencedLibrariesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Application", IsNullable=false)]
        public virtual System.Collections.Generic.List<NextVisionApplication> NextVisionApplications {
            get {
                return this.nextVisionApplicationsField;
            }
            set {
                this.nextVisionApplicationsField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual string ReleasesFolder {
            get {
                return this.releasesFolderField;
            }
            set {
                this.releasesFolderField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual string EnvironmentsFolder {
            get {
                return this.environmentsFolderField;
            }
            set {
                this.environmentsFolderField = value;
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
        public virtual string ApplicationsOutputBaseFolder {
            get {
                return this.applicationsOutputBaseFolderField;
            }
            set {
                this.applicationsOutputBaseFolderField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual string StableReleaseFolder {
            get {
                return this.stableReleaseFolderField;
            }
            set {
                this.stableReleaseFolderField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual string NightlyReleaseBaseFolder {
            get {
                return this.nightlyReleaseBaseFolderField;
            }
            set {
                this.nightlyReleaseBaseFolderField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual string LocalReleaseBaseFolder {
            get {
                return this.localReleaseBaseFolderField;
            }
            set {
                this.localReleaseBaseFolderField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual string PageIdsFilePath {
            get {
                return this.pageIdsFilePathField;
            }
            set {
                this.pageIdsFilePathField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual string ConfigurationManagementOutputBaseFolder {
            get {
                return this.configurationManagementOutputBaseFolderField;
            }
            set {
                this.configurationManagementOutputBaseFolderField = value;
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
        public virtual string TestsFolder {
            get {
                return this.testsFolderField;
            }
            set {
                this.testsFolderField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual string TemporaryFolder {
            get {
                return this.temporaryFolderField;
            }
            set {
                this.temporaryFolderField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual string DefaultReleaseClass {
            get {
                return this.defaultReleaseClassField;
            }
            set {
                this.defaultReleaseClassField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual string SharedModelsFolder {
            get {
                return this.sharedModelsFolderField;
            }
            set {
                this.sharedModelsFolderField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual string LibrariesFolder {
            get {
                return this.librariesFolderField;
            }
            set {
                this.librariesFolderField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public virtual bool GenerateGenericEvents {
            get {
                return this.generateGenericEventsField;
            }
            set {
                this.generateGenericEventsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public virtual bool GenerateDeveloperResourcesFiles {
            get {
                return this.generateDeveloperResourcesFilesField;
            }
            set {
                this.generateDeveloperResourcesFilesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual string LocalWebSiteName {
            get {
                return this.localWebSiteNameField;
            }
            set {
                this.localWebSiteNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual string SCMWebSiteName {
            get {
                return this.sCMWebSiteNameField;
            }
            set {
                this.sCMWebSiteNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual string NextVisionBasePath {
            get {
                return this.nextVisionBasePathField;
            }
            set {
                this.nextVisionBasePathField = value;
            }
        }
    }
}
