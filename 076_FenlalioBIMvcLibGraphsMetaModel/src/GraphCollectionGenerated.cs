namespace Fenlalio.BI.MvcLib.Graphs.MetaModel {
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.modelstudio.example/mdastudio/models/graphsModel")]
	[System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.modelstudio.example/mdastudio/models/graphsModel", IsNullable = true)]
	public class GraphCollectionGenerated {
		private System.Collections.Generic.List<Graph> graphField;

		[System.Xml.Serialization.XmlElementAttribute("Graph")]
		public virtual System.Collections.Generic.List<Graph> Graph {
			get {
				return this.graphField;
			}
			set {
				this.graphField = value;
			}
		}
	}
}
