using System.CodeDom.Compiler;
using System.Xml.Serialization;

namespace Fenlalio.BI.MvcLib.Graphs.MetaModel
{
	[GeneratedCode("Xsd2Code", "3.0.0.25846")]
	[XmlType(Namespace = "http://models.example/mdastudio/models/configurationManagementModel")]
	[XmlRoot(Namespace = "http://models.example/mdastudio/models/configurationManagementModel", IsNullable = true)]
	public class YAJSWDeployMethodArgumentGenerated
	{
		private string valueField;

		#region Public Properties

		[XmlAttribute]
		public virtual string Value
		{
			get { return this.valueField; }
			set { this.valueField = value; }
		}
		#endregion
	}

	[GeneratedCode("Xsd2Code", "3.0.0.25846")]
	[XmlType(Namespace = "http://models.example/mdastudio/models/configurationManagementModel")]
	[XmlRoot(Namespace = "http://models.example/mdastudio/models/configurationManagementModel", IsNullable = true)]
	public class YAJSWDeployMethodArgument : YAJSWDeployMethodArgumentGenerated
	{
	}
}
