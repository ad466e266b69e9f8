namespace IAdapter.Configurations
{
    using System.Xml.Serialization;
    using System.Collections.Generic;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=true)]
    public class FileAdapterConfigurationGenerated : Adapter
    {
        
        private List<FileAdapterConfigurationRule> rulesField;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Rule", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public virtual List<FileAdapterConfigurationRule> Rules
        {
            get
            {
                return this.rulesField;
            }
            set
            {
                this.rulesField = value;
            }
        }
    }
}
