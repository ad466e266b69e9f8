using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Xml.Serialization;

namespace Fenlalio.BI.MvcLib.Graphs.MetaModel
{
	[GeneratedCode("Xsd2Code", "3.0.0.25846")]
	[XmlType(Namespace = "http://models.example/mdastudio/models/configurationManagementModel")]
	[XmlRoot(Namespace = "http://models.example/mdastudio/models/configurationManagementModel", IsNullable = true)]
	public class NetworkFolderCreateDeployMethodGenerated : DeployMethod
	{
		private string hostField;
		private string networkDriveField;
		private string relativeDestinationFolderField;
		private bool recursiveField;
		private bool recursiveFieldSpecified;
		private bool useSymLinksField;

		public NetworkFolderCreateDeployMethodGenerated()
		{
			this.useSymLinksField = true;
		}

		#region Public Properties

		[XmlAttribute]
		public virtual string Host
		{
			get { return this.hostField; }
			set { this.hostField = value; }
		}

		[XmlAttribute]
		public virtual string NetworkDrive
		{
			get { return this.networkDriveField; }
			set { this.networkDriveField = value; }
		}

		[XmlAttribute]
		public virtual string RelativeDestinationFolder
		{
			get { return this.relativeDestinationFolderField; }
			set { this.relativeDestinationFolderField = value; }
		}

		[XmlAttribute]
		public virtual bool Recursive
		{
			get { return this.recursiveField; }
			set { this.recursiveField = value; }
		}

		[XmlIgnore]
		public virtual bool RecursiveSpecified
		{
			get { return this.recursiveFieldSpecified; }
			set { this.recursiveFieldSpecified = value; }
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
	public class NetworkFolderCreateDeployMethod : NetworkFolderCreateDeployMethodGenerated
	{
	}
}
