using System.CodeDom.Compiler;
using System.Xml.Serialization;

namespace Fenlalio.BI.MvcLib.Graphs.MetaModel
{
	[GeneratedCode("Xsd2Code", "3.0.0.25846")]
	[XmlType(Namespace = "http://models.example/mdastudio/models/configurationManagementModel")]
	[XmlRoot(Namespace = "http://models.example/mdastudio/models/configurationManagementModel", IsNullable = true)]
	public class FolderCopyLinkDeployMethodGenerated : DeployMethod
	{
		private string destinationFolderField;

		#region Public Properties

		[XmlAttribute]
		public virtual string DestinationFolder
		{
			get { return this.destinationFolderField; }
			set { this.destinationFolderField = value; }
		}
		#endregion
	}

	[GeneratedCode("Xsd2Code", "3.0.0.25846")]
	[XmlType(Namespace = "http://models.example/mdastudio/models/configurationManagementModel")]
	[XmlRoot(Namespace = "http://models.example/mdastudio/models/configurationManagementModel", IsNullable = true)]
	public class FolderCopyLinkDeployMethod : FolderCopyLinkDeployMethodGenerated
	{
	}
}
