namespace Fenlalio.CommonLibrary.ResourceConfiguration
{
    using System.CodeDom.Compiler;
    using System.Xml.Serialization;
    using System.Collections.Generic;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/ResourceModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/ResourceModel", IsNullable=true)]
    public class ProcedureProfileElementGenerated : object {
        
        private System.Collections.Generic.List<UseCreditQueueElement> useCreditQueueField;

        private string nameField;

        private ProcedureProfileRoleType roleField;

        private bool roleFieldSpecified;

        private string imageSourceField;

        private string descriptionField;

        private string fallbackLabelField;

        private ProcedureProfileScope scopeField;

        private bool scopeFieldSpecified;
        
        private bool procedureCreationDisabledField;
        
        /// <remarks/>
        public ProcedureProfileElementGenerated() {
            this.procedureCreationDisabledField = false;
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("UseCreditQueue")]
        public virtual System.Collections.Generic.List<UseCreditQueueElement> UseCreditQueue {
            get {
                return this.useCreditQueueField;
            }
            set {
                this.useCreditQueueField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual string Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual ProcedureProfileRoleType Role {
            get {
                return this.roleField;
            }
            set {
                this.roleField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public virtual bool RoleSpecified {
            get {
                return this.roleFieldSpecified;
            }
            set {
                this.roleFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual string ImageSource {
            get {
                return this.imageSourceField;
            }
            set {
                this.imageSourceField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual string Description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual string FallbackLabel {
            get {
                return this.fallbackLabelField;
            }
            set {
                this.fallbackLabelField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual ProcedureProfileScope Scope {
            get {
                return this.scopeField;
            }
            set {
                this.scopeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public virtual bool ScopeSpecified {
            get {
                return this.scopeFieldSpecified;
            }
            set {
                this.scopeFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public virtual bool ProcedureCreationDisabled {
            get {
                return this.procedureCreationDisabledField;
            }
            set {
                this.procedureCreationDisabledField = value;
            }
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/ResourceModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/ResourceModel", IsNullable=true)]
    [GeneratedCode("Xsd2Code", "3.0.0.25846")]
    public class ProcedureProfileElement : ProcedureProfileElementGenerated
    {
    }
}
