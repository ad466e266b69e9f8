using System.Xml.Serialization;
using System.Xml;


namespace Fenlalio.BI.MvcLib.Graphs.MetaModel 
{ 
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
	[System.Xml.Serialization.XmlInclude(typeof(CSharpTestsProject))]
	[System.Xml.Serialization.XmlInclude(typeof(ServiceContractsCSharpClassLibrary))]
	[System.Xml.Serialization.XmlInclude(typeof(BatchInputCSharpClassLibrary))]
	[System.Xml.Serialization.XmlInclude(typeof(EntitiesCSharpClassLibrary))]
	[System.Xml.Serialization.XmlInclude(typeof(ServiceImplementationCSharpClassLibrary))]
	[System.Xml.Serialization.XmlInclude(typeof(CSharpAnyTesterClassLibraryProject))]
	[System.Xml.Serialization.XmlInclude(typeof(ViewControllerCSharpClassLibrary))]
	[System.Xml.Serialization.XmlInclude(typeof(ModelCSharpClassLibrary))]
	[System.Xml.Serialization.XmlInclude(typeof(MVCCSharpClassLibrary))]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/configurationManagementModel")]
	[System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/configurationManagementModel", IsNullable=true)]
	public partial class CSharpClassLibraryGenerated : CSharpProject
	{ 
	} 

}
