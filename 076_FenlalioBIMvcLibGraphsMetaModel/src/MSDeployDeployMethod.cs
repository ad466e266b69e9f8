using System.CodeDom.Compiler;
using System.Xml.Serialization;

namespace Fenlalio.BI.MvcLib.Graphs.MetaModel
{
	[GeneratedCode("Xsd2Code", "3.0.0.25846")]
	[XmlType(Namespace = "http://models.example/mdastudio/models/configurationManagementModel")]
	[XmlRoot(Namespace = "http://models.example/mdastudio/models/configurationManagementModel", IsNullable = true)]
	public class MSDeployDeployMethodGenerated : DeployMethod
	{
		private string webSiteNameField;

		#region Public Properties

		[XmlAttribute]
		public virtual string WebSiteName
		{
			get { return this.webSiteNameField; }
			set { this.webSiteNameField = value; }
		}
		#endregion
	}

	[GeneratedCode("Xsd2Code", "3.0.0.25846")]
	[XmlType(Namespace = "http://models.example/mdastudio/models/configurationManagementModel")]
	[XmlRoot(Namespace = "http://models.example/mdastudio/models/configurationManagementModel", IsNullable = true)]
	public class MSDeployDeployMethod : MSDeployDeployMethodGenerated
	{
	}
}
