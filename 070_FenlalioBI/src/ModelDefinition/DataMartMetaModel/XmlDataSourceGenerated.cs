using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Xml.Serialization;
namespace Fenlalio.BI.ModelDefinition.DataMartMetaModel
{
    [GeneratedCode("Xsd2Code", "3.0.0.25846")]
    [XmlType(AnonymousType = true, Namespace = "http://www.modelstudio.example/mdastudio/models/DataMartModel")]
    public class XmlDataSourceGenerated
    {
        private List<GatherFromXmlDataSource> gatherFromXmlDataSourceField;
        private string nameField;
        private string typeField;

        [XmlElement("GatherFromXmlDataSource")]
        public virtual List<GatherFromXmlDataSource> GatherFromXmlDataSource
        {
            get { return gatherFromXmlDataSourceField; }
            set { gatherFromXmlDataSourceField = value; }
        }

        [XmlAttribute]
        public virtual string Name
        {
            get { return nameField; }
            set { nameField = value; }
        }

        [XmlAttribute]
        public virtual string Type
        {
            get { return typeField; }
            set { typeField = value; }
        }

        public XmlDataSourceGenerated()
        {
        }
    }
}
