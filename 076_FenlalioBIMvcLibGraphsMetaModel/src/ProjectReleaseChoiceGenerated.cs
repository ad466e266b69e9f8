using System.Xml.Serialization;


namespace Fenlalio.BI.MvcLib.Graphs.MetaModel 
{ 
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/configurationManagementModel")]
	[System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/configurationManagementModel", IsNullable=true)]
	public partial class ProjectReleaseChoiceGenerated
	{ 
		private  ProjectRelease itemField ; 
		[System.Xml.Serialization.XmlElementAttribute("ApplicationMode", typeof(ApplicationModeProjectRelease))]
		[System.Xml.Serialization.XmlElementAttribute("DeployPackage", typeof(DeployPackageProjectRelease))]
		[System.Xml.Serialization.XmlElementAttribute("Local", typeof(LocalProjectRelease))]
		[System.Xml.Serialization.XmlElementAttribute("Nightly", typeof(NightlyProjectRelease))]
		[System.Xml.Serialization.XmlElementAttribute("Previous", typeof(PreviousProjectRelease))]
		[System.Xml.Serialization.XmlElementAttribute("Source", typeof(SourceProjectRelease))]
		[System.Xml.Serialization.XmlElementAttribute("Specific", typeof(SpecificProjectRelease))]
		[System.Xml.Serialization.XmlElementAttribute("Stable", typeof(StableProjectRelease))]
		public virtual ProjectRelease Item{
			get { 
				return this.itemField ;
			} 
			set { 
				this.itemField = value ;
			} 
		} 
	} 

}
