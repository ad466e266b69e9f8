using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
namespace Fenlalio.BI.ModelDefinition.DataMartMetaModel
{
    [XmlType(AnonymousType = true, Namespace = "http://www.modelstudio.example/mdastudio/models/DataMartModel")]
    [GeneratedCode("Xsd2Code", "3.0.0.25846")]
    public class UpdateGenerated
    {
        private string commandField;
        private List<ETLTransformations> eTLTransformationsField;
        private bool useInsertCommandField;
        private string joinTemporaryTableNameField;

        public UpdateGenerated()
        {
            useInsertCommandField = false;
        }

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

        [DefaultValue(false)]
        [XmlAttribute]
        public virtual bool UseInsertCommand
        {
            get { return useInsertCommandField; }
            set { useInsertCommandField = value; }
        }

        [XmlAttribute]
        public virtual string JoinTemporaryTableName
        {
            get { return joinTemporaryTableNameField; }
            set { joinTemporaryTableNameField = value; }
        }
    }

    [XmlType(AnonymousType = true, Namespace = "http://www.modelstudio.example/mdastudio/models/DataMartModel")]
    [GeneratedCode("Xsd2Code", "3.0.0.25846")]
    public class Update : UpdateGenerated
    {
        public Update()
        {
        }
    }
}
