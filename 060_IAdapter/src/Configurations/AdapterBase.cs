namespace IAdapter.Configurations
{
    [System.CodeDom.Compiler.GeneratedCode("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FileAdapterConfiguration))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SQLAdapter))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Adapter))]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=true)]
    public class AdapterBase : AdapterBaseGenerated
    {
    }
}
