using System.Collections.Generic;

namespace Fenlalio.CommonLibrary.ResourceConfiguration {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/ResourceModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/ResourceModel", IsNullable=true)]
    public class ActionsCollectionGenerated {
        
        private System.Collections.Generic.List<ActionsElement> includeActionsField;
        
        private System.Collections.Generic.List<ActionsElement> excludeActionsField;

        [System.Xml.Serialization.XmlArrayItemAttribute("Action", IsNullable=false)]
        public virtual System.Collections.Generic.List<ActionsElement> IncludeActions {
            get {
                return this.includeActionsField;
            }
            set {
                this.includeActionsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Action", IsNullable=false)]
        public virtual System.Collections.Generic.List<ActionsElement> ExcludeActions {
            get {
                return this.excludeActionsField;
            }
            set {
                this.excludeActionsField = value;
            }
        }
    }
}
