using System.Collections.Generic;

namespace Fenlalio.CommonLibrary.ResourceConfiguration
{

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/ResourceModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/ResourceModel", IsNullable=true)]
    public class ElementsCollectionGenerated
    {

        private System.Collections.Generic.List<ElementsElement> excludeElementsField;

        private System.Collections.Generic.List<ElementsElement> includeElementsField;

        [System.Xml.Serialization.XmlArrayItemAttribute("Element", IsNullable = false)]
        public virtual System.Collections.Generic.List<ElementsElement> ExcludeElements
        {
            get
            {
                return this.excludeElementsField;
            }
            set
            {
                this.excludeElementsField = value;
            }
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("Element", IsNullable = false)]
        public virtual System.Collections.Generic.List<ElementsElement> IncludeElements
        {
            get
            {
                return this.includeElementsField;
            }
            set
            {
                this.includeElementsField = value;
            }
        }
    }
}
