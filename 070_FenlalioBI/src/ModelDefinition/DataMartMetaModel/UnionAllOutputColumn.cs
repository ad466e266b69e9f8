using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Xml.Serialization;
namespace Fenlalio.BI.ModelDefinition.DataMartMetaModel
{
    [GeneratedCode("Xsd2Code", "3.0.0.25846")]
    [XmlType(AnonymousType = true, Namespace = "http://www.modelstudio.example/mdastudio/models/DataMartModel")]
    public class UnionAllOutputColumnGenerated
    {
        private List<UnionParticipatingInputColumns> unionParticipatingInputColumnsField;
        private string outputColumnNameField;

        [XmlElement("UnionParticipatingInputColumns")]
        public virtual List<UnionParticipatingInputColumns> UnionParticipatingInputColumns
        {
            get { return unionParticipatingInputColumnsField; }
            set { unionParticipatingInputColumnsField = value; }
        }

        [XmlAttribute]
        public virtual string OutputColumnName
        {
            get { return outputColumnNameField; }
            set { outputColumnNameField = value; }
        }

        public UnionAllOutputColumnGenerated()
        {
        }
    }

    [GeneratedCode("Xsd2Code", "3.0.0.25846")]
    [XmlType(AnonymousType = true, Namespace = "http://www.modelstudio.example/mdastudio/models/DataMartModel")]
    public class UnionAllOutputColumn : UnionAllOutputColumnGenerated
    {
        public UnionAllOutputColumn()
        {
        }
    }
}
