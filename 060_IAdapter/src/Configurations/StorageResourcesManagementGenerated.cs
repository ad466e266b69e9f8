namespace IAdapter.Configurations
{
    using System.Xml.Serialization;
    using System.Collections.Generic;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class StorageResourcesManagementGenerated
    {
        
        private List<StorageResource> storageResourcesField;
        
        private List<FolderPath> foldersPathField;
        
        private StorageResourcesManagementAdaptersConfiguration adaptersConfigurationField;
        
        [System.Xml.Serialization.XmlArrayItemAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public virtual List<StorageResource> StorageResources
        {
            get
            {
                return this.storageResourcesField;
            }
            set
            {
                this.storageResourcesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public virtual List<FolderPath> FoldersPath
        {
            get
            {
                return this.foldersPathField;
            }
            set
            {
                this.foldersPathField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public virtual StorageResourcesManagementAdaptersConfiguration AdaptersConfiguration
        {
            get
            {
                return this.adaptersConfigurationField;
            }
            set
            {
                this.adaptersConfigurationField = value;
            }
        }
    }
}
