using System.Xml;
using System.Xml.Serialization;
using System.Collections.Generic;
using System.ComponentModel;
namespace Fenlalio.BI.ModelDefinition.DataMartMetaModel
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.modelstudio.example/mdastudio/models/DataMartModel")]
    public class FactTableGenerated
    {

        private System.Collections.Generic.List<Column> columnField;

        private System.Collections.Generic.List<DataFlow> dataFlowField;

        private string nameField;

        private string factTableNameField;

        private string dataSourceNameField;

        private bool enableAuditFieldsField;

        private DevelopmentStatus developmentStatusField;

        private bool insertDummyLineField;

        private bool iterateAllMakertplacesField;

        public FactTableGenerated()
        {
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
        public virtual string FactTableName
        {
            get
            {
                return this.factTableNameField;
            }
            set
            {
                this.factTableNameField = value;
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
