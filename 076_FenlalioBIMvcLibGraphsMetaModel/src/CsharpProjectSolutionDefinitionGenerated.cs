namespace Fenlalio.BI.MvcLib.Graphs.MetaModel {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/configurationManagementModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/configurationManagementModel", IsNullable=true)]
    public class CsharpProjectSolutionDefinitionGenerated {
        
        private System.Collections.Generic.List<ProjectReference> additionalProjectsField;
        
        private System.Collections.Generic.List<CSharpBuildSolutionConfig> configurationsField;
        
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public virtual System.Collections.Generic.List<ProjectReference> AdditionalProjects {
            get {
                return this.additionalProjectsField;
            }
            set {
                this.additionalProjectsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Configuration", IsNullable=false)]
        public virtual System.Collections.Generic.List<CSharpBuildSolutionConfig> Configurations {
            get {
                return this.configurationsField;
            }
            set {
                this.configurationsField = value;
            }
        }
    }
}
