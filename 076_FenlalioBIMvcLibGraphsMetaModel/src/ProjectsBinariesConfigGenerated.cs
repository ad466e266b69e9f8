namespace Fenlalio.BI.MvcLib.Graphs.MetaModel
{
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/configurationManagementModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/configurationManagementModel", IsNullable=true)]
    public class ProjectsBinariesConfigGenerated {
        
        private FolderDeployMethodChoice deployMethodField;
        
        private bool enabledField;
        
        public virtual FolderDeployMethodChoice DeployMethod {
            get {
                return this.deployMethodField;
            }
            set {
                this.deployMethodField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual bool Enabled {
            get {
                return this.enabledField;
            }
            set {
                this.enabledField = value;
            }
        }
    }
}
