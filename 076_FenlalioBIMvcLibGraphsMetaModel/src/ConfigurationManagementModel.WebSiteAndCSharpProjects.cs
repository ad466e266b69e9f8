namespace Fenlalio.BI.MvcLib.Graphs.MetaModel {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/configurationManagementModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/configurationManagementModel", IsNullable=true)]
    public class Authentication : AuthenticationGenerated {
        
        public Authentication() {
        }
    }
}
namespace Fenlalio.BI.MvcLib.Graphs.MetaModel {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/configurationManagementModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/configurationManagementModel", IsNullable=true)]
    public class SSLSettingsGenerated {
        
        private CertificateRef sSLCertificateField;
        
        private SSLConnectionTypeEnum policyField;
        
        private bool use128BitEncryptionForSSLconnectionsField;

        private bool use128BitEncryptionForSSLconnectionsFieldSpecified;

        public virtual CertificateRef SSLCertificate {
            get {
                return this.sSLCertificateField;
            }
            set {
                this.sSLCertificateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual SSLConnectionTypeEnum Policy {
            get {
                return this.policyField;
            }
            set {
                this.policyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual bool Use128BitEncryptionForSSLconnections {
            get {
                return this.use128BitEncryptionForSSLconnectionsField;
            }
            set {
                this.use128BitEncryptionForSSLconnectionsField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public virtual bool Use128BitEncryptionForSSLconnectionsSpecified {
            get {
                return this.use128BitEncryptionForSSLconnectionsFieldSpecified;
            }
            set {
                this.use128BitEncryptionForSSLconnectionsFieldSpecified = value;
            }
        }
    }
}
namespace Fenlalio.BI.MvcLib.Graphs.MetaModel {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/configurationManagementModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/configurationManagementModel", IsNullable=true)]
    public class SSLSettings : SSLSettingsGenerated {
        
        public SSLSettings() {
        }
    }
}
namespace Fenlalio.BI.MvcLib.Graphs.MetaModel {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/configurationManagementModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/configurationManagementModel", IsNullable=true)]
    public class CertificateRefGenerated {
        
        private ContextEnum contextField;
        
        private string storeField;
        
        private string nameField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual ContextEnum Context {
            get {
                return this.contextField;
            }
            set {
                this.contextField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual string Store {
            get {
                return this.storeField;
            }
            set {
                this.storeField = value;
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
}
namespace Fenlalio.BI.MvcLib.Graphs.MetaModel {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/configurationManagementModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/configurationManagementModel", IsNullable=true)]
    public class CertificateRef : CertificateRefGenerated {
        
        public CertificateRef() {
        }
    }
}
namespace Fenlalio.BI.MvcLib.Graphs.MetaModel {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/configurationManagementModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/configurationManagementModel", IsNullable=true)]
    public class RuleGenerated {
        
        private AccountRefChoice accountField;
        
        private RuleModeEnum modeField;
        
        private string roleField;
        
        private bool readPermissionField;
        
        private bool writePermissionField;

        public virtual AccountRefChoice Account {
            get {
                return this.accountField;
            }
            set {
                this.accountField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual RuleModeEnum Mode {
            get {
                return this.modeField;
            }
            set {
                this.modeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual string Role {
            get {
                return this.roleField;
            }
            set {
                this.roleField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual bool ReadPermission {
            get {
                return this.readPermissionField;
            }
            set {
                this.readPermissionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual bool WritePermission {
            get {
                return this.writePermissionField;
            }
            set {
                this.writePermissionField = value;
            }
        }
    }
}
namespace Fenlalio.BI.MvcLib.Graphs.MetaModel {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/configurationManagementModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/configurationManagementModel", IsNullable=true)]
    public class Rule : RuleGenerated {
        
        public Rule() {
        }
    }
}
namespace Fenlalio.BI.MvcLib.Graphs.MetaModel {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/configurationManagementModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/configurationManagementModel", IsNullable=true)]
    public class WebSiteGenerated : EnvironmentHostObject {
        
        private System.Collections.Generic.List<BindingRef> bindingsField;
        
        private System.Collections.Generic.List<VirtualDirectory> virtualDirectoriesField;
        
        private string baseDirField;
        
        private bool enableAnonymousAuthField;
        
        private bool enableNTLMAuthField;
        
        private bool enableBasicAuthField;
        
        private string applicationPoolField;

        private string enabledProtocolsField;
        
        public WebSiteGenerated() {
            this.enableAnonymousAuthField = false;
            this.enableNTLMAuthField = false;
            this.enableBasicAuthField = false;
            this.enabledProtocolsField = "";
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
        
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public virtual System.Collections.Generic.List<VirtualDirectory> VirtualDirectories {
            get {
                return this.virtualDirectoriesField;
            }
            set {
                this.virtualDirectoriesField = value;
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
        
        [System.ComponentModel.DefaultValueAttribute(false)]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual bool EnableAnonymousAuth {
            get {
                return this.enableAnonymousAuthField;
            }
            set {
                this.enableAnonymousAuthField = value;
            }
        }
        
        [System.ComponentModel.DefaultValueAttribute(false)]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual bool EnableNTLMAuth {
            get {
                return this.enableNTLMAuthField;
            }
            set {
                this.enableNTLMAuthField = value;
            }
        }
        
        [System.ComponentModel.DefaultValueAttribute(false)]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual bool EnableBasicAuth {
            get {
                return this.enableBasicAuthField;
            }
            set {
                this.enableBasicAuthField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual string ApplicationPool {
            get {
                return this.applicationPoolField;
            }
            set {
                this.applicationPoolField = value;
            }
        }
        
        [System.ComponentModel.DefaultValueAttribute("")]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual string EnabledProtocols {
            get {
                return this.enabledProtocolsField;
            }
            set {
                this.enabledProtocolsField = value;
            }
        }
    }
}
namespace Fenlalio.BI.MvcLib.Graphs.MetaModel {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/configurationManagementModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/configurationManagementModel", IsNullable=true)]
    public class WebSite : WebSiteGenerated {
        
        public WebSite() {
        }
    }
}
namespace Fenlalio.BI.MvcLib.Graphs.MetaModel {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/configurationManagementModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/configurationManagementModel", IsNullable=true)]
    public class WebServiceHostCSharpProjectGenerated : WebApplicationCSharpProject {
        
        public WebServiceHostCSharpProjectGenerated() {
        }
    }
}
namespace Fenlalio.BI.MvcLib.Graphs.MetaModel {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/configurationManagementModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/configurationManagementModel", IsNullable=true)]
    public class WebServiceHostCSharpProject : WebServiceHostCSharpProjectGenerated {
        
        public WebServiceHostCSharpProject() {
        }
    }
}
namespace Fenlalio.BI.MvcLib.Graphs.MetaModel {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/configurationManagementModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/configurationManagementModel", IsNullable=true)]
    public class WebFronEndCSharpProjectGenerated : WebApplicationCSharpProject {
        
        private System.Collections.Generic.List<SkinReference> skinsField;
        
        private AnyTesterLanguageGeneratorArguments anyTesterLanguageGeneratorArgumentsField;

        private bool copyWebLibraryFoldersField;
        
        public WebFronEndCSharpProjectGenerated() {
            this.copyWebLibraryFoldersField = true;
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Skin", IsNullable=false)]
        public virtual System.Collections.Generic.List<SkinReference> Skins {
            get {
                return this.skinsField;
            }
            set {
                this.skinsField = value;
            }
        }
        
        public virtual AnyTesterLanguageGeneratorArguments AnyTesterLanguageGeneratorArguments {
            get {
                return this.anyTesterLanguageGeneratorArgumentsField;
            }
            set {
                this.anyTesterLanguageGeneratorArgumentsField = value;
            }
        }

        [System.ComponentModel.DefaultValueAttribute(true)]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual bool CopyWebLibraryFolders {
            get {
                return this.copyWebLibraryFoldersField;
            }
            set {
                this.copyWebLibraryFoldersField = value;
            }
        }
    }
}
namespace Fenlalio.BI.MvcLib.Graphs.MetaModel {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/configurationManagementModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/configurationManagementModel", IsNullable=true)]
    public class WebFronEndCSharpProject : WebFronEndCSharpProjectGenerated {
        
        public WebFronEndCSharpProject() {
        }
    }
}
namespace Fenlalio.BI.MvcLib.Graphs.MetaModel {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/configurationManagementModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/configurationManagementModel", IsNullable=true)]
    public class SkinReferenceGenerated {
        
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
}
namespace Fenlalio.BI.MvcLib.Graphs.MetaModel {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/configurationManagementModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/configurationManagementModel", IsNullable=true)]
    public class SkinReference : SkinReferenceGenerated {
        
        public SkinReference() {
        }
    }
}
namespace Fenlalio.BI.MvcLib.Graphs.MetaModel {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/configurationManagementModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/configurationManagementModel", IsNullable=true)]
    public class AnyTesterLanguageGeneratorArgumentsGenerated {
        
        private System.Collections.Generic.List<XMLTestLanguageFileDefinition> xMLTestLanguageFilesField;
        
        private OutputDirDefinition outputDirField;
        
        private OutputDirNameDefinition outputDirNameField;
        
        private ProjectNameDefinition projectNameField;
        
        private HelperNameDefinition helperNameField;

        private ApplicationNameDefinition applicationNameField;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("XMLTestLanguageFile", IsNullable=false)]
        public virtual System.Collections.Generic.List<XMLTestLanguageFileDefinition> XMLTestLanguageFiles {
            get {
                return this.xMLTestLanguageFilesField;
            }
            set {
                this.xMLTestLanguageFilesField = value;
            }
        }
        
        public virtual OutputDirDefinition OutputDir {
            get {
                return this.outputDirField;
            }
            set {
                this.outputDirField = value;
            }
        }
        
        public virtual OutputDirNameDefinition OutputDirName {
            get {
                return this.outputDirNameField;
            }
            set {
                this.outputDirNameField = value;
            }
        }
        
        public virtual ProjectNameDefinition ProjectName {
            get {
                return this.projectNameField;
            }
            set {
                this.projectNameField = value;
            }
        }
        
        public virtual HelperNameDefinition HelperName {
            get {
                return this.helperNameField;
            }
            set {
                this.helperNameField = value;
            }
        }
        
        public virtual ApplicationNameDefinition ApplicationName {
            get {
                return this.applicationNameField;
            }
            set {
                this.applicationNameField = value;
            }
        }
    }
}
namespace Fenlalio.BI.MvcLib.Graphs.MetaModel {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/configurationManagementModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/configurationManagementModel", IsNullable=true)]
    public class AnyTesterLanguageGeneratorArguments : AnyTesterLanguageGeneratorArgumentsGenerated {
        
        public AnyTesterLanguageGeneratorArguments() {
        }
    }
}
namespace Fenlalio.BI.MvcLib.Graphs.MetaModel {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/configurationManagementModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/configurationManagementModel", IsNullable=true)]
    public class XMLTestLanguageFileDefinitionGenerated {
        
        private string valueField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
}
namespace Fenlalio.BI.MvcLib.Graphs.MetaModel {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/configurationManagementModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/configurationManagementModel", IsNullable=true)]
    public class XMLTestLanguageFileDefinition : XMLTestLanguageFileDefinitionGenerated {
        
        public XMLTestLanguageFileDefinition() {
        }
    }
}
namespace Fenlalio.BI.MvcLib.Graphs.MetaModel {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/configurationManagementModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/configurationManagementModel", IsNullable=true)]
    public class OutputDirDefinitionGenerated {
        
        private string valueField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
}
namespace Fenlalio.BI.MvcLib.Graphs.MetaModel {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/configurationManagementModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/configurationManagementModel", IsNullable=true)]
    public class OutputDirDefinition : OutputDirDefinitionGenerated {
        
        public OutputDirDefinition() {
        }
    }
}
namespace Fenlalio.BI.MvcLib.Graphs.MetaModel {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/configurationManagementModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/configurationManagementModel", IsNullable=true)]
    public class OutputDirNameDefinitionGenerated {
        
        private string valueField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
}
namespace Fenlalio.BI.MvcLib.Graphs.MetaModel {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/configurationManagementModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/configurationManagementModel", IsNullable=true)]
    public class OutputDirNameDefinition : OutputDirNameDefinitionGenerated {
        
        public OutputDirNameDefinition() {
        }
    }
}
namespace Fenlalio.BI.MvcLib.Graphs.MetaModel {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/configurationManagementModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/configurationManagementModel", IsNullable=true)]
    public class ProjectNameDefinitionGenerated {
        
        private string valueField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
}
namespace Fenlalio.BI.MvcLib.Graphs.MetaModel {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/configurationManagementModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/configurationManagementModel", IsNullable=true)]
    public class ProjectNameDefinition : ProjectNameDefinitionGenerated {
        
        public ProjectNameDefinition() {
        }
    }
}
namespace Fenlalio.BI.MvcLib.Graphs.MetaModel {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/configurationManagementModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/configurationManagementModel", IsNullable=true)]
    public class HelperNameDefinitionGenerated {
        
        private string valueField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
}
namespace Fenlalio.BI.MvcLib.Graphs.MetaModel {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/configurationManagementModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/configurationManagementModel", IsNullable=true)]
    public class HelperNameDefinition : HelperNameDefinitionGenerated {
        
        public HelperNameDefinition() {
        }
    }
}
namespace Fenlalio.BI.MvcLib.Graphs.MetaModel {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/configurationManagementModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/configurationManagementModel", IsNullable=true)]
    public class ApplicationNameDefinitionGenerated {
        
        private string valueField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
}
namespace Fenlalio.BI.MvcLib.Graphs.MetaModel {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/configurationManagementModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/configurationManagementModel", IsNullable=true)]
    public class ApplicationNameDefinition : ApplicationNameDefinitionGenerated {
        
        public ApplicationNameDefinition() {
        }
    }
}
namespace Fenlalio.BI.MvcLib.Graphs.MetaModel {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/configurationManagementModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/configurationManagementModel", IsNullable=true)]
    public class WebSiteProjectGenerated : WebApplicationCSharpProject {
        
        public WebSiteProjectGenerated() {
        }
    }
}
namespace Fenlalio.BI.MvcLib.Graphs.MetaModel {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/configurationManagementModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/configurationManagementModel", IsNullable=true)]
    public class WebSiteProject : WebSiteProjectGenerated {
        
        public WebSiteProject() {
        }
    }
}
namespace Fenlalio.BI.MvcLib.Graphs.MetaModel {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/configurationManagementModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/configurationManagementModel", IsNullable=true)]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DataBaseLoader))]
    public class CSharpConsoleApplicationGenerated : CSharpProject {
        
        public CSharpConsoleApplicationGenerated() {
        }
    }
}
namespace Fenlalio.BI.MvcLib.Graphs.MetaModel {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/configurationManagementModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/configurationManagementModel", IsNullable=true)]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DataBaseLoader))]
    public class CSharpConsoleApplication : CSharpConsoleApplicationGenerated {
        
        public CSharpConsoleApplication() {
        }
    }
}
namespace Fenlalio.BI.MvcLib.Graphs.MetaModel {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/configurationManagementModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/configurationManagementModel", IsNullable=true)]
    public class DataBaseLoaderGenerated : CSharpConsoleApplication {
        
        public DataBaseLoaderGenerated() {
        }
    }
}
namespace Fenlalio.BI.MvcLib.Graphs.MetaModel {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/configurationManagementModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/configurationManagementModel", IsNullable=true)]
    public class DataBaseLoader : DataBaseLoaderGenerated {
        
        public DataBaseLoader() {
        }
    }
}
namespace Fenlalio.BI.MvcLib.Graphs.MetaModel {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/configurationManagementModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/configurationManagementModel", IsNullable=true)]
    public class WindowsFormsCSharpProjectGenerated : CSharpProject {
        
        public WindowsFormsCSharpProjectGenerated() {
        }
    }
}
namespace Fenlalio.BI.MvcLib.Graphs.MetaModel {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/configurationManagementModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/configurationManagementModel", IsNullable=true)]
    public class WindowsFormsCSharpProject : WindowsFormsCSharpProjectGenerated {
        
        public WindowsFormsCSharpProject() {
        }
    }
}
namespace Fenlalio.BI.MvcLib.Graphs.MetaModel {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/configurationManagementModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/configurationManagementModel", IsNullable=true)]
    public class CSharpTestsProjectGenerated : CSharpClassLibrary {
        
        private System.Collections.Generic.List<ProjectReference> coveredProjectsField;
        
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public virtual System.Collections.Generic.List<ProjectReference> CoveredProjects {
            get {
                return this.coveredProjectsField;
            }
            set {
                this.coveredProjectsField = value;
            }
        }
    }
}
namespace Fenlalio.BI.MvcLib.Graphs.MetaModel {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/configurationManagementModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/configurationManagementModel", IsNullable=true)]
    public class CSharpTestsProject : CSharpTestsProjectGenerated {
        
        public CSharpTestsProject() {
        }
    }
}
namespace Fenlalio.BI.MvcLib.Graphs.MetaModel {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/configurationManagementModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/configurationManagementModel", IsNullable=true)]
    public class ViewControllerCSharpClassLibraryGenerated : CSharpClassLibrary {
        
        public ViewControllerCSharpClassLibraryGenerated() {
        }
    }
}
namespace Fenlalio.BI.MvcLib.Graphs.MetaModel {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/configurationManagementModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/configurationManagementModel", IsNullable=true)]
    public class ViewControllerCSharpClassLibrary : ViewControllerCSharpClassLibraryGenerated {
        
        public ViewControllerCSharpClassLibrary() {
        }
    }
}
namespace Fenlalio.BI.MvcLib.Graphs.MetaModel {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/configurationManagementModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/configurationManagementModel", IsNullable=true)]
    public class ModelCSharpClassLibraryGenerated : CSharpClassLibrary {
        
        public ModelCSharpClassLibraryGenerated() {
        }
    }
}
namespace Fenlalio.BI.MvcLib.Graphs.MetaModel {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/configurationManagementModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/configurationManagementModel", IsNullable=true)]
    public class ModelCSharpClassLibrary : ModelCSharpClassLibraryGenerated {
        
        public ModelCSharpClassLibrary() {
        }
    }
}
namespace Fenlalio.BI.MvcLib.Graphs.MetaModel {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/configurationManagementModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/configurationManagementModel", IsNullable=true)]
    public class MVCCSharpClassLibraryGenerated : CSharpClassLibrary {
        
        public MVCCSharpClassLibraryGenerated() {
        }
    }
}
