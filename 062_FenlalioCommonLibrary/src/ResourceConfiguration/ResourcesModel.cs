namespace Fenlalio.CommonLibrary.ResourceConfiguration {
    using System.Xml.Serialization;
    using System.Xml.Schema;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Collections;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/ResourceModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/ResourceModel", IsNullable=false)]
    public enum AlertGroupValueElement {
        
        Available,
        
        Blocked,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/ResourceModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/ResourceModel", IsNullable=false)]
    public enum ApplicatioName {
        
        Community,
        
        Public,
        
        StaticContent,
        
        FenlalioReceiver,
        
        Directory,
        
        PaymentGateway,
        
        Translator,
        
        ManagementConsole,
        
        POT,
        
        Marketplace,
        
        BusinessLine,
        
        PTExternalIntegration,
        
        ContractsManagement,
        
        Guaranting,
        
        FenlalioStore,
        
        EvaluationManagement,
        
        FenlalioERPIntegration,
        
        MDAUnitTests,
        
        EAuctions,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/ResourceModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/ResourceModel", IsNullable=false)]
    public enum ApplicationType {
        
        All,
        
        Marketplace,
        
        BusinessLine,
        
        ContractsManagement,
        
        Community,
        
        Directory,
        
        MDAUnitTests,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/ResourceModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/ResourceModel", IsNullable=false)]
    public enum AreaSideType {
        
        LeftContainer,
        
        RightContainer,
        
        TopContainer,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/ResourceModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/ResourceModel", IsNullable=false)]
    public enum AreaType {
        
        [System.Xml.Serialization.XmlEnumAttribute("Marketplace.Common.WorkArea")]
        MarketplaceCommonWorkArea,
        
        [System.Xml.Serialization.XmlEnumAttribute("Marketplace.Getstarted.GetStarted")]
        MarketplaceGetstartedGetStarted,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/ResourceModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/ResourceModel", IsNullable=false)]
    public enum CountryType {
        
        PT,
        
        ES,
        
        GB,
        
        CZ,
        
        CO,
        
        DE,
        
        MX,
        
        AT,
    }
        
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/ResourceModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/ResourceModel", IsNullable=false)]
    public enum CreditQueuePlafondType {
        
        Limited,
        
        Unlimited,
    }

    public interface IServicesPlatformHelper<T>
    {
        Fenlalio.CommonLibrary.Collections.CustomList<T> ProcedureProfilesForCompanyAsBuyer(string companyCode, string portalCode);
        bool HasAccessToProcedureProfile(string companyCode, string portalCode, string ProcedureProfileCode);
        bool HasAccessToContractNotice(string companyCode, string portalCode, string contractNoticeUniqueIdentifier, out bool canOnlyReadContractNotice, bool viewAsSupplier = false);
        bool HasAccessToContractNoticeBasedOnServices(string companyCode, string portalCode, string countryCode, string regionCode, string marketCode, string procedureProfileName, out bool canOnlyReadContractNotice);
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/ResourceModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/ResourceModel", IsNullable=false)]
    public enum MarketTypeList {
        
        Eco,
        
        GovPt,
        
        GovEs,
        
        GovGb,
        
        GovCo,
        
        Health,
        
        GovCz,
        
        CorporatePT,
        
        CorporateCz,
        
        GovDe,
        
        CorporateMX,
        
        GovAT,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/ResourceModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/ResourceModel", IsNullable=false)]
    public enum PeriodicityNameElement {
        
        Never,
        
        WhenOccurs,
        
        Daily,
        
        Weekly,
        
        Monthly,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/AvailableEvents")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/AvailableEvents", IsNullable=false)]
    public enum PlatformAvailableEvents {
        
        [System.Xml.Serialization.XmlEnumAttribute("Buy Access To Contract Notice")]
        BuyAccessToContractNotice,
        
        [System.Xml.Serialization.XmlEnumAttribute("Submit Reply")]
        SubmitReply,
        
        [System.Xml.Serialization.XmlEnumAttribute("Send Message")]
        SendMessage,
        
        ServiceTests,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/AvailableEvents")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/AvailableEvents", IsNullable=false)]
    public enum ProcedureAvailableEvents {
        
        [System.Xml.Serialization.XmlEnumAttribute("First View")]
        FirstView,
        
        [System.Xml.Serialization.XmlEnumAttribute("Save Dossier")]
        SaveDossier,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/ResourceModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/ResourceModel", IsNullable=false)]
    public enum ProcedureProfileRoleType {
        
        BuyerSide,
        
        SupplierSide,
        
        None,
        
        All,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/ResourceModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/ResourceModel", IsNullable=false)]
    public enum ProcedureProfileScope {
        
        Public,
        
        Restrict,
        
        Private,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/ResourceModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/ResourceModel", IsNullable=false)]
    public enum RecipientsDefinitionValueElement {
        
        Global,
        
        ByInterest,
    }
}
