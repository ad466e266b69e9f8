namespace Fenlalio.BI.ModelDefinition.CubeMetaModel {
    using System.Xml.Serialization;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/DataMartModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/DataMartModel", IsNullable=false)]
    public enum SystemDimension {
        
        Time,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/DataMartModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/DataMartModel", IsNullable=false)]
    public enum FrequencyEnum {
        
        Daily,
        
        Weekly,
        
        Monthly,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/DataMartModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/DataMartModel", IsNullable=false)]
    public enum DailyFrequencyEnum {
        
        [System.Xml.Serialization.XmlEnumAttribute("second(s)")]
        seconds,
        
        [System.Xml.Serialization.XmlEnumAttribute("minute(s)")]
        minutes,
        
        [System.Xml.Serialization.XmlEnumAttribute("hour(s)")]
        hours,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/DataMartModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/DataMartModel", IsNullable=false)]
    public enum RelationshipType {
        
        Regular,
        
        Fact,
        
        Referenced,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/DataMartModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/DataMartModel", IsNullable=false)]
    public enum OperationType {
        Sum,
        
        [System.Xml.Serialization.XmlEnumAttribute("Count of rows")]
        Countofrows,
        
        [System.Xml.Serialization.XmlEnumAttribute("Count of non empty values")]
        Countofnonemptyvalues,
        Minimun,
        Maximun,
        
        [System.Xml.Serialization.XmlEnumAttribute("Distinct count")]
        Distinctcount,
        
        [System.Xml.Serialization.XmlEnumAttribute("First value")]
        Firstvalue,
        
        [System.Xml.Serialization.XmlEnumAttribute("Last value")]
        Lastvalue,
        
        [System.Xml.Serialization.XmlEnumAttribute("First non-empty value")]
        Firstnonemptyvalue,
        
        [System.Xml.Serialization.XmlEnumAttribute("Last non-empty value")]
        Lastnonemptyvalue,
    }
}
