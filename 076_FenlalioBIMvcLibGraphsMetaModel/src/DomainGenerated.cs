namespace Fenlalio.BI.MvcLib.Graphs.MetaModel
{
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/configurationManagementModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/configurationManagementModel", IsNullable=true)]
    public class DomainGenerated : EnvironmentObject {
        
        private System.Collections.Generic.List<Account> accountsField;
        
        [System.Xml.Serialization.XmlArrayItemAttribute(typeof(GroupAccount), IsNullable=false)]
        [System.Xml.Serialization.XmlArrayItemAttribute(typeof(UserAccount), IsNullable=false)]
        public virtual System.Collections.Generic.List<Account> Accounts {
            get {
                return this.accountsField;
            }
            set {
                this.accountsField = value;
            }
        }
    }
}
