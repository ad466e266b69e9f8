using System;
using System.CodeDom.Compiler;
using System.Xml.Serialization;
namespace Fenlalio.BI.ModelDefinition.DataMartMetaModel
{
    [GeneratedCode("Xsd2Code", "3.0.0.25846")]
    [XmlType(AnonymousType = true, Namespace = "http://www.modelstudio.example/mdastudio/models/DataMartModel")]
    public class OutputGenerated
    {
        private string nameField;
        private Types typeField;
        private bool typeFieldSpecified;
        private string typeParamField;

        [XmlAttribute]
        public virtual string Name
        {
            get { return nameField; }
            set { nameField = value; }
        }

        [XmlAttribute]
        public virtual Types Type
        {
            get { return typeField; }
            set { typeField = value; }
        }

        [XmlIgnore]
        public virtual bool TypeSpecified
        {
            get { return typeFieldSpecified; }
            set { typeFieldSpecified = value; }
        }

        [XmlAttribute]
        public virtual string TypeParam
        {
            get { return typeParamField; }
            set { typeParamField = value; }
        }

        public OutputGenerated()
        {
        }
    }

    [XmlType(AnonymousType = true, Namespace = "http://www.modelstudio.example/mdastudio/models/DataMartModel")]
    [GeneratedCode("Xsd2Code", "3.0.0.25846")]
    public class Output : OutputGenerated
    {
        public Output()
        {
        }
    }
}
