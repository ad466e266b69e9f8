namespace Fenlalio.BI.MvcLib.Graphs.MetaModel
{
    using System.Xml.Serialization;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/expressionsModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/expressionsModel", IsNullable=true)]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CurrentNIEExpression))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(IsNewExpression))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(IsValidExpression))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(IsVisibleExpression))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(IsEnableExpression))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GetValueExpression))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(IsDirtyExpression))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(IsRequiredExpression))]
    public class NIEExpression : NIEExpressionGenerated {
    }
}
