using System.CodeDom.Compiler;
using System.Xml.Serialization;

namespace Fenlalio.BI.MvcLib.Graphs.MetaModel
{
	[GeneratedCode("Xsd2Code", "3.0.0.25846")]
	[XmlType(Namespace = "http://models.example/mdastudio/models/configurationManagementModel")]
	[XmlRoot(Namespace = "http://models.example/mdastudio/models/configurationManagementModel", IsNullable = true)]
	public class PortableApplicationDeployMethodGenerated : DeployMethod
	{
		private System.Collections.Generic.List<PortableapplicationDeployMethodArgument> argumentsField;
		private string workingDirField;
		private string pluginDirField;
		private string featureDirField;
		private string remoteUpdateSiteDirField;
		private string localUpdateSiteDirField;
		private string zipFileField;
		private string buildFileField;

		#region Public Properties

		[XmlArrayItem("Arg", IsNullable = false)]
		public virtual System.Collections.Generic.List<global::Fenlalio.BI.MvcLib.Graphs.MetaModel.PortableapplicationDeployMethodArgument> Arguments
		{
			get { return this.argumentsField; }
			set { this.argumentsField = value; }
		}

		[XmlAttribute]
		public virtual string WorkingDir
		{
			get { return this.workingDirField; }
			set { this.workingDirField = value; }
		}

		[XmlAttribute]
		public virtual string PluginDir
		{
			get { return this.pluginDirField; }
			set { this.pluginDirField = value; }
		}

		[XmlAttribute]
		public virtual string FeatureDir
		{
			get { return this.featureDirField; }
			set { this.featureDirField = value; }
		}

		[XmlAttribute]
		public virtual string RemoteUpdateSiteDir
		{
			get { return this.remoteUpdateSiteDirField; }
			set { this.remoteUpdateSiteDirField = value; }
		}

		[XmlAttribute]
		public virtual string LocalUpdateSiteDir
		{
			get { return this.localUpdateSiteDirField; }
			set { this.localUpdateSiteDirField = value; }
		}

		[XmlAttribute]
		public virtual string ZipFile
		{
			get { return this.zipFileField; }
			set { this.zipFileField = value; }
		}

		[XmlAttribute]
		public virtual string BuildFile
		{
			get { return this.buildFileField; }
			set { this.buildFileField = value; }
		}
		#endregion
	}

	[GeneratedCode("Xsd2Code", "3.0.0.25846")]
	[XmlType(Namespace = "http://models.example/mdastudio/models/configurationManagementModel")]
	[XmlRoot(Namespace = "http://models.example/mdastudio/models/configurationManagementModel", IsNullable = true)]
	public class PortableApplicationDeployMethod : PortableApplicationDeployMethodGenerated
	{
	}
}
