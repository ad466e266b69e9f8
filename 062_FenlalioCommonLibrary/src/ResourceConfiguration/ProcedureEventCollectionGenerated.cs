using System.Collections.Generic;
using System.Xml.Serialization;

namespace Fenlalio.CommonLibrary.ResourceConfiguration
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.modelstudio.example/mdastudio/models/ResourceModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.modelstudio.example/mdastudio/models/ResourceModel", IsNullable = true)]
    public class ProcedureEventCollectionGenerated
    {
        private List<ProcedureEventElement> procedureEventField;

        [System.Xml.Serialization.XmlElementAttribute("ProcedureEvent")]
        public virtual List<ProcedureEventElement> ProcedureEvent {
            get {
                return this.procedureEventField;
            }
            set {
                this.procedureEventField = value;
            }
        }
    }
}
