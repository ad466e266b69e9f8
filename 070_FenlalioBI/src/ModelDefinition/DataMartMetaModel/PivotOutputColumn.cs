using System.CodeDom.Compiler;
using System.Xml.Serialization;
namespace Fenlalio.BI.ModelDefinition.DataMartMetaModel
{
    [XmlType(AnonymousType = true, Namespace = "http://www.modelstudio.example/mdastudio/models/DataMartModel")]
    [GeneratedCode("Xsd2Code", "3.0.0.25846")]
    public class PivotOutputColumnGenerated
    {
        private string columnNameField;
        private int sourceColumnNameField;
        private string pivotKeyValueField;

        [XmlAttribute]
        public virtual string ColumnName
        {
            get { return columnNameField; }
            set { columnNameField = value; }
        }

        [XmlAttribute]
        public virtual int SourceColumnName
        {
            get { return sourceColumnNameField; }
            set { sourceColumnNameField = value; }
        }

        [XmlAttribute]
        public virtual string PivotKeyValue
        {
            get { return pivotKeyValueField; }
            set { pivotKeyValueField = value; }
        }

        public PivotOutputColumnGenerated()
        {
        }
    }

    [GeneratedCode("Xsd2Code", "3.0.0.25846")]
    [XmlType(AnonymousType = true, Namespace = "http://www.modelstudio.example/mdastudio/models/DataMartModel")]
    public class PivotOutputColumn : PivotOutputColumnGenerated
    {
        public PivotOutputColumn()
        {
        }
    }
}
