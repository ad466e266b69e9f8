using System.Xml.Serialization;


namespace Fenlalio.BI.MvcLib.Graphs.MetaModel 
{ 
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(SourceProjectRelease))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(CompiledProjectRelease))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(PreviousProjectRelease))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(DeployPackageProjectRelease))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(LocalProjectRelease))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(NightlyProjectRelease))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(StableProjectRelease))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(SpecificProjectRelease))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(ApplicationModeProjectRelease))]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/configurationManagementModel")]
	[System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/configurationManagementModel", IsNullable=true)]
	public abstract partial class ProjectRelease : ProjectReleaseGenerated
	{ 
	} 

}
