namespace Fenlalio.BI.MvcLib.Graphs.MetaModel {
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.modelstudio.example/mdastudio/models/common")]
	[System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.modelstudio.example/mdastudio/models/common", IsNullable = true)]
	public class LocalizationSentenceGenerated {
		private System.Collections.Generic.List<LocalizationSentenceValue> valuesField;

		private string codeField;

		private string descriptionField;

		private string typeField;

		private string groupField;

		private string groupTypeField;

		[System.Xml.Serialization.XmlArrayItemAttribute("Value", IsNullable=false)]
		public virtual System.Collections.Generic.List<LocalizationSentenceValue> Values {
			get {
				return this.valuesField;
			}
			set {
				this.valuesField = value;
			}
		}
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public virtual string Code {
			get {
				return this.codeField;
			}
			set {
				this.codeField = value;
			}
		}
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public virtual string Description {
			get {
				return this.descriptionField;
			}
			set {
				this.descriptionField = value;
			}
		}
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public virtual string Type {
			get {
				return this.typeField;
			}
			set {
				this.typeField = value;
			}
		}
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public virtual string Group {
			get {
				return this.groupField;
			}
			set {
				this.groupField = value;
			}
		}
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public virtual string GroupType {
			get {
				return this.groupTypeField;
			}
			set {
				this.groupTypeField = value;
			}
		}
	}
}
