namespace Fenlalio.BI.MvcLib.Graphs.MetaModel
{
    using System.Xml.Serialization;
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/configurationManagementModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/configurationManagementModel", IsNullable=true)]
    public partial class YAJSWDeployMethodArgumentCollectionGenerated
    {
        
        private System.Collections.Generic.List<YAJSWDeployMethodArgument> argField;
        
        [System.Xml.Serialization.XmlElementAttribute("Arg")]
        public virtual System.Collections.Generic.List<YAJSWDeployMethodArgument> Arg
        {
            get
            {
                return this.argField;
            }
            set
            {
                this.argField = value;
            }
        }
    }
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/configurationManagementModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/configurationManagementModel", IsNullable=true)]
    public partial class YAJSWDeployMethodArgumentCollection : YAJSWDeployMethodArgumentCollectionGenerated
    {
    }
}
