using System.Xml.Serialization;

namespace Fenlalio.BI.MvcLib.Graphs.MetaModel
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [XmlTypeAttribute(Namespace = "http://www.modelstudio.example/mdastudio/models/configurationManagementModel")]
    [XmlRootAttribute(Namespace = "http://www.modelstudio.example/mdastudio/models/configurationManagementModel", IsNullable = true)]
    public partial class FTPSiteCollection : FTPSiteCollectionGenerated
    {
        public FTPSiteCollection()
        {
        }
    }
}
