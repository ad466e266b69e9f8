namespace Fenlalio.BI.MvcLib.Graphs.MetaModel {
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.modelstudio.example/mdastudio/models/graphsModel")]
	[System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.modelstudio.example/mdastudio/models/graphsModel", IsNullable = true)]
	public class ReportPathsCollectionGenerated {
		private System.Collections.Generic.List<ReportPath> reportPathField;

		[System.Xml.Serialization.XmlElementAttribute("ReportPath")]
		public virtual System.Collections.Generic.List<ReportPath> ReportPath {
			get {
				return this.reportPathField;
			}
			set {
				this.reportPathField = value;
			}
		}
	}
}
