namespace Fenlalio.BI.MvcLib.Graphs.MetaModel {
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.modelstudio.example/mdastudio/models/common")]
	[System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.modelstudio.example/mdastudio/models/common", IsNullable = true)]
	public class BaseTypeChoiceGenerated {
		private TypeBase itemField;

		[System.Xml.Serialization.XmlElementAttribute("List", typeof(ListType))]
		[System.Xml.Serialization.XmlElementAttribute("DataContract", typeof(DataContractReferenceType))]
		[System.Xml.Serialization.XmlElementAttribute("NIE", typeof(NIEReferenceType))]
		[System.Xml.Serialization.XmlElementAttribute("NBIE", typeof(NBIEReferenceType))]
		[System.Xml.Serialization.XmlElementAttribute("Literal", typeof(LiteralType))]
		public virtual TypeBase Item {
			get {
				return this.itemField;
			}
			set {
				this.itemField = value;
			}
		}
	}
}
