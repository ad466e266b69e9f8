using System;
using System.Xml.Serialization;
using System.ComponentModel;

namespace Fenlalio.BI.MvcLib.Graphs.MetaModel 
{ 
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(ProjectReference))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(ServiceReference))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(LibraryReference))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(ProjectReferenceDeploySource))]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/configurationManagementModel")]
	[System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/configurationManagementModel", IsNullable=true)]
	public partial class ReferenceGenerated
	{ 
		private  CSharpProjectItemSource sourceField ; 
		private  string nameField ; 
		private  string specificVersionField ; 
		private  string publicKeyTokenField ; 
		private  string versionField ; 
		public ReferenceGenerated()
		{ 
			this.sourceField = CSharpProjectItemSource.Gen;
			this.specificVersionField = "false";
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
		public virtual string Name{
			get { 
				return this.nameField ;
			} 
			set { 
				this.nameField = value ;
			} 
		} 

		[System.Xml.Serialization.XmlAttributeAttribute ()]
		[DefaultValueAttribute("false")]
		public virtual string SpecificVersion{
			get { 
				return this.specificVersionField ;
			} 
			set { 
				this.specificVersionField = value ;
			} 
		} 

		[System.Xml.Serialization.XmlAttributeAttribute ()]
		public virtual string PublicKeyToken{
			get { 
				return this.publicKeyTokenField ;
			} 
			set { 
				this.publicKeyTokenField = value ;
			} 
		} 

		[System.Xml.Serialization.XmlAttributeAttribute ()]
		public virtual string Version{
			get { 
				return this.versionField ;
			} 
			set { 
				this.versionField = value ;
			} 
		} 
	} 

}
