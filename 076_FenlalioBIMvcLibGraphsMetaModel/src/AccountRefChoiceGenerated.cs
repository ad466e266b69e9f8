namespace Fenlalio.BI.MvcLib.Graphs.MetaModel
{
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/configurationManagementModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/configurationManagementModel", IsNullable=true)]
    public class AccountRefChoiceGenerated {
        
        private AccountRef itemField;
        
        [System.Xml.Serialization.XmlElementAttribute("DomainUserAccount", typeof(DomainUserAccountRef))]
        [System.Xml.Serialization.XmlElementAttribute("DomainGroupAccount", typeof(DomainGroupAccountRef))]
        [System.Xml.Serialization.XmlElementAttribute("UserAccount", typeof(UserAccountRef))]
        [System.Xml.Serialization.XmlElementAttribute("GroupAccount", typeof(GroupAccountRef))]
        public virtual AccountRef Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
    }
}
