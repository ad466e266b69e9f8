using System.Xml;
using System.Xml.Serialization;
using System.Collections.Generic;
using System.ComponentModel;
namespace Fenlalio.BI.ModelDefinition.DataMartMetaModel
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.modelstudio.example/mdastudio/models/DataMartModel")]
    public class DimensionTableGenerated
    {

        private System.Collections.Generic.List<Column> columnField;

        private System.Collections.Generic.List<DataFlow> dataFlowField;

        private string nameField;

        private string dimensionTableNameField;

        private string dataSourceNameField;

        private bool alreadyExistsField;

        private bool enableCDCField;

        private bool enableAuditFieldsField;

        private DevelopmentStatus developmentStatusField;

        private bool insertDummyLineField;

        private bool iterateAllMakertplacesField;

        public DimensionTableGenerated()
        {
            this.alreadyExistsField = false;
            this.enableCDCField = true;
            this.enableAuditFieldsField = true;
            this.developmentStatusField = DevelopmentStatus.Ready;
            this.insertDummyLineField = false;
            this.iterateAllMakertplacesField = true;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Column")]
        public virtual System.Collections.Generic.List<Column> Column
        {
            get
            {
                return this.columnField;
            }
            set
            {
                this.columnField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("DataFlow")]
        public virtual System.Collections.Generic.List<DataFlow> DataFlow
        {
            get
            {
                return this.dataFlowField;
            }
            set
            {
                this.dataFlowField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual string Name
        {
            get
            {
                return this.nameField;
            }
            set
            {
                this.nameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual string DimensionTableName
        {
            get
            {
                return this.dimensionTableNameField;
            }
            set
            {
                this.dimensionTableNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual string DataSourceName
        {
            get
            {
                return this.dataSourceNameField;
            }
            set
            {
                this.dataSourceNameField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public virtual bool AlreadyExists
        {
            get
            {
                return this.alreadyExistsField;
            }
            set
            {
                this.alreadyExistsField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(true)]
        public virtual bool EnableCDC
        {
            get
            {
                return this.enableCDCField;
            }
            set
            {
                this.enableCDCField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(true)]
        public virtual bool EnableAuditFields
        {
            get
            {
                return this.enableAuditFieldsField;
            }
            set
            {
                this.enableAuditFieldsField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(DevelopmentStatus.Ready)]
        public virtual DevelopmentStatus DevelopmentStatus
        {
            get
            {
                return this.developmentStatusField;
            }
            set
            {
                this.developmentStatusField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public virtual bool InsertDummyLine
        {
            get
            {
                return this.insertDummyLineField;
            }
            set
            {
                this.insertDummyLineField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(true)]
        public virtual bool IterateAllMakertplaces
        {
            get
            {
                return this.iterateAllMakertplacesField;
            }
            set
            {
                this.iterateAllMakertplacesField = value;
            }
        }
    }
}
