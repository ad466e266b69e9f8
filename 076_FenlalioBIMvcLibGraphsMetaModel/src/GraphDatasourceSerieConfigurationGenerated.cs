using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Collections.Generic;

namespace Fenlalio.BI.MvcLib.Graphs.MetaModel
{
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/graphsModel")]
	[System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/graphsModel", IsNullable=true)]
	public class GraphDatasourceSerieConfigurationGenerated {
		
		private GraphDatasourceSerieRenderOptionCollection renderOptionsField;
		
		private System.Collections.Generic.List<GraphToolTipInputOptionConfiguration> toolTipInputField;
		
		private string nameField;
		
		private string labelField;
		
		private string yAxeField;
		
		private bool dynamicLabelField;
		
		private bool resetColorsField;
		
		private string colorField;
		
		private bool hasSecondLineTooltipField;
		
		private string tooltipStringEndingField;
		
		private string secondLineTooltipStringEndingField;
		
		public GraphDatasourceSerieConfigurationGenerated() {
			this.dynamicLabelField = false;
			this.resetColorsField = false;
			this.hasSecondLineTooltipField = false;
			this.tooltipStringEndingField = "";
			this.secondLineTooltipStringEndingField = "";
		}
		
		public virtual GraphDatasourceSerieRenderOptionCollection RenderOptions {
			get {
				return this.renderOptionsField;
			}
			set {
				this.renderOptionsField = value;
			}
		}
		
		[System.Xml.Serialization.XmlArrayItemAttribute("Parameter", IsNullable=false)]
		public virtual System.Collections.Generic.List<GraphToolTipInputOptionConfiguration> ToolTipInput {
			get {
				return this.toolTipInputField;
			}
			set {
				this.toolTipInputField = value;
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
		public virtual string YAxe {
			get {
				return this.yAxeField;
			}
			set {
				this.yAxeField = value;
			}
		}
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		[DefaultValueAttribute(false)]
		public virtual bool DynamicLabel {
			get {
				return this.dynamicLabelField;
			}
			set {
				this.dynamicLabelField = value;
			}
		}
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		[DefaultValueAttribute(false)]
		public virtual bool ResetColors {
			get {
				return this.resetColorsField;
			}
			set {
				this.resetColorsField = value;
			}
		}
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public virtual string Color {
			get {
				return this.colorField;
			}
			set {
				this.colorField = value;
			}
		}
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		[DefaultValueAttribute(false)]
		public virtual bool HasSecondLineTooltip {
			get {
				return this.hasSecondLineTooltipField;
			}
			set {
				this.hasSecondLineTooltipField = value;
			}
		}
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		[DefaultValueAttribute("")]
		public virtual string TooltipStringEnding {
			get {
				return this.tooltipStringEndingField;
			}
			set {
				this.tooltipStringEndingField = value;
			}
		}
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		[DefaultValueAttribute("")]
		public virtual string SecondLineTooltipStringEnding {
			get {
				return this.secondLineTooltipStringEndingField;
			}
			set {
				this.secondLineTooltipStringEndingField = value;
			}
		}
	}
}
