using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Xml.Serialization;

namespace Fenlalio.BI.MvcLib.Graphs.MetaModel
{
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/graphsModel")]
	[System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/graphsModel", IsNullable=true)]
	public class GraphToolTipInputOptionConfigurationGenerated {
		
		private string nameField;
		
		private string labelField;

		private string stringEndingField;

		private bool formatNumberField;
		
		private bool allowDecimalsField;
		
		public GraphToolTipInputOptionConfigurationGenerated() {
			this.formatNumberField = false;
			this.allowDecimalsField = true;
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
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public virtual string Label {
			get {
				return this.labelField;
			}
			set {
				this.labelField = value;
			}
		}
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public virtual string StringEnding {
			get {
				return this.stringEndingField;
			}
			set {
				this.stringEndingField = value;
			}
		}
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		[DefaultValueAttribute(false)]
		public virtual bool FormatNumber {
			get {
				return this.formatNumberField;
			}
			set {
				this.formatNumberField = value;
			}
		}
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		[DefaultValueAttribute(true)]
		public virtual bool AllowDecimals {
			get {
				return this.allowDecimalsField;
			}
			set {
				this.allowDecimalsField = value;
			}
		}
	}
}
