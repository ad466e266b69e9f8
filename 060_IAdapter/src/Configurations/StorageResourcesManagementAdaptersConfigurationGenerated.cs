namespace IAdapter.Configurations
{
    using System.Xml.Serialization;
    using System.Collections.Generic;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class StorageResourcesManagementAdaptersConfigurationGenerated
    {
        
        private List<FileAdapterConfiguration> fileAdapterConfigurationField;
        
        private SQLAdapter sQLAdapterField;
        
        private SQLAdapter sQlFileStreamAdapterField;
        
        [System.Xml.Serialization.XmlElementAttribute("FileAdapterConfiguration", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public virtual List<FileAdapterConfiguration> FileAdapterConfiguration
        {
            get
            {
                return this.fileAdapterConfigurationField;
            }
            set
            {
                this.fileAdapterConfigurationField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public virtual SQLAdapter SQLAdapter
        {
            get
            {
                return this.sQLAdapterField;
            }
            set
            {
                this.sQLAdapterField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public virtual SQLAdapter SQlFileStreamAdapter
        {
            get
            {
                return this.sQlFileStreamAdapterField;
            }
            set
            {
                this.sQlFileStreamAdapterField = value;
            }
        }
    }
}
