using System.CodeDom.Compiler;
using System.Xml.Serialization;

namespace Fenlalio.BI.MvcLib.Graphs.MetaModel
{
	[GeneratedCode("Xsd2Code", "3.0.0.25846")]
	[XmlInclude(typeof(DatabaseInstance))]
	[XmlInclude(typeof(WebSite))]
	[XmlInclude(typeof(VirtualDirectory))]
	[XmlInclude(typeof(WindowsService))]
	[XmlInclude(typeof(ExternalApplication))]
	[XmlInclude(typeof(Folder))]
	[XmlInclude(typeof(DataBase))]
	[XmlInclude(typeof(FTPSite))]
	[XmlType(Namespace = "http://models.example/mdastudio/models/configurationManagementModel")]
	[XmlRoot(Namespace = "http://models.example/mdastudio/models/configurationManagementModel", IsNullable = true)]
	public class EnvironmentHostObjectGenerated : EnvironmentObject
	{
		private DeploySourceChoice sourceField;

		#region Public Properties

		public virtual DeploySourceChoice Source
		{
			get { return this.sourceField; }
			set { this.sourceField = value; }
		}
		#endregion
	}

	[GeneratedCode("Xsd2Code", "3.0.0.25846")]
	[XmlInclude(typeof(DatabaseInstance))]
	[XmlInclude(typeof(WebSite))]
	[XmlInclude(typeof(VirtualDirectory))]
	[XmlInclude(typeof(WindowsService))]
	[XmlInclude(typeof(ExternalApplication))]
	[XmlInclude(typeof(Folder))]
	[XmlInclude(typeof(DataBase))]
	[XmlInclude(typeof(FTPSite))]
	[XmlType(Namespace = "http://models.example/mdastudio/models/configurationManagementModel")]
	[XmlRoot(Namespace = "http://models.example/mdastudio/models/configurationManagementModel", IsNullable = true)]
	public abstract class EnvironmentHostObject : EnvironmentHostObjectGenerated
	{
	}
}
