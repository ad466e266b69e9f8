namespace Fenlalio.BI.ModelDefinition.DataMartMetaModel
{
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.modelstudio.example/mdastudio/models/DataMartModel")]
    public partial class DerivedNewColumnGenerated
    {
        
        private string derivedColumnNameField;

        private ColumnOperation columnOperationField;

        private string expressionField;

        private string dataTypeField;

        private string dataLengthField;

        private string precisionField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual string DerivedColumnName
        {
            get
            {
                return this.derivedColumnNameField;
            }
            set
            {
                this.derivedColumnNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual ColumnOperation ColumnOperation
        {
            get
            {
                return this.columnOperationField;
            }
            set
            {
                this.columnOperationField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual string Expression
        {
            get
            {
                return this.expressionField;
            }
            set
            {
                this.expressionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual string DataType
        {
            get
            {
                return this.dataTypeField;
            }
            set
            {
                this.dataTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual string DataLength
        {
            get
            {
                return this.dataLengthField;
            }
            set
            {
                this.dataLengthField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual string Precision
        {
            get
            {
                return this.precisionField;
            }
            set
            {
                this.precisionField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.modelstudio.example/mdastudio/models/DataMartModel")]
    public partial class DerivedNewColumn : DerivedNewColumnGenerated
    {
    }
}
