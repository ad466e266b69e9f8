namespace Fenlalio.BI.MvcLib.Graphs.MetaModel {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/configurationManagementModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/configurationManagementModel", IsNullable=true)]
    public class ApplicationBuildConfigurationGenerated {
        
        private ProjectReleaseChoice modeField;
        
        private ReferencesConfiguration referencesConfigurationField;
        
        private string nameField;
        
        private bool processField;
        
        public ApplicationBuildConfigurationGenerated() {
            this.processField = true;
        }
        
        public virtual ProjectReleaseChoice Mode {
            get {
                return this.modeField;
            }
            set {
                this.modeField = value;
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
        [System.ComponentModel.DefaultValueAttribute(true)]
        public virtual bool Process {
            get {
                return this.processField;
            }
            set {
                this.processField = value;
            }
        }
    }
}
