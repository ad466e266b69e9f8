namespace Fenlalio.BI.MvcLib.Graphs.MetaModel {
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.modelstudio.example/mdastudio/models/common")]
	[System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.modelstudio.example/mdastudio/models/common", IsNullable = true)]
	public class NIEReferenceTypeCollectionGenerated {
		private System.Collections.Generic.List<NIEReferenceType> nIEField;

		[System.Xml.Serialization.XmlElementAttribute("NIE")]
		public virtual System.Collections.Generic.List<NIEReferenceType> NIE {
			get {
				return this.nIEField;
			}
			set {
				this.nIEField = value;
			}
		}
	}
}
