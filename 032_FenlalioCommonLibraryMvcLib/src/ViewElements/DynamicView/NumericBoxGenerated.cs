using System.CodeDom.Compiler;
using System.Xml.Serialization;

namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.DynamicView
{
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.modelstudio.example/mdastudio/models/DynamicViewModel", IsNullable = true)]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.modelstudio.example/mdastudio/models/DynamicViewModel")]
    [GeneratedCode("Xsd2Code", "3.0.0.25846")]
    public class NumericBoxGenerated : ViewElementBase { }
}
