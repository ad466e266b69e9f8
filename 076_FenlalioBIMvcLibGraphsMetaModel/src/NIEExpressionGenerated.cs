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
    public class NIEExpressionGenerated : Expression {
        
        private CastExpression casToField;
        
        private SpecificRulesExpression specificRulesField;
        
        private string pathField;
        
        private bool getValueField;
        
        private bool isNullableField;

        public NIEExpressionGenerated()
        {
            this.getValueField = false;
            this.isNullableField = false;
        }
        
        public virtual CastExpression CasTo {
            get {
                return this.casToField;
            }
            set {
                this.casToField = value;
            }
        }
        
        public virtual SpecificRulesExpression SpecificRules
        {
            get
            {
                return this.specificRulesField;
            }
            set
            {
                this.specificRulesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual string Path
        {
            get
            {
                return this.pathField;
            }
            set
            {
                this.pathField = value;
            }
        }
        
        [System.ComponentModel.DefaultValueAttribute(false)]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual bool GetValue {
            get {
                return this.getValueField;
            }
            set {
                this.getValueField = value;
            }
        }
        
        [System.ComponentModel.DefaultValueAttribute(false)]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual bool IsNullable {
            get {
                return this.isNullableField;
            }
            set {
                this.isNullableField = value;
            }
        }
    }
}
