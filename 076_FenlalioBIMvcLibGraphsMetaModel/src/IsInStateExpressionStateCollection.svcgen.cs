namespace Fenlalio.BI.MvcLib.Graphs.MetaModel
{
    using System.Xml.Serialization;
    using System.Xml.Schema;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/expressionsModel")]
    [System.Xml.Serialization.XmlRootAttribute("IsInStateExpressionStateCollection", Namespace="http://www.modelstudio.example/mdastudio/models/expressionsModel", IsNullable=true)]
    public class IsInStateExpressionStateCollection : IsInStateExpressionStateCollectionGenerated
    {
    }
}
