namespace Fenlalio.BI.MvcLib.Graphs.MetaModel
{
    using System.Xml.Serialization;
    
    
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(UserAccountRef))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GroupAccountRef))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DomainUserAccountRef))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DomainGroupAccountRef))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DomainAccountRef))]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/configurationManagementModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/configurationManagementModel", IsNullable=true)]
    public class AccountRef : AccountRefGenerated {
    }
}
