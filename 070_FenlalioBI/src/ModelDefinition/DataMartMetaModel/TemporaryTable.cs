using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Xml.Serialization;
namespace Fenlalio.BI.ModelDefinition.DataMartMetaModel
{
    [XmlType(AnonymousType = true, Namespace = "http://www.modelstudio.example/mdastudio/models/DataMartModel")]
    [GeneratedCode("Xsd2Code", "3.0.0.25846")]
    public class TemporaryTableGenerated
    {
        private List<Column> columnField;
        private string storeVarField;
        private string varTypeField;
        private string dataSourceNameField;
        private string dataSourceTypeField;
        private string languageField;
        private string xmlDataSourceNameField;

        [XmlElement("Column")]
        public virtual List<Column> Column
        {
            get { return columnField; }
            set { columnField = value; }
        }

        [XmlAttribute]
        public virtual string StoreVar
        {
            get { return storeVarField; }
            set { storeVarField = value; }
        }

        [XmlAttribute]
        public virtual string VarType
        {
            get { return varTypeField; }
            set { varTypeField = value; }
        }

        [XmlAttribute]
        public virtual string DataSourceName
        {
            get { return dataSourceNameField; }
            set { dataSourceNameField = value; }
        }

        [XmlAttribute]
        public virtual string DataSourceType
        {
            get { return dataSourceTypeField; }
            set { dataSourceTypeField = value; }
        }

        [XmlAttribute]
        public virtual string Language
        {
            get { return languageField; }
            set { languageField = value; }
        }

        [XmlAttribute]
        public virtual string XmlDataSourceName
        {
            get { return xmlDataSourceNameField; }
            set { xmlDataSourceNameField = value; }
        }

        public TemporaryTableGenerated()
        {
        }
    }

    [GeneratedCode("Xsd2Code", "3.0.0.25846")]
    [XmlType(AnonymousType = true, Namespace = "http://www.modelstudio.example/mdastudio/models/DataMartModel")]
    public class TemporaryTable : TemporaryTableGenerated
    {
        public TemporaryTable()
        {
        }
    }
}
