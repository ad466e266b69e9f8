using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Fenlalio.BI.MvcLib.Graphs.MetaModel
{
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/graphsModel")]
	[System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/graphsModel", IsNullable=true)]
	public class GraphDrillDownConfigurationGenerated {
		
		private System.Collections.Generic.List<GraphDrillDownConfigurationArgument> argumentsField;
		
		private string graphNameField;
		
		private string onPlaceHolderField;
		
		[System.Xml.Serialization.XmlArrayItemAttribute("Argument", IsNullable=false)]
		public virtual System.Collections.Generic.List<GraphDrillDownConfigurationArgument> Arguments {
			get {
				return this.argumentsField;
			}
			set {
				this.argumentsField = value;
			}
		}
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public virtual string GraphName {
			get {
				return this.graphNameField;
			}
			set {
				this.graphNameField = value;
			}
		}
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public virtual string OnPlaceHolder {
			get {
				return this.onPlaceHolderField;
			}
			set {
				this.onPlaceHolderField = value;
			}
		}
	}
}
