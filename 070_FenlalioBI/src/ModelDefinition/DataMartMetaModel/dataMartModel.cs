namespace Fenlalio.BI.ModelDefinition.DataMartMetaModel {
    using System.Xml.Serialization;


    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://models.example/mdastudio/models/DataMartModel")]
    public class GatherFromDataSourceGenerated {
        
        private string nameField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual string Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://models.example/mdastudio/models/DataMartModel")]
    public class GatherFromDataSource : GatherFromDataSourceGenerated {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://models.example/mdastudio/models/DataMartModel")]
    public class WhereGenerated {
        
        private Condition conditionField;
        
        public virtual Condition Condition {
            get {
                return this.conditionField;
            }
            set {
                this.conditionField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://models.example/mdastudio/models/DataMartModel")]
    public class Where : WhereGenerated {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://models.example/mdastudio/models/DataMartModel")]
    public class ConditionGenerated {
        
        private string valueField;
        
        private OperationType operationField;
        
        private bool useFillWithColumnField;

        public ConditionGenerated() {
            this.useFillWithColumnField = false;
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual OperationType Operation {
            get {
                return this.operationField;
            }
            set {
                this.operationField = value;
            }
        }
        
        [System.ComponentModel.DefaultValueAttribute(false)]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual bool UseFillWithColumn {
            get {
                return this.useFillWithColumnField;
            }
            set {
                this.useFillWithColumnField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://models.example/mdastudio/models/DataMartModel")]
    public class Condition : ConditionGenerated {
    }
}
