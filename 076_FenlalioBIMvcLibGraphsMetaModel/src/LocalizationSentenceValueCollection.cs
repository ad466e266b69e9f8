using System.Xml.Serialization;

namespace Fenlalio.BI.MvcLib.Graphs.MetaModel
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/common")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/common", IsNullable=true)]
    public class LocalizationSentenceValueCollectionGenerated
    {
        
        private System.Collections.Generic.List<LocalizationSentenceValue> valueField;
        
        [System.Xml.Serialization.XmlElementAttribute("Value")]
        public virtual System.Collections.Generic.List<LocalizationSentenceValue> Value
        {
            get
            {
                return this.valueField;
            }
            set
            {
                this.valueField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/common")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/common", IsNullable=true)]
    public class LocalizationSentenceValueCollection : LocalizationSentenceValueCollectionGenerated {
    }
}
