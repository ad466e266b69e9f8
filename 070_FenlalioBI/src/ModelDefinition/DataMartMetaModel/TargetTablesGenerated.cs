using System.Xml;
using System.Xml.Serialization;
using System.Collections.Generic;
namespace Fenlalio.BI.ModelDefinition.DataMartMetaModel
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.modelstudio.example/mdastudio/models/DataMartModel")]
    public class TargetTablesGenerated
    {

        private System.Collections.Generic.List<DimensionTable> dimensionTablesField;

        private System.Collections.Generic.List<FactTable> factTablesField;

        [System.Xml.Serialization.XmlArrayItemAttribute("DimensionTable", IsNullable = false)]
        public virtual System.Collections.Generic.List<DimensionTable> DimensionTables
        {
            get
            {
                return this.dimensionTablesField;
            }
            set
            {
                this.dimensionTablesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("FactTable", IsNullable = false)]
        public virtual System.Collections.Generic.List<FactTable> FactTables
        {
            get
            {
                return this.factTablesField;
            }
            set
            {
                this.factTablesField = value;
            }
        }
    }
}
