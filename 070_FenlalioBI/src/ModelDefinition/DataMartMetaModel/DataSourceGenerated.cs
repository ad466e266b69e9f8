namespace Fenlalio.BI.ModelDefinition.DataMartMetaModel {
    using System.Collections.Generic;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.modelstudio.example/mdastudio/models/DataMartModel")]
    public class DataSourceGenerated {
        
        private List<GatherFromDataSource> gatherFromDataSourceField;
        
        private string nameField;
        
        private bool destinationDataSourceField;

        private bool createCDCCleanupJobField;

        public DataSourceGenerated() {
            this.destinationDataSourceField = false;
            this.createCDCCleanupJobField = true;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("GatherFromDataSource")]
        public virtual List<GatherFromDataSource> GatherFromDataSource {
            get {
                return this.gatherFromDataSourceField;
            }
            set {
                this.gatherFromDataSourceField = value;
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
        [System.ComponentModel.DefaultValueAttribute(false)]
        public virtual bool DestinationDataSource {
            get {
                return this.destinationDataSourceField;
            }
            set {
                this.destinationDataSourceField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(true)]
        public virtual bool CreateCDCCleanupJob
        {
            get
            {
                return this.createCDCCleanupJobField;
            }
            set
            {
                this.createCDCCleanupJobField = value;
            }
        }
    }
}
