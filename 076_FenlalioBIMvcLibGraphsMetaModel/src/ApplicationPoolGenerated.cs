namespace Fenlalio.BI.MvcLib.Graphs.MetaModel
{
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/configurationManagementModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/configurationManagementModel", IsNullable=true)]
    public class ApplicationPoolGenerated : EnvironmentObject {
		
        private ProcessModel processModelField;
		
        private FrameworkEnum frameworkVersionField;
		
        private PipelineModeEnum managedPipelineModeField;
		
        private int idleTimeOutField;
		
        private bool idleTimeOutFieldSpecified;
		
        private IdentityType identityTypeField;
		
        private bool identityTypeFieldSpecified;
		
        public virtual ProcessModel ProcessModel {
            get {
                return this.processModelField;
            }
            set {
                this.processModelField = value;
            }
        }
		
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual FrameworkEnum FrameworkVersion {
            get {
                return this.frameworkVersionField;
            }
            set {
                this.frameworkVersionField = value;
            }
        }
		
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual PipelineModeEnum ManagedPipelineMode {
            get {
                return this.managedPipelineModeField;
            }
            set {
                this.managedPipelineModeField = value;
            }
        }
		
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual int IdleTimeOut {
            get {
                return this.idleTimeOutField;
            }
            set {
                this.idleTimeOutField = value;
            }
        }
		
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public virtual bool IdleTimeOutSpecified {
            get {
                return this.idleTimeOutFieldSpecified;
            }
            set {
                this.idleTimeOutFieldSpecified = value;
            }
        }
		
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual IdentityType IdentityType {
            get {
                return this.identityTypeField;
            }
            set {
                this.identityTypeField = value;
            }
        }
		
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public virtual bool IdentityTypeSpecified {
            get {
                return this.identityTypeFieldSpecified;
            }
            set {
                this.identityTypeFieldSpecified = value;
            }
        }
    }
}
