namespace Fenlalio.BI.MvcLib.Graphs.MetaModel
{
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GroupAccount))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(UserAccount))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/configurationManagementModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/configurationManagementModel", IsNullable=true)]
    public class AccountGenerated : EnvironmentObject {
		
        private string locationField;
		
        private string passwordField;
		
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual string Location {
            get {
                return this.locationField;
            }
            set {
                this.locationField = value;
            }
        }
		
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual string Password {
            get {
                return this.passwordField;
            }
            set {
                this.passwordField = value;
            }
        }
    }
}
