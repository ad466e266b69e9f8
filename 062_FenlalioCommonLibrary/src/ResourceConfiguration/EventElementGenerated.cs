using System.Collections.Generic;

namespace Fenlalio.CommonLibrary.ResourceConfiguration
{

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.modelstudio.example/mdastudio/models/ResourceModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.modelstudio.example/mdastudio/models/ResourceModel", IsNullable = true)]
    public class EventElementGenerated
    {

        private System.Collections.Generic.List<UseCreditQueueElement> useCreditQueueField;

        private PlatformAvailableEvents nameField;

        private bool nameFieldSpecified;

        [System.Xml.Serialization.XmlElementAttribute("UseCreditQueue")]
        public virtual System.Collections.Generic.List<UseCreditQueueElement> UseCreditQueue
        {
            get
            {
                return this.useCreditQueueField;
            }
            set
            {
                this.useCreditQueueField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual PlatformAvailableEvents Name
        {
            get
            {
                return this.nameField;
            }
            set
            {
                this.nameField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public virtual bool NameSpecified
        {
            get
            {
                return this.nameFieldSpecified;
            }
            set
            {
                this.nameFieldSpecified = value;
            }
        }
    }
}
