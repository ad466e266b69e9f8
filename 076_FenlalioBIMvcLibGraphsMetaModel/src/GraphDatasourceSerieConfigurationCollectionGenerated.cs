namespace Fenlalio.BI.MvcLib.Graphs.MetaModel {
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.modelstudio.example/mdastudio/models/graphsModel")]
	[System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.modelstudio.example/mdastudio/models/graphsModel", IsNullable = true)]
	public class GraphDatasourceSerieConfigurationCollectionGenerated {
		private System.Collections.Generic.List<GraphDatasourceSerieConfiguration> serieField;

		[System.Xml.Serialization.XmlElementAttribute("Serie")]
		public virtual System.Collections.Generic.List<GraphDatasourceSerieConfiguration> Serie {
			get {
				return this.serieField;
			}
			set {
				this.serieField = value;
			}
		}
	}
}
