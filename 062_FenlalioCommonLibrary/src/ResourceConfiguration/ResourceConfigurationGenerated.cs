namespace Fenlalio.CommonLibrary.ResourceConfiguration
{
    using System.Xml.Serialization;
    using System.Collections.Generic;
    using System.ComponentModel;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/ResourceModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/ResourceModel", IsNullable=true)]
    public class ActionsElementGenerated {
        
        private System.Collections.Generic.List<UseCreditQueueElement> useCreditQueueField;
        
        private System.Collections.Generic.List<CreditQueueBasedOnAssemblyElement> creditQueueBasedOnAssemblyField;

        private ExecuteAssemblyElement executeAssemblyField;
        
        private System.Collections.Generic.List<MarketElement> marketsField;
        
        private string nameField;
        
        private bool useTeaserField;
        
        private bool useTeaserWhenNoCreditsField;
        
        public ActionsElementGenerated() {
            this.useTeaserField = false;
            this.useTeaserWhenNoCreditsField = false;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("UseCreditQueue")]
        public virtual System.Collections.Generic.List<UseCreditQueueElement> UseCreditQueue {
            get {
                return this.useCreditQueueField;
            }
            set {
                this.useCreditQueueField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("CreditQueueBasedOnAssembly")]
        public virtual System.Collections.Generic.List<CreditQueueBasedOnAssemblyElement> CreditQueueBasedOnAssembly {
            get {
                return this.creditQueueBasedOnAssemblyField;
            }
            set {
                this.creditQueueBasedOnAssemblyField = value;
            }
        }

        public virtual ExecuteAssemblyElement ExecuteAssembly {
            get {
                return this.executeAssemblyField;
            }
            set {
                this.executeAssemblyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Market", IsNullable=false)]
        public virtual System.Collections.Generic.List<MarketElement> Markets {
            get {
                return this.marketsField;
            }
            set {
                this.marketsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual string Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        [System.ComponentModel.DefaultValueAttribute(false)]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual bool UseTeaser {
            get {
                return this.useTeaserField;
            }
            set {
                this.useTeaserField = value;
            }
        }
        
        [System.ComponentModel.DefaultValueAttribute(false)]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual bool UseTeaserWhenNoCredits {
            get {
                return this.useTeaserWhenNoCreditsField;
            }
            set {
                this.useTeaserWhenNoCreditsField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/ResourceModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/ResourceModel", IsNullable=true)]
    public class ActionsElement : ActionsElementGenerated {

        public bool VisibleAction { get; set; }

    }
}
