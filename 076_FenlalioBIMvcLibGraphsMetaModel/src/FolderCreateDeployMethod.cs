using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Xml.Serialization;

namespace Fenlalio.BI.MvcLib.Graphs.MetaModel
{
	[GeneratedCode("Xsd2Code", "3.0.0.25846")]
	[XmlType(Namespace = "http://models.example/mdastudio/models/configurationManagementModel")]
	[XmlRoot(Namespace = "http://models.example/mdastudio/models/configurationManagementModel", IsNullable = true)]
	public class FolderCreateDeployMethodGenerated : DeployMethod
	{
		private string destinationFolderField;
		private bool useSymLinksField;

		public FolderCreateDeployMethodGenerated()
		{
			this.useSymLinksField = true;
		}

		#region Public Properties

		[XmlAttribute]
		public virtual string DestinationFolder
		{
			get { return this.destinationFolderField; }
			set { this.destinationFolderField = value; }
		}

		[XmlAttribute]
		[DefaultValue(true)]
		public virtual bool UseSymLinks
		{
			get { return this.useSymLinksField; }
			set { this.useSymLinksField = value; }
		}
		#endregion
	}

	[GeneratedCode("Xsd2Code", "3.0.0.25846")]
	[XmlType(Namespace = "http://models.example/mdastudio/models/configurationManagementModel")]
	[XmlRoot(Namespace = "http://models.example/mdastudio/models/configurationManagementModel", IsNullable = true)]
	public class FolderCreateDeployMethod : FolderCreateDeployMethodGenerated
	{
	}
}
