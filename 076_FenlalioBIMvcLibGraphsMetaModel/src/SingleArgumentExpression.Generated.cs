namespace Fenlalio.BI.MvcLib.Graphs.MetaModel
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/expressionsModel")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FactExpression))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(HasValueExpression))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(IsNullExpression))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AbsExpression))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SqrtExpression))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CountCollectionExpression))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(NegExpression))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(IsTrueExpression))]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/expressionsModel", IsNullable=true)]
    public class SingleArgumentExpressionGenerated : ExpressionChoice {
    }
}
