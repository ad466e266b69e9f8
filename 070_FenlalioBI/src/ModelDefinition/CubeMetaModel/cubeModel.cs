namespace Fenlalio.BI.ModelDefinition.CubeMetaModel {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://models.example/mdastudio/models/DataMartModel")]
    public class DataSourceGenerated {
        
        private string nameField;
        
        private bool destinationDataSourceField;

        public DataSourceGenerated() {
            this.destinationDataSourceField = false;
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
        [System.ComponentModel.DefaultValueAttribute(false)]
        public virtual bool DestinationDataSource {
            get {
                return this.destinationDataSourceField;
            }
            set {
                this.destinationDataSourceField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://models.example/mdastudio/models/DataMartModel")]
    public class DataSource : DataSourceGenerated {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://models.example/mdastudio/models/DataMartModel")]
    public class FactTableGenerated {
        
        private string tableNameField;
        
        private string dataSourceNameField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual string TableName {
            get {
                return this.tableNameField;
            }
            set {
                this.tableNameField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual string DataSourceName {
            get {
                return this.dataSourceNameField;
            }
            set {
                this.dataSourceNameField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://models.example/mdastudio/models/DataMartModel")]
    public class FactTable : FactTableGenerated {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://models.example/mdastudio/models/DataMartModel")]
    public class DimensionGenerated {
        
        private System.Collections.Generic.List<Column> columnField;
        
        private string dataMartTableNameField;
        
        private string dimensionNameField;
        
        private string dataSourceNameField;
        
        private SystemDimension systemDimensionField;

        private bool systemDimensionFieldSpecified;

        private bool isFactTableField;
        
        public DimensionGenerated() {
            this.isFactTableField = false;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Column")]
        public virtual System.Collections.Generic.List<Column> Column {
            get {
                return this.columnField;
            }
            set {
                this.columnField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual string DataMartTableName {
            get {
                return this.dataMartTableNameField;
            }
            set {
                this.dataMartTableNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual string DimensionName {
            get {
                return this.dimensionNameField;
            }
            set {
                this.dimensionNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual string DataSourceName {
            get {
                return this.dataSourceNameField;
            }
            set {
                this.dataSourceNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual SystemDimension SystemDimension {
            get {
                return this.systemDimensionField;
            }
            set {
                this.systemDimensionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public virtual bool SystemDimensionSpecified {
            get {
                return this.systemDimensionFieldSpecified;
            }
            set {
                this.systemDimensionFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public virtual bool IsFactTable {
            get {
                return this.isFactTableField;
            }
            set {
                this.isFactTableField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://models.example/mdastudio/models/DataMartModel")]
    public class Dimension : DimensionGenerated {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://models.example/mdastudio/models/DataMartModel")]
    public class ColumnGenerated {
        
        private string columnNameField;
        
        private string aliasField;
        
        private bool keyColumnField;
        
        private string referencedTableNameField;
        
        private string referencedTableNameColumnNameField;

        public ColumnGenerated() {
            this.keyColumnField = false;
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual string ColumnName {
            get {
                return this.columnNameField;
            }
            set {
                this.columnNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual string Alias {
            get {
                return this.aliasField;
            }
            set {
                this.aliasField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public virtual bool KeyColumn {
            get {
                return this.keyColumnField;
            }
            set {
                this.keyColumnField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual string ReferencedTableName {
            get {
                return this.referencedTableNameField;
            }
            set {
                this.referencedTableNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual string ReferencedTableNameColumnName {
            get {
                return this.referencedTableNameColumnNameField;
            }
            set {
                this.referencedTableNameColumnNameField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://models.example/mdastudio/models/DataMartModel")]
    public class Column : ColumnGenerated {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://models.example/mdastudio/models/DataMartModel")]
    public class CubeGenerated {
        
        private System.Collections.Generic.List<CubeDimension> cubeDimensionsField;
        
        private System.Collections.Generic.List<MeasureGroup> measureGroupsField;
        
        private string nameField;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("CubeDimension", IsNullable=false)]
        public virtual System.Collections.Generic.List<CubeDimension> CubeDimensions {
            get {
                return this.cubeDimensionsField;
            }
            set {
                this.cubeDimensionsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("MeasureGroup", IsNullable=false)]
        public virtual System.Collections.Generic.List<MeasureGroup> MeasureGroups {
            get {
                return this.measureGroupsField;
            }
            set {
                this.measureGroupsField = value;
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
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://models.example/mdastudio/models/DataMartModel")]
    public class Cube : CubeGenerated {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://models.example/mdastudio/models/DataMartModel")]
    public class CubeDimensionGenerated {
        
        private string dimensionNameField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual string DimensionName {
            get {
                return this.dimensionNameField;
            }
            set {
                this.dimensionNameField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://models.example/mdastudio/models/DataMartModel")]
    public class CubeDimension : CubeDimensionGenerated {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://models.example/mdastudio/models/DataMartModel")]
    public class MeasureGroupGenerated {
        
        private System.Collections.Generic.List<Measure> measureField;
        
        private System.Collections.Generic.List<Relation> relationField;
        
        private string nameField;
        
        private string factTableNameField;
        
        [System.Xml.Serialization.XmlElementAttribute("Measure")]
        public virtual System.Collections.Generic.List<Measure> Measure {
            get {
                return this.measureField;
            }
            set {
                this.measureField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Relation")]
        public virtual System.Collections.Generic.List<Relation> Relation {
            get {
                return this.relationField;
            }
            set {
                this.relationField = value;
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
        public virtual string FactTableName {
            get {
                return this.factTableNameField;
            }
            set {
                this.factTableNameField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://models.example/mdastudio/models/DataMartModel")]
    public class MeasureGroup : MeasureGroupGenerated {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://models.example/mdastudio/models/DataMartModel")]
    public class MeasureGenerated {
        
        private string nameField;
        
        private string columnNameField;
        
        private OperationType operationField;
        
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
        public virtual string ColumnName {
            get {
                return this.columnNameField;
            }
            set {
                this.columnNameField = value;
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
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://models.example/mdastudio/models/DataMartModel")]
    public class Measure : MeasureGenerated {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://models.example/mdastudio/models/DataMartModel")]
    public class RelationGenerated {
        
        private System.Collections.Generic.List<RegularColumnMapping> regularColumnMappingField;
        
        private System.Collections.Generic.List<ReferencedColumnMapping> referencedColumnMappingField;
        
        private string dimensionNameField;
        
        private RelationshipType relationshipTypeField;
        
        [System.Xml.Serialization.XmlElementAttribute("RegularColumnMapping")]
        public virtual System.Collections.Generic.List<RegularColumnMapping> RegularColumnMapping {
            get {
                return this.regularColumnMappingField;
            }
            set {
                this.regularColumnMappingField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ReferencedColumnMapping")]
        public virtual System.Collections.Generic.List<ReferencedColumnMapping> ReferencedColumnMapping {
            get {
                return this.referencedColumnMappingField;
            }
            set {
                this.referencedColumnMappingField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual string DimensionName {
            get {
                return this.dimensionNameField;
            }
            set {
                this.dimensionNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual RelationshipType RelationshipType {
            get {
                return this.relationshipTypeField;
            }
            set {
                this.relationshipTypeField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://models.example/mdastudio/models/DataMartModel")]
    public class Relation : RelationGenerated {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://models.example/mdastudio/models/DataMartModel")]
    public class RegularColumnMappingGenerated {
        
        private string dimensionColumnField;
        
        private string measureGroupColumnField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual string DimensionColumn {
            get {
                return this.dimensionColumnField;
            }
            set {
                this.dimensionColumnField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual string MeasureGroupColumn {
            get {
                return this.measureGroupColumnField;
            }
            set {
                this.measureGroupColumnField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://models.example/mdastudio/models/DataMartModel")]
    public class RegularColumnMapping : RegularColumnMappingGenerated {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://models.example/mdastudio/models/DataMartModel")]
    public class ReferencedColumnMappingGenerated {
        
        private string intermediateDimensionField;
        
        private string referenceDimensionAttributeField;
        
        private string intermediateDimensionAttributeField;
        
        private bool materializeField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual string IntermediateDimension {
            get {
                return this.intermediateDimensionField;
            }
            set {
                this.intermediateDimensionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual string ReferenceDimensionAttribute {
            get {
                return this.referenceDimensionAttributeField;
            }
            set {
                this.referenceDimensionAttributeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual string IntermediateDimensionAttribute {
            get {
                return this.intermediateDimensionAttributeField;
            }
            set {
                this.intermediateDimensionAttributeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual bool Materialize {
            get {
                return this.materializeField;
            }
            set {
                this.materializeField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://models.example/mdastudio/models/DataMartModel")]
    public class ReferencedColumnMapping : ReferencedColumnMappingGenerated {
    }
}
