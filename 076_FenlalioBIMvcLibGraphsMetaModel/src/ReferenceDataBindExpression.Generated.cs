namespace Fenlalio.BI.MvcLib.Graphs.MetaModel
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/expressionsModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/expressionsModel", IsNullable=true)]
    public class ReferenceDataBindExpressionGenerated : Expression {
        
        private string codePathField;
        
        private ReferenceDataType typeField;
        
        private bool getValueField;
        
        private bool isNullableField;

        public ReferenceDataBindExpressionGenerated()
        {
            this.getValueField = false;
            this.isNullableField = false;
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual string CodePath {
            get {
                return this.codePathField;
            }
            set {
                this.codePathField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual ReferenceDataType Type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public virtual bool GetValue {
            get {
                return this.getValueField;
            }
            set {
                this.getValueField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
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
