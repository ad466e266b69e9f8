#pragma warning disable 1591

namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.DynamicView {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="ElementCollection", Namespace="http://models.example/mdastudio/models/DynamicViewModel")]
    [System.Xml.Serialization.XmlRootAttribute("ElementCollection", Namespace="http://models.example/mdastudio/models/DynamicViewModel", IsNullable=true)]
    public class ElementCollection1 : ElementCollection1Generated {

    }
}

#pragma warning restore 1591
