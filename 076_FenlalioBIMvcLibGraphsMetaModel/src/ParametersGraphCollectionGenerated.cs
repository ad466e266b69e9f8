namespace Fenlalio.BI.MvcLib.Graphs.MetaModel {
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.modelstudio.example/mdastudio/models/graphsModel")]
	[System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.modelstudio.example/mdastudio/models/graphsModel", IsNullable = true)]
	public class ParametersGraphCollectionGenerated {
		private System.Collections.Generic.List<ParametersGraphConfiguration> parameterField;

		[System.Xml.Serialization.XmlElementAttribute("Parameter")]
		public virtual System.Collections.Generic.List<ParametersGraphConfiguration> Parameter {
			get {
				return this.parameterField;
			}
			set {
				this.parameterField = value;
			}
		}
	}
}
