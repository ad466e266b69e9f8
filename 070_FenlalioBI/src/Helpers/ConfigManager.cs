using System;
using System.CodeDom.Compiler;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Serialization;

namespace Fenlalio.BI.Helpers
{
    [GeneratedCode("System.Xml", "4.0.30319.233")]
    [Serializable]
    [XmlType(Namespace = "http://www.modelstudio.example/mdastudio/models/ConfigurationModel")]
    public enum EnvironmentType
    {
        Database,
        ReportingServices,
        Application
    }

    [GeneratedCode("System.Xml", "4.0.30319.233")]
    [Serializable]
    [XmlType(Namespace = "http://www.modelstudio.example/mdastudio/models/ConfigurationModel")]
    public enum ReportStatusAs
    {
        Success,
        Warning,
        Error
    }

    [GeneratedCode("System.Xml", "4.0.30319.233")]
    [Serializable]
    [XmlType(Namespace = "http://www.modelstudio.example/mdastudio/models/ConfigurationModel")]
    public enum TypeOfError
    {
        BackEnd,
        FrontEnd
    }
}
