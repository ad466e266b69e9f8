namespace Fenlalio.BI.MvcLib.Graphs.MetaModel
{
    using System.Xml.Serialization;
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/configurationManagementModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/configurationManagementModel", IsNullable=true)]
    public partial class BindingCollectionGenerated
    {
        
        private System.Collections.Generic.List<Binding> itemsField;
        
        [System.Xml.Serialization.XmlElementAttribute("FTP", typeof(FTPBinding))]
        [System.Xml.Serialization.XmlElementAttribute("HTTPS", typeof(HTTPSBinding))]
        [System.Xml.Serialization.XmlElementAttribute("HTTP", typeof(HTTPBinding))]
        [System.Xml.Serialization.XmlElementAttribute("NETTCP", typeof(NETTCPBinding))]
        public virtual System.Collections.Generic.List<Binding> Items
        {
            get
            {
                return this.itemsField;
            }
            set
            {
                this.itemsField = value;
            }
        }
    }
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/configurationManagementModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/configurationManagementModel", IsNullable=true)]
    public partial class BindingCollection : BindingCollectionGenerated
    {
    }
}
