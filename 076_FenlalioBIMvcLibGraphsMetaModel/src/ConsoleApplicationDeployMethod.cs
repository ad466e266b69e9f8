using System.CodeDom.Compiler;
using System.Xml.Serialization;

namespace Fenlalio.BI.MvcLib.Graphs.MetaModel
{
	[GeneratedCode("Xsd2Code", "3.0.0.25846")]
	[XmlType(Namespace = "http://models.example/mdastudio/models/configurationManagementModel")]
	[XmlRoot(Namespace = "http://models.example/mdastudio/models/configurationManagementModel", IsNullable = true)]
	public class ConsoleApplicationDeployMethodGenerated : DeployMethod
	{
		private string envRideDirField;
		private string eventCatalogDataSourceField;
		private string eventCatalogSubscriptionField;

		#region Public Properties

		[XmlAttribute]
		public virtual string EnvRideDir
		{
			get { return this.envRideDirField; }
			set { this.envRideDirField = value; }
		}

		[XmlAttribute]
		public virtual string EventCatalogDataSource
		{
			get { return this.eventCatalogDataSourceField; }
			set { this.eventCatalogDataSourceField = value; }
		}

		[XmlAttribute]
		public virtual string EventCatalogSubscription
		{
			get { return this.eventCatalogSubscriptionField; }
			set { this.eventCatalogSubscriptionField = value; }
		}
		#endregion
	}

	[GeneratedCode("Xsd2Code", "3.0.0.25846")]
	[XmlType(Namespace = "http://models.example/mdastudio/models/configurationManagementModel")]
	[XmlRoot(Namespace = "http://models.example/mdastudio/models/configurationManagementModel", IsNullable = true)]
	public class ConsoleApplicationDeployMethod : ConsoleApplicationDeployMethodGenerated
	{
	}
}
