using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Xml.Serialization;
namespace Fenlalio.BI.ModelDefinition.DataMartMetaModel
{
    [GeneratedCode("Xsd2Code", "3.0.0.25846")]
    [XmlType(AnonymousType = true, Namespace = "http://www.modelstudio.example/mdastudio/models/DataMartModel")]
    public class UnionAllGenerated
    {
        private List<UnionAllOutputColumn> unionAllOutputColumnsField;
        private List<InputDataset> inputDatasetsField;
        private List<OutputDataset> outputDatasetsField;
        private string nameField;

        [XmlArrayItem("UnionAllOutputColumn", IsNullable = false)]
        public virtual List<UnionAllOutputColumn> UnionAllOutputColumns
        {
            get { return unionAllOutputColumnsField; }
            set { unionAllOutputColumnsField = value; }
        }

        [XmlArrayItem("InputDataset", typeof(InputDataset), IsNullable = false)]
        public virtual List<InputDataset> InputDatasets
        {
            get { return inputDatasetsField; }
            set { inputDatasetsField = value; }
        }

        [XmlArrayItem("OutputDataset", IsNullable = false)]
        public virtual List<OutputDataset> OutputDatasets
        {
            get { return outputDatasetsField; }
            set { outputDatasetsField = value; }
        }

        [XmlAttribute]
        public virtual string Name
        {
            get { return nameField; }
            set { nameField = value; }
        }

        public UnionAllGenerated()
        {
        }
    }

    [XmlType(AnonymousType = true, Namespace = "http://www.modelstudio.example/mdastudio/models/DataMartModel")]
    [GeneratedCode("Xsd2Code", "3.0.0.25846")]
    public class UnionAll : UnionAllGenerated
    {
        public UnionAll()
        {
        }
    }
}
