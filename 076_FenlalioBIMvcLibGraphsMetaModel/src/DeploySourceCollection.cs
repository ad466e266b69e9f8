namespace Fenlalio.BI.MvcLib.Graphs.MetaModel
{
    using System.Xml.Serialization;
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/configurationManagementModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/configurationManagementModel", IsNullable=true)]
    public partial class DeploySourceCollectionGenerated
    {
        
        private System.Collections.Generic.List<object> itemsField;
        
        [System.Xml.Serialization.XmlElementAttribute("Actions", typeof(ActionsCollection))]
        [System.Xml.Serialization.XmlElementAttribute("File", typeof(FileDeploySource))]
        [System.Xml.Serialization.XmlElementAttribute("Folder", typeof(FolderDeploySource))]
        [System.Xml.Serialization.XmlElementAttribute("Jar", typeof(JarDeploySource))]
        [System.Xml.Serialization.XmlElementAttribute("Project", typeof(ProjectReferenceDeploySource))]
        public virtual System.Collections.Generic.List<object> Items
        {
            get
            {
                return this.itemsField;
            }
            set
            {
                this.itemsField = value;
            }
        }
    }
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/configurationManagementModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/configurationManagementModel", IsNullable=true)]
    public partial class DeploySourceCollection : DeploySourceCollectionGenerated
    {
    }
}
