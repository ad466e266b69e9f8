namespace IAdapter.Configurations
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public enum AdapterType
    {

        Any,

        AssemblyStorage,

        Backup,

        File,

        Public,

        Temp,

        UnusedStorage,

        AsyncStorage,

        TempFileAdapter,
    }
}
