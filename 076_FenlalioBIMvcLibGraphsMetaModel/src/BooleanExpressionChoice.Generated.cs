namespace Fenlalio.BI.MvcLib.Graphs.MetaModel
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/expressionsModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/expressionsModel", IsNullable=true)]
    public class BooleanExpressionChoiceGenerated : Expression {
        
        private Expression itemField;

        [System.Xml.Serialization.XmlElementAttribute("IsNew", typeof(IsNewExpression))]
        [System.Xml.Serialization.XmlElementAttribute("RequiredAdministrative", typeof(RequiredAdministrativeModeExpression))]
        [System.Xml.Serialization.XmlElementAttribute("HasValue", typeof(HasValueExpression))]
        [System.Xml.Serialization.XmlElementAttribute("Contains", typeof(ContainsValueExpression))]
        [System.Xml.Serialization.XmlElementAttribute("AND", typeof(AndExpression))]
        [System.Xml.Serialization.XmlElementAttribute("IsDirty", typeof(IsDirtyExpression))]
        [System.Xml.Serialization.XmlElementAttribute("Not", typeof(NotExpression))]
        [System.Xml.Serialization.XmlElementAttribute("IsEnable", typeof(IsEnableExpression))]
        [System.Xml.Serialization.XmlElementAttribute("GetValue", typeof(GetValueExpression))]
        [System.Xml.Serialization.XmlElementAttribute("IsNull", typeof(IsNullExpression))]
        [System.Xml.Serialization.XmlElementAttribute("Equals", typeof(EqualsExpression))]
        [System.Xml.Serialization.XmlElementAttribute("IsRequired", typeof(IsRequiredExpression))]
        [System.Xml.Serialization.XmlElementAttribute("GreaterOrEqualThan", typeof(GreaterOrEqualThanExpression))]
        [System.Xml.Serialization.XmlElementAttribute("GreaterThan", typeof(GreaterThanExpression))]
        [System.Xml.Serialization.XmlElementAttribute("Regex", typeof(RegexExpression))]
        [System.Xml.Serialization.XmlElementAttribute("IsInState", typeof(IsInStateExpression))]
        [System.Xml.Serialization.XmlElementAttribute("OR", typeof(OrExpression))]
        [System.Xml.Serialization.XmlElementAttribute("IsTrue", typeof(IsTrueExpression))]
        [System.Xml.Serialization.XmlElementAttribute("IsValid", typeof(IsValidExpression))]
        [System.Xml.Serialization.XmlElementAttribute("IsVisible", typeof(IsVisibleExpression))]
        [System.Xml.Serialization.XmlElementAttribute("Like", typeof(LikeExpression))]
        [System.Xml.Serialization.XmlElementAttribute("LowerOrEqualThan", typeof(LowerOrEqualThanExpression))]
        [System.Xml.Serialization.XmlElementAttribute("LowerThan", typeof(LowerThanExpression))]
        public virtual Expression Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
    }
}
