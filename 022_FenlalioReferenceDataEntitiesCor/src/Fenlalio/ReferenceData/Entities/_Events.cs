using System;
using System.Xml;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.Entities;

namespace Fenlalio.ReferenceData.Entities
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlType(Namespace = "http://www.fenlalio.pt/alnedex/entities")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.fenlalio.pt/alnedex/entities", IsNullable = false)]
    public enum EntitiesToIndexListShowInManagement
    {

        Dummy,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlType(Namespace = "http://www.fenlalio.pt/alnedex/entities")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.fenlalio.pt/alnedex/entities", IsNullable = false)]
    public enum EntitiesToIndexList
    {

        Dummy,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlType(Namespace = "http://www.fenlalio.pt/alnedex/entities")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.fenlalio.pt/alnedex/entities", IsNullable = false)]
    public enum EntitiesToIndexListShowInGlobal
    {

        Dummy,
    }
}
