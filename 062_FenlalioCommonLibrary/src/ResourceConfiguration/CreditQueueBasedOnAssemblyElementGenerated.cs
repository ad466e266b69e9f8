namespace Fenlalio.CommonLibrary.ResourceConfiguration {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/ResourceModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/ResourceModel", IsNullable=true)]
    public class CreditQueueBasedOnAssemblyElementGenerated {
        
        private ExecuteAssemblyElement assemblyField;
        
        private System.Collections.Generic.List<UseCreditQueueElement> useCreditQueuesField;

        public virtual ExecuteAssemblyElement Assembly {
            get {
                return this.assemblyField;
            }
            set {
                this.assemblyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("CreditQueueConfig", IsNullable=false)]
        public virtual System.Collections.Generic.List<UseCreditQueueElement> UseCreditQueues {
            get {
                return this.useCreditQueuesField;
            }
            set {
                this.useCreditQueuesField = value;
            }
        }
    }
}
