using System.CodeDom.Compiler;
using System.Xml.Serialization;

namespace Fenlalio.BI.MvcLib.Graphs.MetaModel
{
	[GeneratedCode("Xsd2Code", "3.0.0.25846")]
	[XmlType(Namespace = "http://models.example/mdastudio/models/configurationManagementModel")]
	[XmlRoot(Namespace = "http://models.example/mdastudio/models/configurationManagementModel", IsNullable = true)]
	public class VirtualDirectoryDeployMethodChoiceGenerated
	{
		private DeployMethod itemField;

		#region Public Properties

		[XmlElement("NetworkFolderCopy", typeof(NetworkFolderCopyDeployMethod))]
		[XmlElement("None", typeof(NoneDeployMethod))]
		[XmlElement("MSDeploy", typeof(MSDeployDeployMethod))]
		[XmlElement("FolderCopy", typeof(FolderCopyDeployMethod))]
		[XmlElement("FolderCopyLink", typeof(FolderCopyLinkDeployMethod))]
		public virtual DeployMethod Item
		{
			get { return this.itemField; }
			set { this.itemField = value; }
		}
		#endregion
	}

	[GeneratedCode("Xsd2Code", "3.0.0.25846")]
	[XmlType(Namespace = "http://models.example/mdastudio/models/configurationManagementModel")]
	[XmlRoot(Namespace = "http://models.example/mdastudio/models/configurationManagementModel", IsNullable = true)]
	public class VirtualDirectoryDeployMethodChoice : VirtualDirectoryDeployMethodChoiceGenerated
	{
	}
}
