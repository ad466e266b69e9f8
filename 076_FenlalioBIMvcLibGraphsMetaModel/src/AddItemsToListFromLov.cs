using System.Xml.Serialization;

namespace Fenlalio.BI.MvcLib.Graphs.MetaModel
{
    [XmlType(Namespace = "http://www.studio-models.example/mdastudio/models/expressionsModel")]
    [XmlRoot(Namespace = "http://www.studio-models.example/mdastudio/models/expressionsModel", IsNullable = true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    public class AddItemsToListFromLov : AddItemsToListFromLovGenerated
    {
    }
}
