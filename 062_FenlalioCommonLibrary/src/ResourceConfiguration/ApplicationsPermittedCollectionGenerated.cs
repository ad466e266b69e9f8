using System.Collections.Generic;
using System.Xml.Serialization;

namespace Fenlalio.CommonLibrary.ResourceConfiguration
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.modelstudio.example/mdastudio/models/ResourceModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.modelstudio.example/mdastudio/models/ResourceModel", IsNullable = true)]
    public class ApplicationsPermittedCollectionGenerated
    {
        private List<ApplicationsPermittedElement> applicationsPermittedField;

        [System.Xml.Serialization.XmlElementAttribute("ApplicationsPermitted")]
        public virtual List<ApplicationsPermittedElement> ApplicationsPermitted {
            get {
                return this.applicationsPermittedField;
            }
            set {
                this.applicationsPermittedField = value;
            }
        }
    }
}
