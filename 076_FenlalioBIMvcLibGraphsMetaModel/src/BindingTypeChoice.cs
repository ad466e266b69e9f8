namespace Fenlalio.BI.MvcLib.Graphs.MetaModel
{
    using System.Xml.Serialization;
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/configurationManagementModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/configurationManagementModel", IsNullable=true)]
    public partial class BindingTypeChoiceGenerated
    {
        
        private Binding itemField;
        
        [System.Xml.Serialization.XmlElementAttribute("FTP", typeof(FTPBinding))]
        [System.Xml.Serialization.XmlElementAttribute("HTTPS", typeof(HTTPSBinding))]
        [System.Xml.Serialization.XmlElementAttribute("HTTP", typeof(HTTPBinding))]
        public virtual Binding Item
        {
            get
            {
                return this.itemField;
            }
            set
            {
                this.itemField = value;
            }
        }
    }
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/configurationManagementModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/configurationManagementModel", IsNullable=true)]
    public partial class BindingTypeChoice : BindingTypeChoiceGenerated
    {
    }
}
