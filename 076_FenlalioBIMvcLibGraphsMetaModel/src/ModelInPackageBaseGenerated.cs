namespace Fenlalio.BI.MvcLib.Graphs.MetaModel {
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.modelstudio.example/mdastudio/models/common")]
	[System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.modelstudio.example/mdastudio/models/common", IsNullable = true)]
	public class ModelInPackageBaseGenerated {
		private string nameField;

		[System.Xml.Serialization.XmlAttributeAttribute()]
		public virtual string Name {
			get {
				return this.nameField;
			}
			set {
				this.nameField = value;
			}
		}
	}
}
