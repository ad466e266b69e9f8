using System;
using System.Xml.Serialization;
using System.ComponentModel;


namespace Fenlalio.BI.MvcLib.Graphs.MetaModel 
{ 
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/configurationManagementModel")]
	[System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/configurationManagementModel", IsNullable=true)]
	public partial class CSharpProjectFileIncludeGenerated
	{ 
		private  string pathField ; 
		private  CSharpProjectFileBuildAction typeField ; 
		private  CSharpProjectItemSource sourceField ; 
		private  CSharpProjectCopyToOutputOption copyToOutputField ; 
		private  bool autoGenField ; 
		private  bool designTimeField ; 
		private  string dependentUponField ; 
		private  string generatorField ; 
		private  string lastGenOutputField ; 
		private  string subTypeField ; 
		public CSharpProjectFileIncludeGenerated()
		{ 
			this.typeField = CSharpProjectFileBuildAction.Compile;
			this.sourceField = CSharpProjectItemSource.Gen;
			this.copyToOutputField = CSharpProjectCopyToOutputOption.DontCopy;
			this.autoGenField = false;
			this.designTimeField = false;
			this.dependentUponField = "";
			this.generatorField = "";
			this.lastGenOutputField = "";
			this.subTypeField = "";
		} 
		[System.Xml.Serialization.XmlAttributeAttribute ()]
		public virtual string Path{
			get { 
				return this.pathField ;
			} 
			set { 
				this.pathField = value ;
			} 
		} 

		[System.Xml.Serialization.XmlAttributeAttribute ()]
		[DefaultValueAttribute(CSharpProjectFileBuildAction.Compile)]
		public virtual CSharpProjectFileBuildAction Type{
			get { 
				return this.typeField ;
			} 
			set { 
				this.typeField = value ;
			} 
		} 

		[System.Xml.Serialization.XmlAttributeAttribute ()]
		[DefaultValueAttribute(CSharpProjectItemSource.Gen)]
		public virtual CSharpProjectItemSource Source{
			get { 
				return this.sourceField ;
			} 
			set { 
				this.sourceField = value ;
			} 
		} 

		[System.Xml.Serialization.XmlAttributeAttribute ()]
		[DefaultValueAttribute(CSharpProjectCopyToOutputOption.DontCopy)]
		public virtual CSharpProjectCopyToOutputOption CopyToOutput{
			get { 
				return this.copyToOutputField ;
			} 
			set { 
				this.copyToOutputField = value ;
			} 
		} 

		[System.Xml.Serialization.XmlAttributeAttribute ()]
		[DefaultValueAttribute(false)]
		public virtual bool AutoGen{
			get { 
				return this.autoGenField ;
			} 
			set { 
				this.autoGenField = value ;
			} 
		} 

		[System.Xml.Serialization.XmlAttributeAttribute ()]
		[DefaultValueAttribute(false)]
		public virtual bool DesignTime{
			get { 
				return this.designTimeField ;
			} 
			set { 
				this.designTimeField = value ;
			} 
		} 

		[System.Xml.Serialization.XmlAttributeAttribute ()]
		[DefaultValueAttribute("")]
		public virtual string DependentUpon{
			get { 
				return this.dependentUponField ;
			} 
			set { 
				this.dependentUponField = value ;
			} 
		} 

		[System.Xml.Serialization.XmlAttributeAttribute ()]
		[DefaultValueAttribute("")]
		public virtual string Generator{
			get { 
				return this.generatorField ;
			} 
			set { 
				this.generatorField = value ;
			} 
		} 

		[System.Xml.Serialization.XmlAttributeAttribute ()]
		[DefaultValueAttribute("")]
		public virtual string LastGenOutput{
			get { 
				return this.lastGenOutputField ;
			} 
			set { 
				this.lastGenOutputField = value ;
			} 
		} 

		[System.Xml.Serialization.XmlAttributeAttribute ()]
		[DefaultValueAttribute("")]
		public virtual string SubType{
			get { 
				return this.subTypeField ;
			} 
			set { 
				this.subTypeField = value ;
			} 
		} 
	} 

}
