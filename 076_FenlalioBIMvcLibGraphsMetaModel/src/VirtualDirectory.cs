using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Xml.Serialization;

namespace Fenlalio.BI.MvcLib.Graphs.MetaModel
{
	[GeneratedCode("Xsd2Code", "3.0.0.25846")]
	[XmlType(Namespace = "http://models.example/mdastudio/models/configurationManagementModel")]
	[XmlRoot(Namespace = "http://models.example/mdastudio/models/configurationManagementModel", IsNullable = true)]
	public class VirtualDirectoryGenerated : EnvironmentHostObject
	{
		private VirtualDirectoryDeployMethodChoice deployMethodField;
		private string pathField;
		private bool enableAnonymousAuthField;
		private bool enableNTLMAuthField;
		private bool enableBasicAuthField;
		private string applicationPoolField;
		private string enabledProtocolsField;
		private LayerEnum layerField;
		private bool copyBinField;

		public VirtualDirectoryGenerated()
		{
			this.enableAnonymousAuthField = false;
			this.enableNTLMAuthField = false;
			this.enableBasicAuthField = false;
			this.applicationPoolField = "";
			this.enabledProtocolsField = "";
			this.copyBinField = false;
		}

		#region Public Properties

		public virtual VirtualDirectoryDeployMethodChoice DeployMethod
		{
			get { return this.deployMethodField; }
			set { this.deployMethodField = value; }
		}

		[XmlAttribute]
		public virtual string Path
		{
			get { return this.pathField; }
			set { this.pathField = value; }
		}

		[XmlAttribute]
		[DefaultValue(false)]
		public virtual bool EnableAnonymousAuth
		{
			get { return this.enableAnonymousAuthField; }
			set { this.enableAnonymousAuthField = value; }
		}

		[XmlAttribute]
		[DefaultValue(false)]
		public virtual bool EnableNTLMAuth
		{
			get { return this.enableNTLMAuthField; }
			set { this.enableNTLMAuthField = value; }
		}

		[XmlAttribute]
		[DefaultValue(false)]
		public virtual bool EnableBasicAuth
		{
			get { return this.enableBasicAuthField; }
			set { this.enableBasicAuthField = value; }
		}

		[XmlAttribute]
		[DefaultValue("")]
		public virtual string ApplicationPool
		{
			get { return this.applicationPoolField; }
			set { this.applicationPoolField = value; }
		}

		[XmlAttribute]
		[DefaultValue("")]
		public virtual string EnabledProtocols
		{
			get { return this.enabledProtocolsField; }
			set { this.enabledProtocolsField = value; }
		}

		[XmlAttribute]
		public virtual LayerEnum Layer
		{
			get { return this.layerField; }
			set { this.layerField = value; }
		}

		[XmlAttribute]
		[DefaultValue(false)]
		public virtual bool CopyBin
		{
			get { return this.copyBinField; }
			set { this.copyBinField = value; }
		}
		#endregion
	}

	[GeneratedCode("Xsd2Code", "3.0.0.25846")]
	[XmlType(Namespace = "http://models.example/mdastudio/models/configurationManagementModel")]
	[XmlRoot(Namespace = "http://models.example/mdastudio/models/configurationManagementModel", IsNullable = true)]
	public class VirtualDirectory : VirtualDirectoryGenerated
	{
	}
}
