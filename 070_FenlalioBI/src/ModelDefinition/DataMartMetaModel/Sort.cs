using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Xml.Serialization;
namespace Fenlalio.BI.ModelDefinition.DataMartMetaModel
{
    [GeneratedCode("Xsd2Code", "3.0.0.25846")]
    [XmlType(AnonymousType = true, Namespace = "http://www.modelstudio.example/mdastudio/models/DataMartModel")]
    public class SortGenerated
    {
        private List<SortOrderElement> sortOrderElementsField;
        private List<InputDataset> inputDatasetsField;
        private List<OutputDataset> outputDatasetsField;
        private string nameField;
        private bool eliminateDuplicatesField;

        [XmlArrayItem("SortOrderElement", typeof(SortOrderElement), IsNullable = false)]
        public virtual List<SortOrderElement> SortOrderElements
        {
            get { return sortOrderElementsField; }
            set { sortOrderElementsField = value; }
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

        [XmlAttribute]
        public virtual bool EliminateDuplicates
        {
            get { return eliminateDuplicatesField; }
            set { eliminateDuplicatesField = value; }
        }

        public SortGenerated()
        {
        }
    }

    [XmlType(AnonymousType = true, Namespace = "http://www.modelstudio.example/mdastudio/models/DataMartModel")]
    [GeneratedCode("Xsd2Code", "3.0.0.25846")]
    public class Sort : SortGenerated
    {
        public Sort()
        {
        }
    }
}
