using System.CodeDom.Compiler;
using System.Xml.Serialization;

namespace Fenlalio.Translator.Entities {
    [GeneratedCode("Xsd2Code", "3.0.0.25846")]
    [XmlTypeAttribute(Namespace="http://www.entities.example/alnedex/entities")]
    [XmlRootAttribute(Namespace="http://www.entities.example/alnedex/entities", IsNullable=false)]
    public enum EntitiesToIndexListShowInManagement {
        
        /// <remarks/>
        Language,
        
        /// <remarks/>
        SentenceGroup,
        
        /// <remarks/>
        HorizontalLanguage,
        
        /// <remarks/>
        Sentence,
    }

}
