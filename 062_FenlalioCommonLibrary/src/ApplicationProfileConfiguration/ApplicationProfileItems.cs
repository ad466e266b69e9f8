using System.Xml.Serialization;

namespace Fenlalio.CommonLibrary.ApplicationProfileConfiguration
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.modelstudio.example/mdastudio/models/ApplicationProfileModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.modelstudio.example/mdastudio/models/ApplicationProfileModel", IsNullable = true)]
    public class ApplicationProfileItems : ApplicationProfileItemsGenerated
    {

    }
}
