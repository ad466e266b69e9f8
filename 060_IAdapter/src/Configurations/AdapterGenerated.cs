namespace IAdapter.Configurations
{
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FileAdapterConfiguration))]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=true)]
    public class AdapterGenerated : AdapterBase
    {
        
        private AdapterType typeField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual AdapterType Type
        {
            get
            {
                return this.typeField;
            }
            set
            {
                this.typeField = value;
            }
        }
    }
}
