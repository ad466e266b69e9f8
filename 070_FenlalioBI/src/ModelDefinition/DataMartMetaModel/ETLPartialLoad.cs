using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Xml.Serialization;
namespace Fenlalio.BI.ModelDefinition.DataMartMetaModel
{
    [GeneratedCode("Xsd2Code", "3.0.0.25846")]
    [XmlType(AnonymousType = true, Namespace = "http://www.modelstudio.example/mdastudio/models/DataMartModel")]
    public class ETLPartialLoadGenerated
    {
        private List<DimensionTable> forDimensionTablesField;
        private List<FactTable> forFactTablesField;

        [XmlArrayItem("DimensionTable", IsNullable = false)]
        public virtual List<DimensionTable> ForDimensionTables
        {
            get { return forDimensionTablesField; }
            set { forDimensionTablesField = value; }
        }

        [XmlArrayItem("FactTable", IsNullable = false)]
        public virtual List<FactTable> ForFactTables
        {
            get { return forFactTablesField; }
            set { forFactTablesField = value; }
        }

        public ETLPartialLoadGenerated()
        {
        }
    }

    [GeneratedCode("Xsd2Code", "3.0.0.25846")]
    [XmlType(AnonymousType = true, Namespace = "http://www.modelstudio.example/mdastudio/models/DataMartModel")]
    public class ETLPartialLoad : ETLPartialLoadGenerated
    {
        public ETLPartialLoad()
        {
        }
    }
}
