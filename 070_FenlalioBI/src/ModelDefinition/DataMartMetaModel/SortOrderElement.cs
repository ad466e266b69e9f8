using System.CodeDom.Compiler;
using System.Xml.Serialization;
namespace Fenlalio.BI.ModelDefinition.DataMartMetaModel
{
    [XmlType(AnonymousType = true, Namespace = "http://www.modelstudio.example/mdastudio/models/DataMartModel")]
    [GeneratedCode("Xsd2Code", "3.0.0.25846")]
    public class SortOrderElementGenerated
    {
        private string inputColumnField;
        private string outputAliasField;
        private SortType sortTypeField;
        private int sortOrderField;
        private bool ignoreCaseField;

        [XmlAttribute]
        public virtual string InputColumn
        {
            get { return inputColumnField; }
            set { inputColumnField = value; }
        }

        [XmlAttribute]
        public virtual string OutputAlias
        {
            get { return outputAliasField; }
            set { outputAliasField = value; }
        }

        [XmlAttribute]
        public virtual SortType SortType
        {
            get { return sortTypeField; }
            set { sortTypeField = value; }
        }

        [XmlAttribute]
        public virtual int SortOrder
        {
            get { return sortOrderField; }
            set { sortOrderField = value; }
        }

        [XmlAttribute]
        public virtual bool IgnoreCase
        {
            get { return ignoreCaseField; }
            set { ignoreCaseField = value; }
        }

        public SortOrderElementGenerated()
        {
        }
    }

    [XmlType(AnonymousType = true, Namespace = "http://www.modelstudio.example/mdastudio/models/DataMartModel")]
    [GeneratedCode("Xsd2Code", "3.0.0.25846")]
    public class SortOrderElement : SortOrderElementGenerated
    {
        public SortOrderElement()
        {
        }
    }
}
