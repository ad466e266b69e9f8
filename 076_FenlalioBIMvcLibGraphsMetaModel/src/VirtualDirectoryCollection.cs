namespace Fenlalio.BI.MvcLib.Graphs.MetaModel
{
    using System.Xml.Serialization;
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/configurationManagementModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/configurationManagementModel", IsNullable=true)]
    public partial class VirtualDirectoryCollectionGenerated
    {
        
        private System.Collections.Generic.List<VirtualDirectory> virtualDirectoryField;
        
        [System.Xml.Serialization.XmlElementAttribute("VirtualDirectory")]
        public virtual System.Collections.Generic.List<VirtualDirectory> VirtualDirectory
        {
            get
            {
                return this.virtualDirectoryField;
            }
            set
            {
                this.virtualDirectoryField = value;
            }
        }
    }
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/configurationManagementModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/configurationManagementModel", IsNullable=true)]
    public partial class VirtualDirectoryCollection : VirtualDirectoryCollectionGenerated
    {
    }
}
