using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Xml.Serialization;
namespace Fenlalio.BI.ModelDefinition.DataMartMetaModel
{
    [XmlType(AnonymousType = true, Namespace = "http://www.modelstudio.example/mdastudio/models/DataMartModel")]
    [GeneratedCode("Xsd2Code", "3.0.0.25846")]
    public class StoredProcedureGenerated
    {
        private List<Input> inputsField;
        private string commandField;
        private List<Output> outputsField;
        private string nameField;

        [XmlArrayItem("Input", IsNullable = false)]
        public virtual List<Input> Inputs
        {
            get { return inputsField; }
            set { inputsField = value; }
        }

        public virtual string Command
        {
            get { return commandField; }
            set { commandField = value; }
        }

        [XmlArrayItem("Output", IsNullable = false)]
        public virtual List<Output> Outputs
        {
            get { return outputsField; }
            set { outputsField = value; }
        }

        [XmlAttribute]
        public virtual string Name
        {
            get { return nameField; }
            set { nameField = value; }
        }

        public StoredProcedureGenerated()
        {
        }
    }

    [GeneratedCode("Xsd2Code", "3.0.0.25846")]
    [XmlType(AnonymousType = true, Namespace = "http://www.modelstudio.example/mdastudio/models/DataMartModel")]
    public class StoredProcedure : StoredProcedureGenerated
    {
        public StoredProcedure()
        {
        }
    }
}
