namespace Fenlalio.BI.MvcLib.Graphs.MetaModel
{
    using System.Xml.Serialization;
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/configurationManagementModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/configurationManagementModel", IsNullable=true)]
    public partial class ExternalApplicationCollectionGenerated
    {
        
        private System.Collections.Generic.List<ExternalApplication> externalApplicationField;
        
        [System.Xml.Serialization.XmlElementAttribute("ExternalApplication")]
        public virtual System.Collections.Generic.List<ExternalApplication> ExternalApplication
        {
            get
            {
                return this.externalApplicationField;
            }
            set
            {
                this.externalApplicationField = value;
            }
        }
    }
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/configurationManagementModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/configurationManagementModel", IsNullable=true)]
    public partial class ExternalApplicationCollection : ExternalApplicationCollectionGenerated
    {
    }
}
