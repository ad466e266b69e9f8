namespace Fenlalio.BI.ModelDefinition.JobMetaModel {
    using System.Xml.Serialization;
    using System.Collections.Generic;
    using System.Windows.Forms;
    using Fenlalio.BI.Helpers;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.modelstudio.example/mdastudio/models/JobModel")]
    public class StepsGenerated {
        
        private List<RunETLPackage> runETLPackageField;
        private List<ProcessOLAPDatabase> processOLAPDatabaseField;
        
        [System.Xml.Serialization.XmlElementAttribute("RunETLPackage")]
        public virtual List<RunETLPackage> RunETLPackage {
            get {
                return this.runETLPackageField;
            }
            set {
                this.runETLPackageField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ProcessOLAPDatabase")]
        public virtual List<ProcessOLAPDatabase> ProcessOLAPDatabase {
            get {
                return this.processOLAPDatabaseField;
            }
            set {
                this.processOLAPDatabaseField = value;
            }
        }
    }
}
