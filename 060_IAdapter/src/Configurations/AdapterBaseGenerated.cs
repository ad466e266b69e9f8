namespace IAdapter.Configurations
{
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FileAdapterConfiguration))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SQLAdapter))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Adapter))]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=true)]
    public class AdapterBaseGenerated
    {
        
        private string nameField;
        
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
    }
}
