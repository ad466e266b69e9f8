namespace Fenlalio.BI.MvcLib.Graphs.MetaModel {
    using System.Xml.Serialization;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/graphsModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/graphsModel", IsNullable=false)]
    public class GraphGenerated {
        
        private System.Collections.Generic.List<ReportPath> reportPathsField;
        
        private System.Collections.Generic.List<Axe> yAxesField;
        
        private System.Collections.Generic.List<ParametersGraphConfiguration> parametersField;
        
        private System.Collections.Generic.List<GraphDatasourceReference> dataSourcesField;
        
        private EventChoice eventsField;
        
        private string nameField;
        
        private string labelField;
        
        private string descriptionField;
        
        private bool showMoreOptionsField;
        
        private bool showExcelExportField;
        
        private bool showPDFExportField;
        
        private bool invertedAxisField;
        
        public GraphGenerated() {
            this.showMoreOptionsField = true;
            this.showExcelExportField = true;
            this.showPDFExportField = true;
            this.invertedAxisField = false;
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public virtual System.Collections.Generic.List<ReportPath> ReportPaths {
            get {
                return this.reportPathsField;
            }
            set {
                this.reportPathsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public virtual System.Collections.Generic.List<Axe> YAxes {
            get {
                return this.yAxesField;
            }
            set {
                this.yAxesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Parameter", IsNullable=false)]
        public virtual System.Collections.Generic.List<ParametersGraphConfiguration> Parameters {
            get {
                return this.parametersField;
            }
            set {
                this.parametersField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("DataSource", IsNullable=false)]
        public virtual System.Collections.Generic.List<GraphDatasourceReference> DataSources {
            get {
                return this.dataSourcesField;
            }
            set {
                this.dataSourcesField = value;
            }
        }
        
        public virtual EventChoice Events {
            get {
                return this.eventsField;
            }
            set {
                this.eventsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual string Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual string Label {
            get {
                return this.labelField;
            }
            set {
                this.labelField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual string Description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(true)]
        public virtual bool ShowMoreOptions {
            get {
                return this.showMoreOptionsField;
            }
            set {
                this.showMoreOptionsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(true)]
        public virtual bool ShowExcelExport {
            get {
                return this.showExcelExportField;
            }
            set {
                this.showExcelExportField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(true)]
        public virtual bool ShowPDFExport {
            get {
                return this.showPDFExportField;
            }
            set {
                this.showPDFExportField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public virtual bool InvertedAxis {
            get {
                return this.invertedAxisField;
            }
            set {
                this.invertedAxisField = value;
            }
        }
    }
}
