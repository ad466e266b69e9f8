using System.Xml.Serialization;
using System.ComponentModel;


namespace Fenlalio.BI.MvcLib.Graphs.MetaModel 
{ 
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(ProjectReferenceDeploySource))]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/configurationManagementModel")]
	[System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/configurationManagementModel", IsNullable=true)]
	public partial class ProjectReferenceGenerated : Reference
	{ 
		private  string applicationNameField ; 
		private  bool copyOnlyField ; 
		public ProjectReferenceGenerated()
		{ 
			this.copyOnlyField = false;
		} 
		[System.Xml.Serialization.XmlAttributeAttribute ()]
		public virtual string ApplicationName{
			get { 
				return this.applicationNameField ;
			} 
			set { 
				this.applicationNameField = value ;
			} 
		} 

		[System.Xml.Serialization.XmlAttributeAttribute ()]
		[DefaultValueAttribute(false)]
		public virtual bool CopyOnly{
			get { 
				return this.copyOnlyField ;
			} 
			set { 
				this.copyOnlyField = value ;
			} 
		} 
	} 

}
