using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Xml.Serialization;

namespace Fenlalio.BI.MvcLib.Graphs.MetaModel
{
	[GeneratedCode("Xsd2Code", "3.0.0.25846")]
	[XmlType(Namespace = "http://models.example/mdastudio/models/configurationManagementModel")]
	[XmlRoot(Namespace = "http://models.example/mdastudio/models/configurationManagementModel", IsNullable = true)]
	public class YAJSWDeployMethodGenerated : DeployMethod
	{
		private System.Collections.Generic.List<YAJSWDeployMethodArgument> argumentsField;
		private string commandField;
		private string classPathField;
		private string workingDirField;
		private string remoteModelDirField;
		private string remoteJavaField;
		private string remoteWrapperTrayPortField;

		public YAJSWDeployMethodGenerated()
		{
			this.commandField = "java";
		}

		#region Public Properties

		[XmlArrayItem("Arg", IsNullable = false)]
		public virtual System.Collections.Generic.List<global::Fenlalio.BI.MvcLib.Graphs.MetaModel.YAJSWDeployMethodArgument> Arguments
		{
			get { return this.argumentsField; }
			set { this.argumentsField = value; }
		}

		[XmlAttribute]
		[DefaultValue("java")]
		public virtual string Command
		{
			get { return this.commandField; }
			set { this.commandField = value; }
		}

		[XmlAttribute]
		public virtual string ClassPath
		{
			get { return this.classPathField; }
			set { this.classPathField = value; }
		}

		[XmlAttribute]
		public virtual string WorkingDir
		{
			get { return this.workingDirField; }
			set { this.workingDirField = value; }
		}

		[XmlAttribute]
		public virtual string RemoteModelDir
		{
			get { return this.remoteModelDirField; }
			set { this.remoteModelDirField = value; }
		}

		[XmlAttribute]
		public virtual string RemoteJava
		{
			get { return this.remoteJavaField; }
			set { this.remoteJavaField = value; }
		}

		[XmlAttribute]
		public virtual string RemoteWrapperTrayPort
		{
			get { return this.remoteWrapperTrayPortField; }
			set { this.remoteWrapperTrayPortField = value; }
		}
		#endregion
	}

	[GeneratedCode("Xsd2Code", "3.0.0.25846")]
	[XmlType(Namespace = "http://models.example/mdastudio/models/configurationManagementModel")]
	[XmlRoot(Namespace = "http://models.example/mdastudio/models/configurationManagementModel", IsNullable = true)]
	public class YAJSWDeployMethod : YAJSWDeployMethodGenerated
	{
	}
}
