using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Xml.Serialization;
using Fenlalio.BI.ModelDefinition.JobMetaModel;

namespace Fenlalio.BI.ModelDefinition.CubeMetaModel
{
    #region XML Schema Documentation
    /* 
     * Name spaces for the XML Schema documentation:
     * 
     *  XSD Documentation:
     *    xmlns:xsd="http://www.w3.org/2001/XMLSchema"
     *    xmlns:xs="http://www.w3.org/2001/XMLSchema"
     * 
     */
    // Type: xsd:complexType
    [XmlType(AnonymousType=true, Namespace="http://www.modelstudio.example/mdastudio/models/DataMartModel")]
    [GeneratedCode("Xsd2Code", "3.0.0.25846")]
    [XmlRoot(Namespace="http://www.modelstudio.example/mdastudio/models/DataMartModel", IsNullable=false)]
    public class CubeAnalysisGenerated {
        
        // Type: List<DataSource>
        private System.Collections.Generic.List<DataSource> dataSourcesField;
        
        // Type: List<FactTable>
        private System.Collections.Generic.List<FactTable> factTablesField;
        
        // Type: List<Dimension>
        private System.Collections.Generic.List<Dimension> dimensionTablesField;
        
        // Type: List<Cube>
        private System.Collections.Generic.List<Cube> cubesField;
        
        // Type: JobDefinition
        private JobDefinition jobDefinitionField;
        
        // Type: String
        private string nameField;
        
        // Type: String
        private string descriptionField;
        
        [XmlArrayItem("DataSource", IsNullable=false)]
        public virtual System.Collections.Generic.List<DataSource> DataSources {
            get {
                return this.dataSourcesField;
            }
            set {
                this.dataSourcesField = value;
            }
        }
        
        [XmlArrayItem("FactTable", IsNullable=false)]
        public virtual System.Collections.Generic.List<FactTable> FactTables {
            get {
                return this.factTablesField;
            }
            set {
                this.factTablesField = value;
            }
        }
        
        [XmlArrayItem("Dimension", IsNullable=false)]
        public virtual System.Collections.Generic.List<Dimension> DimensionTables {
            get {
                return this.dimensionTablesField;
            }
            set {
                this.dimensionTablesField = value;
            }
        }
        
        [XmlArrayItem("Cube", IsNullable=false)]
        public virtual System.Collections.Generic.List<Cube> Cubes {
            get {
                return this.cubesField;
            }
            set {
                this.cubesField = value;
            }
        }
        
        public virtual JobDefinition JobDefinition {
            get {
                return this.jobDefinitionField;
            }
            set {
                this.jobDefinitionField = value;
            }
        }
        
        [XmlAttribute]
        public virtual string Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        [XmlAttribute]
        public virtual string Description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
            }
        }
    }
    #endregion
    
    // Type: xsd:complexType
    [XmlType(AnonymousType=true, Namespace="http://www.modelstudio.example/mdastudio/models/DataMartModel")]
    [GeneratedCode("Xsd2Code", "3.0.0.25846")]
    [XmlRoot(Namespace="http://www.modelstudio.example/mdastudio/models/DataMartModel", IsNullable=false)]
    public class CubeAnalysis : CubeAnalysisGenerated
    {
        public override string ToString()
        {
            return "    Cube: " + this.Name;
        }
    }
}
