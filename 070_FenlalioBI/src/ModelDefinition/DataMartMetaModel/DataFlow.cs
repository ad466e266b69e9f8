namespace Fenlalio.BI.ModelDefinition.DataMartMetaModel
{
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.modelstudio.example/mdastudio/models/DataMartModel")]
    public partial class DataFlowGenerated
    {
        
        private System.Collections.Generic.List<Column> targetColumnsField;

        private MonitorIds monitorIdsField;

        private Insert insertField;

        private Update updateField;

        private Delete deleteField;

        private string nameField;

        private string eTLCDCHistoryIdentifierField;

        private string cDCTableNameField;

        [System.Xml.Serialization.XmlArrayItemAttribute("Column", IsNullable=false)]
        public virtual System.Collections.Generic.List<Column> TargetColumns
        {
            get
            {
                return this.targetColumnsField;
            }
            set
            {
                this.targetColumnsField = value;
            }
        }
        
        public virtual MonitorIds MonitorIds
        {
            get
            {
                return this.monitorIdsField;
            }
            set
            {
                this.monitorIdsField = value;
            }
        }
        
        public virtual Insert Insert
        {
            get
            {
                return this.insertField;
            }
            set
            {
                this.insertField = value;
            }
        }
        
        public virtual Update Update
        {
            get
            {
                return this.updateField;
            }
            set
            {
                this.updateField = value;
            }
        }
        
        public virtual Delete Delete
        {
            get
            {
                return this.deleteField;
            }
            set
            {
                this.deleteField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual string Name
        {
            get
            {
                return this.nameField;
            }
            set
            {
                this.nameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual string ETLCDCHistoryIdentifier
        {
            get
            {
                return this.eTLCDCHistoryIdentifierField;
            }
            set
            {
                this.eTLCDCHistoryIdentifierField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual string CDCTableName
        {
            get
            {
                return this.cDCTableNameField;
            }
            set
            {
                this.cDCTableNameField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.modelstudio.example/mdastudio/models/DataMartModel")]
    public partial class DataFlow : DataFlowGenerated
    {
    }
}
