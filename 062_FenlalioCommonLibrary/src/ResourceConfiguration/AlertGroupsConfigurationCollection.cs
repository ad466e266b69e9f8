namespace Fenlalio.CommonLibrary.ResourceConfiguration
{
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/ResourceModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/ResourceModel", IsNullable=true)]
    public class AlertGroupsConfigurationCollection : AlertGroupsConfigurationCollectionGenerated
    {
    }
}
