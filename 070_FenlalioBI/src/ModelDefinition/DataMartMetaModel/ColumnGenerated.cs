namespace Fenlalio.BI.ModelDefinition.DataMartMetaModel {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.modelstudio.example/mdastudio/models/DataMartModel")]
    public class ColumnGenerated {
        private Where whereField;
        
        private bool primaryKeyField;
        
        private bool nullableField;
        
        private bool compoundedLineIdentifierField;
        
        private string nameField;
        
        private string fillsWithColumnField;
        
        private string factTableField;
        
        private string dimensionTableField;
        
        private Types columnTypeField;
        
        private bool columnTypeFieldSpecified;
        
        private string columnTypeParamField;
        
        public ColumnGenerated() {
            this.primaryKeyField = false;
            this.nullableField = false;
            this.compoundedLineIdentifierField = false;
        }
        
        public virtual Where Where {
            get {
                return this.whereField;
            }
            set {
                this.whereField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public virtual bool PrimaryKey {
            get {
                return this.primaryKeyField;
            }
            set {
                this.primaryKeyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public virtual bool Nullable {
            get {
                return this.nullableField;
            }
            set {
                this.nullableField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public virtual bool CompoundedLineIdentifier {
            get {
                return this.compoundedLineIdentifierField;
            }
            set {
                this.compoundedLineIdentifierField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual string Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual string FillsWithColumn {
            get {
                return this.fillsWithColumnField;
            }
            set {
                this.fillsWithColumnField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual string FactTable {
            get {
                return this.factTableField;
            }
            set {
                this.factTableField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual string DimensionTable {
            get {
                return this.dimensionTableField;
            }
            set {
                this.dimensionTableField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual Types ColumnType {
            get {
                return this.columnTypeField;
            }
            set {
                this.columnTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public virtual bool ColumnTypeSpecified {
            get {
                return this.columnTypeFieldSpecified;
            }
            set {
                this.columnTypeFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual string ColumnTypeParam {
            get {
                return this.columnTypeParamField;
            }
            set {
                this.columnTypeParamField = value;
            }
        }
    }
}
