namespace Fenlalio.CommonLibrary.DefaultServices {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/DefaultServicesSchema")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/DefaultServicesSchema", IsNullable=false)]
    public enum CountryCodeType {
        
        Any,
        
        PT,
        
        ES,
        
        UK,
        
        CZ,
        
        MX,
        
        AT,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/DefaultServicesSchema")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/DefaultServicesSchema", IsNullable=false)]
    public enum MarketCodeType {
        
        Any,
        
        Eco,
        
        GovPt,
        
        GovEs,
        
        Health,
        
        GovCz,
        
        GovAT,
        
        CorporatePT,
        
        CorporateCz,
        
        CorporateMX,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/DefaultServicesSchema")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/DefaultServicesSchema", IsNullable=false)]
    public enum WantToDoType {
        
        Any,
        
        Buy,
        
        Sell,
        
        BuySell,
    }
}
