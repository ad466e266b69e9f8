using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Xml.Serialization;
using System;

namespace Fenlalio.BI.MvcLib.Graphs.MetaModel
{
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/graphsModel")]
	[System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/graphsModel", IsNullable=true)]
	public class CallActionConfigurationGenerated {
		
		private System.Collections.Generic.List<GraphDrillDownConfigurationArgument> argumentsField;
		
		private string areaField;
		
		private string controllerField;
		
		private string actionField;
		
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
		public virtual string Area {
			get {
				return this.areaField;
			}
			set {
				this.areaField = value;
			}
		}
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public virtual string Controller {
			get {
				return this.controllerField;
			}
			set {
				this.controllerField = value;
			}
		}
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public virtual string Action {
			get {
				return this.actionField;
			}
			set {
				this.actionField = value;
			}
		}
	}
}
