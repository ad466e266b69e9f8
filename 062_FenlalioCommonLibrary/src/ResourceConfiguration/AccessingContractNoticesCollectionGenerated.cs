using System.Collections.Generic;
using System.Xml.Serialization;

namespace Fenlalio.CommonLibrary.ResourceConfiguration
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.modelstudio.example/mdastudio/models/ResourceModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.modelstudio.example/mdastudio/models/ResourceModel", IsNullable = true)]
    public class AccessingContractNoticesCollectionGenerated
    {
        private List<AccessingContractNoticeElement> accessingContractNoticeField;

        [System.Xml.Serialization.XmlElementAttribute("AccessingContractNotice")]
        public virtual List<AccessingContractNoticeElement> AccessingContractNotice {
            get {
                return this.accessingContractNoticeField;
            }
            set {
                this.accessingContractNoticeField = value;
            }
        }
    }
}
