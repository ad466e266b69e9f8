namespace Fenlalio.CommonLibrary.ResourceConfiguration {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/ResourceModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/ResourceModel", IsNullable=true)]
    public class ExecuteAssemblyElementGenerated {
        
        private string assemblyNameField;
        
        private string assemblyClassField;
        
        private string assemblyMethodField;
        
        private StepType stepField;

        public ExecuteAssemblyElementGenerated() {
            this.stepField = StepType.After;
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
        public virtual string AssemblyClass {
            get {
                return this.assemblyClassField;
            }
            set {
                this.assemblyClassField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual string AssemblyMethod {
            get {
                return this.assemblyMethodField;
            }
            set {
                this.assemblyMethodField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(StepType.After)]
        public virtual StepType Step {
            get {
                return this.stepField;
            }
            set {
                this.stepField = value;
            }
        }
    }
}
