using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Xml.Serialization;
using System;
using System.Collections.Generic;

namespace Fenlalio.BI.MvcLib.Graphs.MetaModel
{
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/graphsModel")]
	[System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/graphsModel", IsNullable=true)]
	public class ParametersGraphConfigurationGenerated {
		
		private System.Collections.Generic.List<MVCControllerActionCallArgument> argumentsField;
		
		private string nameField;
		
		private string labelField;
		
		private bool selectAllOptionField;
		
		private ParameterType typeField;
		
		private bool multiSelectionField;
		
		private bool startOnNewLineField;
		
		private string filterDataSourceNameField;
		
		private string filterConnectionStringNameField;
		
		private FilterDefaultValue filterDefaultValueField;
		
		private string filterAbsoluteValueField;
		
		private string controllerNameField;
		
		private string actionField;
		
		private string areaNameField;
		
		private string callBackMethodField;
		
		public ParametersGraphConfigurationGenerated() {
			this.selectAllOptionField = true;
			this.multiSelectionField = false;
			this.startOnNewLineField = false;
			this.filterDefaultValueField = Fenlalio.BI.MvcLib.Graphs.MetaModel.FilterDefaultValue.FirstOfList;
		}
		
		[System.Xml.Serialization.XmlArrayItemAttribute("Argument", IsNullable=false)]
		public virtual System.Collections.Generic.List<MVCControllerActionCallArgument> Arguments {
			get {
				return this.argumentsField;
			}
			set {
				this.argumentsField = value;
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
		[DefaultValueAttribute(true)]
		public virtual bool SelectAllOption {
			get {
				return this.selectAllOptionField;
			}
			set {
				this.selectAllOptionField = value;
			}
		}
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public virtual ParameterType Type {
			get {
				return this.typeField;
			}
			set {
				this.typeField = value;
			}
		}
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		[DefaultValueAttribute(false)]
		public virtual bool MultiSelection {
			get {
				return this.multiSelectionField;
			}
			set {
				this.multiSelectionField = value;
			}
		}
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		[DefaultValueAttribute(false)]
		public virtual bool StartOnNewLine {
			get {
				return this.startOnNewLineField;
			}
			set {
				this.startOnNewLineField = value;
			}
		}
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public virtual string FilterDataSourceName {
			get {
				return this.filterDataSourceNameField;
			}
			set {
				this.filterDataSourceNameField = value;
			}
		}
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public virtual string FilterConnectionStringName {
			get {
				return this.filterConnectionStringNameField;
			}
			set {
				this.filterConnectionStringNameField = value;
			}
		}
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		[DefaultValueAttribute(Fenlalio.BI.MvcLib.Graphs.MetaModel.FilterDefaultValue.FirstOfList)]
		public virtual FilterDefaultValue FilterDefaultValue {
			get {
				return this.filterDefaultValueField;
			}
			set {
				this.filterDefaultValueField = value;
			}
		}
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public virtual string FilterAbsoluteValue {
			get {
				return this.filterAbsoluteValueField;
			}
			set {
				this.filterAbsoluteValueField = value;
			}
		}
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public virtual string ControllerName {
			get {
				return this.controllerNameField;
			}
			set {
				this.controllerNameField = value;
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
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public virtual string AreaName {
			get {
				return this.areaNameField;
			}
			set {
				this.areaNameField = value;
			}
		}
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public virtual string CallBackMethod {
			get {
				return this.callBackMethodField;
			}
			set {
				this.callBackMethodField = value;
			}
		}
	}
}
