using System.Xml.Serialization;

namespace Fenlalio.BI.MvcLib.Graphs.MetaModel
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/configurationManagementModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/configurationManagementModel", IsNullable=true)]
    public class ProjectCollectionGenerated
    {
        
        private System.Collections.Generic.List<Project> itemsField;
        
        [System.Xml.Serialization.XmlElementAttribute("CSharpClassLibrary", typeof(CSharpClassLibrary))]
        [System.Xml.Serialization.XmlElementAttribute("CSharpConsoleApplication", typeof(CSharpConsoleApplication))]
        [System.Xml.Serialization.XmlElementAttribute("CSharpTestsProject", typeof(CSharpTestsProject))]
        [System.Xml.Serialization.XmlElementAttribute("DataBaseLoader", typeof(DataBaseLoader))]
        [System.Xml.Serialization.XmlElementAttribute("DataBaseSchema", typeof(DataBaseSchema))]
        [System.Xml.Serialization.XmlElementAttribute("JavaRCP", typeof(JavaRCP))]
        [System.Xml.Serialization.XmlElementAttribute("MVCCSharpClassLibrary", typeof(MVCCSharpClassLibrary))]
        [System.Xml.Serialization.XmlElementAttribute("ModelCSharpClassLibrary", typeof(ModelCSharpClassLibrary))]
        [System.Xml.Serialization.XmlElementAttribute("ScriptsDataBaseLoader", typeof(ScriptsDataBaseLoaderProject))]
        [System.Xml.Serialization.XmlElementAttribute("ServiceContractsCSharpClassLibrary", typeof(ServiceContractsCSharpClassLibrary))]
        [System.Xml.Serialization.XmlElementAttribute("ServiceImplementationCSharpClassLibrary", typeof(ServiceImplementationCSharpClassLibrary))]
        [System.Xml.Serialization.XmlElementAttribute("Setup", typeof(SetupProject))]
        [System.Xml.Serialization.XmlElementAttribute("ViewControllerCSharpClassLibrary", typeof(ViewControllerCSharpClassLibrary))]
        [System.Xml.Serialization.XmlElementAttribute("WebApplication", typeof(WebFronEndCSharpProject))]
        [System.Xml.Serialization.XmlElementAttribute("WebContent", typeof(WebContentProject))]
        [System.Xml.Serialization.XmlElementAttribute("WebService", typeof(WebServiceHostCSharpProject))]
        [System.Xml.Serialization.XmlElementAttribute("WebSite", typeof(WebSiteProject))]
        [System.Xml.Serialization.XmlElementAttribute("WindowsFormsCSharpProject", typeof(WindowsFormsCSharpProject))]
        [System.Xml.Serialization.XmlElementAttribute("WindowsService", typeof(WindowsServiceCSharpProject))]
        [System.Xml.Serialization.XmlElementAttribute("CSharpAnyTesterClassLibrary", typeof(CSharpAnyTesterClassLibraryProject))]
        public virtual System.Collections.Generic.List<Project> Items
        {
            get
            {
                return this.itemsField;
            }
            set
            {
                this.itemsField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/configurationManagementModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/configurationManagementModel", IsNullable=true)]
    public class ProjectCollection : ProjectCollectionGenerated {
    }
}
