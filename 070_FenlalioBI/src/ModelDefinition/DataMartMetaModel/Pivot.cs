using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Xml.Serialization;
namespace Fenlalio.BI.ModelDefinition.DataMartMetaModel
{
    [XmlType(AnonymousType = true, Namespace = "http://www.modelstudio.example/mdastudio/models/DataMartModel")]
    [GeneratedCode("Xsd2Code", "3.0.0.25846")]
    public class PivotGenerated
    {
        private List<PivotInputColumn> pivotInputColumnsField;
        private List<PivotOutputColumn> pivotOutputColumnsField;
        private List<InputDataset> inputDatasetsField;
        private List<OutputDataset> outputDatasetsField;
        private string nameField;

        [XmlArrayItem("PivotInputColumn", IsNullable = false)]
        public virtual List<PivotInputColumn> PivotInputColumns
        {
            get { return pivotInputColumnsField; }
            set { pivotInputColumnsField = value; }
        }

        [XmlArrayItem("PivotOutputColumn", IsNullable = false)]
        public virtual List<PivotOutputColumn> PivotOutputColumns
        {
            get { return pivotOutputColumnsField; }
            set { pivotOutputColumnsField = value; }
        }

        [XmlArrayItem("InputDataset", IsNullable = false)]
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

        public PivotGenerated()
        {
        }
    }

    [XmlType(AnonymousType = true, Namespace = "http://www.modelstudio.example/mdastudio/models/DataMartModel")]
    [GeneratedCode("Xsd2Code", "3.0.0.25846")]
    public class Pivot : PivotGenerated
    {
        public Pivot()
        {
        }
    }
}
