using System.CodeDom.Compiler;
using System.Xml.Serialization;
namespace Fenlalio.BI.ModelDefinition.DataMartMetaModel
{
    [XmlType(AnonymousType = true, Namespace = "http://www.modelstudio.example/mdastudio/models/DataMartModel")]
    [GeneratedCode("Xsd2Code", "3.0.0.25846")]
    public class UnionParticipatingInputColumnsGenerated
    {
        private string inputDatasetsField;
        private string columnNameField;

        [XmlAttribute]
        public virtual string InputDatasets
        {
            get { return inputDatasetsField; }
            set { inputDatasetsField = value; }
        }

        [XmlAttribute]
        public virtual string ColumnName
        {
            get { return columnNameField; }
            set { columnNameField = value; }
        }

        public UnionParticipatingInputColumnsGenerated()
        {
        }
    }

    [XmlType(AnonymousType = true, Namespace = "http://www.modelstudio.example/mdastudio/models/DataMartModel")]
    [GeneratedCode("Xsd2Code", "3.0.0.25846")]
    public class UnionParticipatingInputColumns : UnionParticipatingInputColumnsGenerated
    {
        public UnionParticipatingInputColumns()
        {
        }
    }
}
