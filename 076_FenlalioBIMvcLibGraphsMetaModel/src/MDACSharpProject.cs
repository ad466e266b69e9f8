using System.Xml.Serialization;

namespace Fenlalio.BI.MvcLib.Graphs.MetaModel {
    
    
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MDACSharpApplicationCSharpProjectDefinition))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MDACSharpApplicationWebProjectDefinition))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MDACSharpApplicationDataBaseLoaderProjectDefinition))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MDACSharpApplicationDataBaseSchemaProjectDefinition))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MDACSharpApplicationWebFrontEndProjectDefinition))]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/configurationManagementModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/configurationManagementModel", IsNullable=true)]
    public class MDACSharpApplicationProjectDefinitionGenerated {
        
        private System.Collections.Generic.List<CSharpProjectFileInclude> filesField;
        
        private System.Collections.Generic.List<Reference> referencesField;
        
        private PropertyContextDefinition propertyContextField;
        
        private System.Collections.Generic.List<ServiceReference> serviceReferencesField;
        
        private string nameField;
        
        private string descriptionField;
        
        private string cSharpNameField;
        
        private string namespaceField;
        
        private string sourceDirField;
        
        private string newSourceDirField;
        
        private string projectFilePathField;
        
        private bool useSourceBaseDirField;
        
        private bool deployField;
        
        public MDACSharpApplicationProjectDefinitionGenerated() {
            this.useSourceBaseDirField = true;
            this.deployField = true;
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
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Project", typeof(ProjectReference), IsNullable=false)]
        [System.Xml.Serialization.XmlArrayItemAttribute("Library", typeof(LibraryReference), IsNullable=false)]
        public virtual System.Collections.Generic.List<Reference> References {
            get {
                return this.referencesField;
            }
            set {
                this.referencesField = value;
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
        public virtual string Description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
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
        public virtual string Namespace {
            get {
                return this.namespaceField;
            }
            set {
                this.namespaceField = value;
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
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual string ProjectFilePath {
            get {
                return this.projectFilePathField;
            }
            set {
                this.projectFilePathField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(true)]
        public virtual bool UseSourceBaseDir {
            get {
                return this.useSourceBaseDirField;
            }
            set {
                this.useSourceBaseDirField = value;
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
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MDACSharpApplicationCSharpProjectDefinition))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MDACSharpApplicationWebProjectDefinition))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MDACSharpApplicationDataBaseLoaderProjectDefinition))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MDACSharpApplicationDataBaseSchemaProjectDefinition))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MDACSharpApplicationWebFrontEndProjectDefinition))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/configurationManagementModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/configurationManagementModel", IsNullable=true)]
    public class MDACSharpApplicationProjectDefinition : MDACSharpApplicationProjectDefinitionGenerated {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MDACSharpApplicationWebProjectDefinition))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MDACSharpApplicationDataBaseLoaderProjectDefinition))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MDACSharpApplicationDataBaseSchemaProjectDefinition))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MDACSharpApplicationWebFrontEndProjectDefinition))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/configurationManagementModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/configurationManagementModel", IsNullable=true)]
    public class MDACSharpApplicationCSharpProjectDefinitionGenerated : MDACSharpApplicationProjectDefinition {
        
        private CSharpProjectTestProjectDefinition testsProjectField;
        
        private bool allowUnsafeCodeField;
        
        private string assemblyNameField;
        
        private bool createTestsProjectField;
        
        public MDACSharpApplicationCSharpProjectDefinitionGenerated() {
            this.allowUnsafeCodeField = false;
        }
        
        public virtual CSharpProjectTestProjectDefinition TestsProject {
            get {
                return this.testsProjectField;
            }
            set {
                this.testsProjectField = value;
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
        public virtual string AssemblyName {
            get {
                return this.assemblyNameField;
            }
            set {
                this.assemblyNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual bool CreateTestsProject {
            get {
                return this.createTestsProjectField;
            }
            set {
                this.createTestsProjectField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public virtual bool CreateTestsProjectSpecified
        {
            get;
            set;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MDACSharpApplicationWebProjectDefinition))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MDACSharpApplicationDataBaseLoaderProjectDefinition))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MDACSharpApplicationDataBaseSchemaProjectDefinition))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MDACSharpApplicationWebFrontEndProjectDefinition))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/configurationManagementModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/configurationManagementModel", IsNullable=true)]
    public class MDACSharpApplicationCSharpProjectDefinition : MDACSharpApplicationCSharpProjectDefinitionGenerated {
    }
}
