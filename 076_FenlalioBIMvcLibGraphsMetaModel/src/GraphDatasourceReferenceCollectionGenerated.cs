namespace Fenlalio.BI.MvcLib.Graphs.MetaModel {
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.modelstudio.example/mdastudio/models/graphsModel")]
	[System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.modelstudio.example/mdastudio/models/graphsModel", IsNullable = true)]
	public class GraphDatasourceReferenceCollectionGenerated {
		private System.Collections.Generic.List<GraphDatasourceReference> dataSourceField;

		[System.Xml.Serialization.XmlElementAttribute("DataSource")]
		public virtual System.Collections.Generic.List<GraphDatasourceReference> DataSource {
			get {
				return this.dataSourceField;
			}
			set {
				this.dataSourceField = value;
			}
		}
	}
}
