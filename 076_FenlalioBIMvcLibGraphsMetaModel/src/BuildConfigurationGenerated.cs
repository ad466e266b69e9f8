namespace Fenlalio.BI.MvcLib.Graphs.MetaModel {
    using System.Xml.Serialization;
    using System.Collections.Generic;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/configurationManagementModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/configurationManagementModel", IsNullable=false)]
    public class BuildConfigurationGenerated {
        
        private ProjectReleaseChoice defaultProjectReferenceReleaseField;
        
        private System.Collections.Generic.List<LibraryReferenceConfiguration> referencedLibrariesField;
        
        private System.Collections.Generic.List<ApplicationBuildConfiguration> applicationsConfigurationField;
        
        private System.Collections.Generic.List<TransformerOptions> transformersField;
        
        private ApplicationsToProcessMode applicationsToProcessField;
        
        public BuildConfigurationGenerated() {
            this.applicationsToProcessField = ApplicationsToProcessMode.AllInSourceMode;
        }
        
        public virtual ProjectReleaseChoice DefaultProjectReferenceRelease {
            get {
                return this.defaultProjectReferenceReleaseField;
            }
            set {
                this.defaultProjectReferenceReleaseField = value;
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
        public virtual System.Collections.Generic.List<ApplicationBuildConfiguration> ApplicationsConfiguration {
            get {
                return this.applicationsConfigurationField;
            }
            set {
                this.applicationsConfigurationField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Transformer", IsNullable=false)]
        public virtual System.Collections.Generic.List<TransformerOptions> Transformers {
            get {
                return this.transformersField;
            }
            set {
                this.transformersField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(ApplicationsToProcessMode.AllInSourceMode)]
        public virtual ApplicationsToProcessMode ApplicationsToProcess {
            get {
                return this.applicationsToProcessField;
            }
            set {
                this.applicationsToProcessField = value;
            }
        }
    }
}
