using System.CodeDom.Compiler;
using System.Xml.Serialization;

namespace Fenlalio.BI.MvcLib.Graphs.MetaModel
{
	[GeneratedCode("Xsd2Code", "3.0.0.25846")]
	[XmlInclude(typeof(NetworkFolderCreateDeployMethod))]
	[XmlInclude(typeof(NetworkFolderCopyDeployMethod))]
	[XmlInclude(typeof(FolderCreateDeployMethod))]
	[XmlInclude(typeof(FolderCopyLinkDeployMethod))]
	[XmlInclude(typeof(FolderCopyDeployMethod))]
	[XmlInclude(typeof(YAJSWDeployMethod))]
	[XmlInclude(typeof(PortableApplicationDeployMethod))]
	[XmlInclude(typeof(ConsoleApplicationDeployMethod))]
	[XmlInclude(typeof(MSDeployDeployMethod))]
	[XmlInclude(typeof(FolderRenameDeployMethod))]
	[XmlInclude(typeof(FileCopyDeployMethod))]
	[XmlInclude(typeof(NoneDeployMethod))]
	[XmlType(Namespace = "http://models.example/mdastudio/models/configurationManagementModel")]
	[XmlRoot(Namespace = "http://models.example/mdastudio/models/configurationManagementModel", IsNullable = true)]
	public class DeployMethodGenerated
	{
		#region Public Properties

		#endregion
	}

	[GeneratedCode("Xsd2Code", "3.0.0.25846")]
	[XmlInclude(typeof(NetworkFolderCreateDeployMethod))]
	[XmlInclude(typeof(NetworkFolderCopyDeployMethod))]
	[XmlInclude(typeof(FolderCreateDeployMethod))]
	[XmlInclude(typeof(FolderCopyLinkDeployMethod))]
	[XmlInclude(typeof(FolderCopyDeployMethod))]
	[XmlInclude(typeof(YAJSWDeployMethod))]
	[XmlInclude(typeof(PortableApplicationDeployMethod))]
	[XmlInclude(typeof(ConsoleApplicationDeployMethod))]
	[XmlInclude(typeof(MSDeployDeployMethod))]
	[XmlInclude(typeof(FolderRenameDeployMethod))]
	[XmlInclude(typeof(FileCopyDeployMethod))]
	[XmlInclude(typeof(NoneDeployMethod))]
	[XmlType(Namespace = "http://models.example/mdastudio/models/configurationManagementModel")]
	[XmlRoot(Namespace = "http://models.example/mdastudio/models/configurationManagementModel", IsNullable = true)]
	public abstract class DeployMethod : DeployMethodGenerated
	{
	}
}
