using System.CodeDom.Compiler;
using System.Xml.Serialization;
namespace Fenlalio.BI.ModelDefinition.DataMartMetaModel
{
    [XmlType(AnonymousType = true, Namespace = "http://www.modelstudio.example/mdastudio/models/DataMartModel")]
    [GeneratedCode("Xsd2Code", "3.0.0.25846")]
    public class PivotInputColumnGenerated
    {
        private string columnNameField;
        private int pivotUsageField;

        [XmlAttribute]
        public virtual string ColumnName
        {
            get { return columnNameField; }
            set { columnNameField = value; }
        }

        [XmlAttribute]
        public virtual int PivotUsage
        {
            get { return pivotUsageField; }
            set { pivotUsageField = value; }
        }

        public PivotInputColumnGenerated()
        {
        }
    }

    [GeneratedCode("Xsd2Code", "3.0.0.25846")]
    [XmlType(AnonymousType = true, Namespace = "http://www.modelstudio.example/mdastudio/models/DataMartModel")]
    public class PivotInputColumn : PivotInputColumnGenerated
    {
        public PivotInputColumn()
        {
        }
    }
}
