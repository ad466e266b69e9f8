namespace Fenlalio.BI.ModelDefinition.DataMartMetaModel {
    using System.Collections.Generic;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.modelstudio.example/mdastudio/models/DataMartModel")]
    public class ETLFirstLoadGenerated {
        
        private List<DimensionTable> forDimensionTablesField;
        
        private List<FactTable> forFactTablesField;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("DimensionTable", IsNullable=false)]
        public virtual List<DimensionTable> ForDimensionTables {
            get {
                return this.forDimensionTablesField;
            }
            set {
                this.forDimensionTablesField = value;
            }

        }

        [System.Xml.Serialization.XmlArrayItemAttribute("FactTable", IsNullable=false)]
        public virtual List<FactTable> ForFactTables
        {
            get
            {
                return this.forFactTablesField;
            }
            set
            {
                this.forFactTablesField = value;
            }
        }
    }
}
