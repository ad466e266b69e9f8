namespace Fenlalio.BI.MvcLib.Graphs.MetaModel {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/configurationManagementModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/configurationManagementModel", IsNullable=true)]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Domain))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EnvironmentHostObject))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(WindowsService))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ExternalApplication))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Folder))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DatabaseInstance))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DataBase))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FTPSite))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VirtualDirectory))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(WebSite))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ApplicationPool))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Account))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GroupAccount))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(UserAccount))]
    public abstract class EnvironmentObject : EnvironmentObjectGenerated {
    }
}
