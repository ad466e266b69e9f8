namespace Fenlalio.BI.ModelDefinition.DataMartMetaModel
{
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.modelstudio.example/mdastudio/models/DataMartModel")]
    public partial class MonitorIdsGenerated
    {
        
        private string commandField;

        private string storeInVarField;

        private string idColumnField;

        private bool includeInsertsField;

        private bool includeDeletesField;

        private bool includeUpdatesField;
        
        public MonitorIdsGenerated()
        {
            this.includeInsertsField = true;
            this.includeDeletesField = true;
            this.includeUpdatesField = true;
        }
        
        public virtual string Command
        {
            get
            {
                return this.commandField;
            }
            set
            {
                this.commandField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual string StoreInVar
        {
            get
            {
                return this.storeInVarField;
            }
            set
            {
                this.storeInVarField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual string IdColumn
        {
            get
            {
                return this.idColumnField;
            }
            set
            {
                this.idColumnField = value;
            }
        }
        
        [System.ComponentModel.DefaultValueAttribute(true)]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual bool IncludeInserts
        {
            get
            {
                return this.includeInsertsField;
            }
            set
            {
                this.includeInsertsField = value;
            }
        }
        
        [System.ComponentModel.DefaultValueAttribute(true)]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual bool IncludeDeletes
        {
            get
            {
                return this.includeDeletesField;
            }
            set
            {
                this.includeDeletesField = value;
            }
        }
        
        [System.ComponentModel.DefaultValueAttribute(true)]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual bool IncludeUpdates
        {
            get
            {
                return this.includeUpdatesField;
            }
            set
            {
                this.includeUpdatesField = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.modelstudio.example/mdastudio/models/DataMartModel")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    public partial class MonitorIds : MonitorIdsGenerated
    {
    }
}
