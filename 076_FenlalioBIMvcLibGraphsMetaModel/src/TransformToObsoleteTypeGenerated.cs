namespace Fenlalio.BI.MvcLib.Graphs.MetaModel {
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.modelstudio.example/mdastudio/models/common")]
	[System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.modelstudio.example/mdastudio/models/common", IsNullable = true)]
	public class TransformToObsoleteTypeGenerated {
		private string messageField;

		private bool showAsErrorField;

		public TransformToObsoleteTypeGenerated() {
			this.showAsErrorField = false;
		}
		public virtual string Message {
			get {
				return this.messageField;
			}
			set {
				this.messageField = value;
			}
		}
		[System.ComponentModel.DefaultValueAttribute(false)]
		public virtual bool ShowAsError {
			get {
				return this.showAsErrorField;
			}
			set {
				this.showAsErrorField = value;
			}
		}
	}
}
