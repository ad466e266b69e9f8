using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;

namespace Fenlalio.BI.MvcLib.Graphs.MetaModel
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/configurationManagementModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/configurationManagementModel", IsNullable=true)]
    public class WindowsServiceGenerated : EnvironmentHostObject {
        
        private List<Reference> dependenciesField;
        
        private WindowsServiceDeployMethodChoice deployMethodField;
        
        private string pathField;
        
        private bool shouldStartField;
        
        private string userNameField;

        private string passwordField;
        
        private bool copyBinField;

        public WindowsServiceGenerated()
        {
            this.shouldStartField = true;
            this.copyBinField = false;
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Project", typeof(ProjectReference), IsNullable=false)]
        [System.Xml.Serialization.XmlArrayItemAttribute("Library", typeof(LibraryReference), IsNullable=false)]
        public virtual List<Reference> Dependencies {
            get {
                return this.dependenciesField;
            }
            set {
                this.dependenciesField = value;
            }
        }
        
        public virtual WindowsServiceDeployMethodChoice DeployMethod {
            get {
                return this.deployMethodField;
            }
            set {
                this.deployMethodField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual string Path {
            get {
                return this.pathField;
            }
            set {
                this.pathField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(true)]
        public virtual bool ShouldStart {
            get {
                return this.shouldStartField;
            }
            set {
                this.shouldStartField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual string UserName {
            get {
                return this.userNameField;
            }
            set {
                this.userNameField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual string Password {
            get {
                return this.passwordField;
            }
            set {
                this.passwordField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public virtual bool CopyBin {
            get {
                return this.copyBinField;
            }
            set {
                this.copyBinField = value;
            }
        }
    }
}
