using System.Xml;
using System.Xml.Serialization;
using System.Collections.Generic;
using System.ComponentModel;
namespace Fenlalio.BI.ModelDefinition.DataMartMetaModel
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.modelstudio.example/mdastudio/models/DataMartModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.modelstudio.example/mdastudio/models/DataMartModel", IsNullable = false)]
    public class DataMartGenerated
    {

        private System.Collections.Generic.List<DataSource> dataSourcesField;

        private System.Collections.Generic.List<Table> sourceTablesField;

        private TargetTables targetTablesField;

        private System.Collections.Generic.List<TemporaryTable> temporaryTablesField;

        private ETLFirstLoad eTLFirstLoadField;

        private ETLIncremental eTLIncrementalField;

        private ETLPartialLoad eTLPartialLoadField;

        private JobDefinition jobDefinitionField;

        private System.Collections.Generic.List<StoredProcedure> storedProceduresField;

        private System.Collections.Generic.List<View> viewsField;

        private System.Collections.Generic.List<XmlDataSource> xmlDataSourcesField;

        private System.Collections.Generic.List<OtherCommand> otherCommandsField;

        private string nameField;

        private string descriptionField;

        [System.Xml.Serialization.XmlArrayItemAttribute("DataSource", IsNullable = false)]
        public virtual System.Collections.Generic.List<DataSource> DataSources
        {
            get
            {
                return this.dataSourcesField;
            }
            set
            {
                this.dataSourcesField = value;
            }
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("Table", IsNullable = false)]
        public virtual System.Collections.Generic.List<Table> SourceTables
        {
            get
            {
                return this.sourceTablesField;
            }
            set
            {
                this.sourceTablesField = value;
            }
        }

        public virtual TargetTables TargetTables
        {
            get
            {
                return this.targetTablesField;
            }
            set
            {
                this.targetTablesField = value;
            }
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("TemporaryTable", IsNullable = false)]
        public virtual System.Collections.Generic.List<TemporaryTable> TemporaryTables
        {
            get
            {
                return this.temporaryTablesField;
            }
            set
            {
                this.temporaryTablesField = value;
            }
        }

        public virtual ETLFirstLoad ETLFirstLoad
        {
            get
            {
                return this.eTLFirstLoadField;
            }
            set
            {
                this.eTLFirstLoadField = value;
            }
        }

        public virtual ETLIncremental ETLIncremental
        {
            get
            {
                return this.eTLIncrementalField;
            }
            set
            {
                this.eTLIncrementalField = value;
            }
        }

        public virtual ETLPartialLoad ETLPartialLoad
        {
            get
            {
                return this.eTLPartialLoadField;
            }
            set
            {
                this.eTLPartialLoadField = value;
            }
        }

        public virtual JobDefinition JobDefinition
        {
            get
            {
                return this.jobDefinitionField;
            }
            set
            {
                this.jobDefinitionField = value;
            }
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("StoredProcedure", IsNullable = false)]
        public virtual System.Collections.Generic.List<StoredProcedure> StoredProcedures
        {
            get
            {
                return this.storedProceduresField;
            }
            set
            {
                this.storedProceduresField = value;
            }
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("View", IsNullable = false)]
        public virtual System.Collections.Generic.List<View> Views
        {
            get
            {
                return this.viewsField;
            }
            set
            {
                this.viewsField = value;
            }
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("XmlDataSource", IsNullable = false)]
        public virtual System.Collections.Generic.List<XmlDataSource> XmlDataSources
        {
            get
            {
                return this.xmlDataSourcesField;
            }
            set
            {
                this.xmlDataSourcesField = value;
            }
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("OtherCommand", IsNullable = false)]
        public virtual System.Collections.Generic.List<OtherCommand> OtherCommands
        {
            get
            {
                return this.otherCommandsField;
            }
            set
            {
                this.otherCommandsField = value;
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
        public virtual string Description
        {
            get
            {
                return this.descriptionField;
            }
            set
            {
                this.descriptionField = value;
            }
        }
    }
}
