using System.Xml.Serialization;


namespace Fenlalio.BI.MvcLib.Graphs.MetaModel 
{ 
	[System.Xml.Serialization.XmlTypeAttribute (Namespace="http://www.modelstudio.example/mdastudio/models/configurationManagementModel")]
	[System.Xml.Serialization.XmlRootAttribute (Namespace="http://www.modelstudio.example/mdastudio/models/configurationManagementModel", IsNullable=true)]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
	public partial class ProjectReleaseChoice : ProjectReleaseChoiceGenerated
	{ 
	} 

}
