namespace Fenlalio.BI.MvcLib.Graphs.MetaModel
{
    using System.CodeDom.Compiler;
    using System.Xml.Serialization;

    [GeneratedCode("Xsd2Code", "3.0.0.25846")]
    [XmlInclude(typeof(Application))]
    [XmlType(Namespace = "http://www.modelstudio.example/mdastudio/models/configurationManagementModel")]
    [XmlInclude(typeof(Environment))]
    [XmlRoot(Namespace = "http://www.modelstudio.example/mdastudio/models/configurationManagementModel", IsNullable = true)]
    [XmlInclude(typeof(MDACSharpApplication))]
    public class ConfigurationManagementObjectGenerated
    {
        public ConfigurationManagementObjectGenerated()
        {
        }
    }

    [XmlInclude(typeof(MDACSharpApplication))]
    [XmlInclude(typeof(Environment))]
    [GeneratedCode("Xsd2Code", "3.0.0.25846")]
    [XmlType(Namespace = "http://www.modelstudio.example/mdastudio/models/configurationManagementModel")]
    [XmlRoot(Namespace = "http://www.modelstudio.example/mdastudio/models/configurationManagementModel", IsNullable = true)]
    [XmlInclude(typeof(Application))]
    public abstract class ConfigurationManagementObject : ConfigurationManagementObjectGenerated
    {
        protected ConfigurationManagementObject()
        {
        }
    }
}
