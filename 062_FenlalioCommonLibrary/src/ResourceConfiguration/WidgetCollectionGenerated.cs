using System.Collections.Generic;
using System.Xml.Serialization;

namespace Fenlalio.CommonLibrary.ResourceConfiguration
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.modelstudio.example/mdastudio/models/ResourceModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.modelstudio.example/mdastudio/models/ResourceModel", IsNullable = true)]
    public class WidgetCollectionGenerated
    {
        private List<WidgetElement> widgetField;

        [System.Xml.Serialization.XmlElementAttribute("Widget")]
        public virtual List<WidgetElement> Widget {
            get {
                return this.widgetField;
            }
            set {
                this.widgetField = value;
            }
        }
    }
}
