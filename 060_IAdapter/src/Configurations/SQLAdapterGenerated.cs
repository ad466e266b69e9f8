namespace IAdapter.Configurations
{
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=true)]
    public class SQLAdapterGenerated : AdapterBase
    {
        
        private string temporaryStorageResourceField;
        
        private string connectionStringField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public virtual string TemporaryStorageResource
        {
            get
            {
                return this.temporaryStorageResourceField;
            }
            set
            {
                this.temporaryStorageResourceField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual string ConnectionString
        {
            get
            {
                return this.connectionStringField;
            }
            set
            {
                this.connectionStringField = value;
            }
        }
    }
}
