namespace Fenlalio.BI.MvcLib.Graphs.MetaModel {
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.modelstudio.example/mdastudio/models/graphsModel")]
	[System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.modelstudio.example/mdastudio/models/graphsModel", IsNullable = true)]
	public class SmartpageLayoutRowCollectionGenerated {
		private System.Collections.Generic.List<SmartpageLayoutRow> itemsField;

		[System.Xml.Serialization.XmlElementAttribute("SingleCell", typeof(SmartpageLayoutSingleCellRow))]
		[System.Xml.Serialization.XmlElementAttribute("DoubleCell", typeof(SmartpageLayoutDoubleCellRow))]
		public virtual System.Collections.Generic.List<SmartpageLayoutRow> Items {
			get {
				return this.itemsField;
			}
			set {
				this.itemsField = value;
			}
		}
	}
}
