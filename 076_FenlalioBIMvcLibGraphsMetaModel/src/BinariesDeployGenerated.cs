namespace Fenlalio.BI.MvcLib.Graphs.MetaModel
{
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/configurationManagementModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/configurationManagementModel", IsNullable=true)]
    public class BinariesDeployGenerated {
        
        private LibrariesBinariesConfig librariesField;
        
        private ProjectsBinariesConfig projectsField;
        
        private bool useBuildIDField;
        
        public virtual LibrariesBinariesConfig Libraries {
            get {
                return this.librariesField;
            }
            set {
                this.librariesField = value;
            }
        }
        
        public virtual ProjectsBinariesConfig Projects {
            get {
                return this.projectsField;
            }
            set {
                this.projectsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual bool UseBuildID {
            get {
                return this.useBuildIDField;
            }
            set {
                this.useBuildIDField = value;
            }
        }
    }
}
