/*You should not modify any part of this code because it can be changed at any time.*/
using System.Xml.Serialization;
using System.CodeDom.Compiler;
namespace Fenlalio.Receiver.Entities
{
    [System.Xml.Serialization.XmlRoot(Namespace="http://www.fenlalio.example/alnedex/entities", IsNullable=false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlType(Namespace="http://www.fenlalio.example/alnedex/entities")]
    public enum EntitiesToIndexList {
        
        [System.Xml.Serialization.XmlEnumAttribute("RecognizedCertificate")]
        RecognizedCertificate,
    }
    
    [System.Xml.Serialization.XmlRoot(Namespace="http://www.fenlalio.example/alnedex/entities", IsNullable=false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlType(Namespace="http://www.fenlalio.example/alnedex/entities")]
    public enum EntitiesToIndexListShowInGlobal {
        
        Dummy,
    }
    
    [System.Xml.Serialization.XmlRoot(Namespace="http://www.fenlalio.example/alnedex/entities", IsNullable=false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlType(Namespace="http://www.fenlalio.example/alnedex/entities")]
    public enum EntitiesToIndexListShowInManagement {
        
        [System.Xml.Serialization.XmlEnumAttribute("RecognizedCertificate")]
        RecognizedCertificate,
    }
}
