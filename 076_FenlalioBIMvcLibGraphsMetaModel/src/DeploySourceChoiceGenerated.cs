namespace Fenlalio.BI.MvcLib.Graphs.MetaModel
{
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/configurationManagementModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/configurationManagementModel", IsNullable=true)]
    public class DeploySourceChoiceGenerated {
        
        private object itemField;
        
        [System.Xml.Serialization.XmlElementAttribute("Project", typeof(ProjectReferenceDeploySource))]
        [System.Xml.Serialization.XmlElementAttribute("Jar", typeof(JarDeploySource))]
        [System.Xml.Serialization.XmlElementAttribute("File", typeof(FileDeploySource))]
        [System.Xml.Serialization.XmlElementAttribute("Folder", typeof(FolderDeploySource))]
        public virtual object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
    }
}
