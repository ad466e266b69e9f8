using System.CodeDom.Compiler;
using System.Xml.Serialization;

namespace Fenlalio.BI.MvcLib.Graphs.MetaModel
{
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/graphsModel")]
	[System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/graphsModel", IsNullable=true)]
	public class GraphDrillDownConfigurationArgumentGenerated {
		
		private GraphDrillDownConfigurationArgumentValueChoice valueField;
		
		private string nameField;
		
		public virtual GraphDrillDownConfigurationArgumentValueChoice Value {
			get {
				return this.valueField;
			}
			set {
				this.valueField = value;
			}
		}
		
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
