namespace Fenlalio.BI.MvcLib.Graphs.MetaModel {
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.modelstudio.example/mdastudio/models/common")]
	[System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.modelstudio.example/mdastudio/models/common", IsNullable = true)]
	public class BusinessTransactionReferenceCollectionGenerated {
		private System.Collections.Generic.List<BusinessTransactionReference> transactionField;

		[System.Xml.Serialization.XmlElementAttribute("Transaction")]
		public virtual System.Collections.Generic.List<BusinessTransactionReference> Transaction {
			get {
				return this.transactionField;
			}
			set {
				this.transactionField = value;
			}
		}
	}
}
