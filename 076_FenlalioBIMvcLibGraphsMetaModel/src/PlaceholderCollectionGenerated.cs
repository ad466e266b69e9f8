namespace Fenlalio.BI.MvcLib.Graphs.MetaModel {
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.modelstudio.example/mdastudio/models/graphsModel")]
	[System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.modelstudio.example/mdastudio/models/graphsModel", IsNullable = true)]
	public class PlaceholderCollectionGenerated {
		private System.Collections.Generic.List<Placeholder> placeholderField;

		[System.Xml.Serialization.XmlElementAttribute("Placeholder")]
		public virtual System.Collections.Generic.List<Placeholder> Placeholder {
			get {
				return this.placeholderField;
			}
			set {
				this.placeholderField = value;
			}
		}
	}
}
