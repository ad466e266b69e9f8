namespace Fenlalio.BI.MvcLib.Graphs.MetaModel {
    using System.Xml.Serialization;
    using System.Xml.Schema;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/configurationManagementModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/configurationManagementModel", IsNullable=true)]
    public class MDACSharpApplicationWebFrontEndProjectDefinitionGenerated : MDACSharpApplicationWebProjectDefinition {
        
        private System.Collections.Generic.List<MVCInstanceReference> referencedMVCsField;
        
        private System.Collections.Generic.List<SkinReference> skinsField;
        
        private AnyTesterLanguageGeneratorArguments anyTesterLanguageGeneratorArgumentsField;
        
        private bool copyWebLibraryFoldersField;
        
        public MDACSharpApplicationWebFrontEndProjectDefinitionGenerated() {
            this.copyWebLibraryFoldersField = true;
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("MVCInstance", Namespace="http://www.modelstudio.example/mdastudio/models/common", IsNullable=false)]
        public virtual System.Collections.Generic.List<MVCInstanceReference> ReferencedMVCs {
            get {
                return this.referencedMVCsField;
            }
            set {
                this.referencedMVCsField = value;
            }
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
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(true)]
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
