using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Xml.Serialization;
namespace Fenlalio.BI.ModelDefinition.DataMartMetaModel
{
    [XmlType(AnonymousType = true, Namespace = "http://www.modelstudio.example/mdastudio/models/DataMartModel")]
    [GeneratedCode("Xsd2Code", "3.0.0.25846")]
    public class DeleteGenerated
    {
        private string commandField;
        private List<ETLTransformations> eTLTransformationsField;
        private string cDCMatchingKeyColumnField;
        private string joinTemporaryTableNameField;
        private string fromStoreVarField;

        public virtual string Command
        {
            get { return commandField; }
            set { commandField = value; }
        }

        [XmlElement("ETLTransformations")]
        public virtual List<ETLTransformations> ETLTransformations
        {
            get { return eTLTransformationsField; }
            set { eTLTransformationsField = value; }
        }

        [XmlAttribute]
        public virtual string CDCMatchingKeyColumn
        {
            get { return cDCMatchingKeyColumnField; }
            set { cDCMatchingKeyColumnField = value; }
        }

        [XmlAttribute]
        public virtual string JoinTemporaryTableName
        {
            get { return joinTemporaryTableNameField; }
            set { joinTemporaryTableNameField = value; }
        }

        [XmlAttribute]
        public virtual string FromStoreVar
        {
            get { return fromStoreVarField; }
            set { fromStoreVarField = value; }
        }

        public DeleteGenerated()
        {
        }
    }

    [GeneratedCode("Xsd2Code", "3.0.0.25846")]
    [XmlType(AnonymousType = true, Namespace = "http://www.modelstudio.example/mdastudio/models/DataMartModel")]
    public class Delete : DeleteGenerated
    {
        public Delete()
        {
        }
    }
}
