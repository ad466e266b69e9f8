namespace Fenlalio.BI.MvcLib.Graphs.MetaModel {
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.modelstudio.example/mdastudio/models/common")]
	[System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.modelstudio.example/mdastudio/models/common", IsNullable = true)]
	public class InterfaceReferenceTypeCollectionGenerated {
		private System.Collections.Generic.List<NIEReferenceType> interfaceField;

		[System.Xml.Serialization.XmlElementAttribute("Interface")]
		public virtual System.Collections.Generic.List<NIEReferenceType> Interface {
			get {
				return this.interfaceField;
			}
			set {
				this.interfaceField = value;
			}
		}
	}
}
