namespace Fenlalio.CommonLibrary.ApplicationProfileConfiguration
{
    using System.CodeDom.Compiler;
    using System.Xml.Serialization;

    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.modelstudio.example/mdastudio/models/ResourceModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.modelstudio.example/mdastudio/models/ResourceModel", IsNullable = false)]
    [GeneratedCode("Xsd2Code", "3.0.0.25846")]
    public enum AlertGroupValueElement
    {
        Available,
        Blocked
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.modelstudio.example/mdastudio/models/ResourceModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.modelstudio.example/mdastudio/models/ResourceModel", IsNullable = false)]
    [GeneratedCode("Xsd2Code", "3.0.0.25846")]
    public enum ApplicatioName
    {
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
        EAuctions
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.modelstudio.example/mdastudio/models/ResourceModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.modelstudio.example/mdastudio/models/ResourceModel", IsNullable = false)]
    [GeneratedCode("Xsd2Code", "3.0.0.25846")]
    public enum ApplicationType
    {
        All,
        Marketplace,
        BusinessLine,
        ContractsManagement,
        Community,
        Directory,
        MDAUnitTests
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.modelstudio.example/mdastudio/models/ResourceModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.modelstudio.example/mdastudio/models/ResourceModel", IsNullable = false)]
    [GeneratedCode("Xsd2Code", "3.0.0.25846")]
    public enum AreaSideType
    {
        LeftContainer,
        RightContainer,
        TopContainer
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.modelstudio.example/mdastudio/models/ResourceModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.modelstudio.example/mdastudio/models/ResourceModel", IsNullable = false)]
    [GeneratedCode("Xsd2Code", "3.0.0.25846")]
    public enum AreaType
    {
        [XmlEnumAttribute("Marketplace.Common.WorkArea")]
        MarketplaceCommonWorkArea,
        
        [XmlEnumAttribute("Marketplace.Getstarted.GetStarted")]
        MarketplaceGetstartedGetStarted
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.modelstudio.example/mdastudio/models/ResourceModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.modelstudio.example/mdastudio/models/ResourceModel", IsNullable = false)]
    [GeneratedCode("Xsd2Code", "3.0.0.25846")]
    public enum CountryType
    {
        PT,
        ES,
        GB,
        CZ,
        CO,
        DE,
        MX,
        AT
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.modelstudio.example/mdastudio/models/ResourceModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.modelstudio.example/mdastudio/models/ResourceModel", IsNullable = false)]
    [GeneratedCode("Xsd2Code", "3.0.0.25846")]
    public enum CreditQueuePlafondType
    {
        Limited,
        Unlimited
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.modelstudio.example/mdastudio/models/ResourceModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.modelstudio.example/mdastudio/models/ResourceModel", IsNullable = false)]
    [GeneratedCode("Xsd2Code", "3.0.0.25846")]
    public enum MarketTypeList
    {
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
        GovAT
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.modelstudio.example/mdastudio/models/ResourceModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.modelstudio.example/mdastudio/models/ResourceModel", IsNullable = false)]
    [GeneratedCode("Xsd2Code", "3.0.0.25846")]
    public enum PeriodicityNameElement
    {
        Never,
        WhenOccurs,
        Daily,
        Weekly,
        Monthly
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.modelstudio.example/mdastudio/models/AvailableEvents")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.modelstudio.example/mdastudio/models/AvailableEvents", IsNullable = false)]
    [GeneratedCode("Xsd2Code", "3.0.0.25846")]
    public enum PlatformAvailableEvents
    {
        [XmlEnumAttribute("Buy Access To Contract Notice")]
        BuyAccessToContractNotice,
        
        [XmlEnumAttribute("Submit Reply")]
        SubmitReply,
        
        [XmlEnumAttribute("Send Message")]
        SendMessage,
        
        ServiceTests
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.modelstudio.example/mdastudio/models/AvailableEvents")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.modelstudio.example/mdastudio/models/AvailableEvents", IsNullable = false)]
    [GeneratedCode("Xsd2Code", "3.0.0.25846")]
    public enum ProcedureAvailableEvents
    {
        [XmlEnumAttribute("First View")]
        FirstView,
        
        [XmlEnumAttribute("Save Dossier")]
        SaveDossier
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.modelstudio.example/mdastudio/models/ResourceModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.modelstudio.example/mdastudio/models/ResourceModel", IsNullable = false)]
    [GeneratedCode("Xsd2Code", "3.0.0.25846")]
    public enum ProcedureProfileRoleType
    {
        BuyerSide,
        SupplierSide,
        None,
        All
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.modelstudio.example/mdastudio/models/ResourceModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.modelstudio.example/mdastudio/models/ResourceModel", IsNullable = false)]
    [GeneratedCode("Xsd2Code", "3.0.0.25846")]
    public enum ProcedureProfileScope
    {
        Public,
        Restrict,
        Private
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.modelstudio.example/mdastudio/models/ResourceModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.modelstudio.example/mdastudio/models/ResourceModel", IsNullable = false)]
    [GeneratedCode("Xsd2Code", "3.0.0.25846")]
    public enum RecipientsDefinitionValueElement
    {
        Global,
        ByInterest
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.modelstudio.example/mdastudio/models/ResourceModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.modelstudio.example/mdastudio/models/ResourceModel", IsNullable = false)]
    [GeneratedCode("Xsd2Code", "3.0.0.25846")]
    public enum RegionType
    {
        ES111,
        ES112,
        ES113,
        ES114,
        ES120,
        ES130,
        ES211,
        ES212,
        ES213,
        ES220,
        ES230,
        ES241,
        ES242,
        ES243,
        ES300,
        ES411,
        ES412,
        ES413,
        ES414,
        ES415,
        ES416,
        ES417,
        ES418,
        ES419,
        ES421,
        ES422,
        ES423,
        ES424,
        ES425,
        ES431,
        ES432,
        ES511,
        ES512,
        ES513,
        ES514,
        ES521,
        ES522,
        ES523,
        ES531,
        ES532,
        ES533,
        ES611,
        ES612,
        ES613,
        ES614,
        ES615,
        ES616,
        ES617,
        ES618,
        ES620,
        ES630,
        ES640,
        ES703,
        ES704,
        ES705,
        ES706,
        ES707,
        ES708,
        ES709,
        ESZZZ,
        PT111,
        PT112,
        PT113,
        PT114,
        PT115,
        PT116,
        PT117,
        PT118,
        PT150,
        PT161,
        PT162,
        PT163,
        PT164,
        PT165,
        PT166,
        PT167,
        PT168,
        PT169,
        PT16A,
        PT16B,
        PT16C,
        PT171,
        PT172,
        PT181,
        PT182,
        PT183,
        PT184,
        PT185,
        PT200,
        PT300,
        PTZZZ,
        UKC11,
        UKC12,
        UKC13,
        UKC14,
        UKC21,
        UKC22,
        UKC23,
        UKD11,
        UKD12,
        UKD21,
        UKD22,
        UKD31,
        UKD32,
        UKD41,
        UKD42,
        UKD43,
        UKD51,
        UKD52,
        UKD53,
        UKD54,
        UKE11,
        UKE12,
        UKE13,
        UKE21,
        UKE22,
        UKE31,
        UKE32,
        UKE41,
        UKE42,
        UKE43,
        UKF11,
        UKF12,
        UKF13,
        UKF14,
        UKF15,
        UKF16,
        UKF21,
        UKF22,
        UKF23,
        UKF30,
        UKG11,
        UKG12,
        UKG13,
        UKG21,
        UKG22,
        UKG23,
        UKG24,
        UKG31,
        UKG32,
        UKG33,
        UKG34,
        UKG35,
        UKH11,
        UKH12,
        UKH13,
        UKH14,
        UKH21,
        UKH22,
        UKH23,
        UKH31,
        UKH32,
        UKH33,
        UKI11,
        UKI12,
        UKI21,
        UKI22,
        UKI23,
        UKJ11,
        UKJ12,
        UKJ13,
        UKJ14,
        UKJ21,
        UKJ22,
        UKJ23,
        UKJ24,
        UKJ31,
        UKJ32,
        UKJ33,
        UKJ34,
        UKJ41,
        UKJ42,
        UKK11,
        UKK12,
        UKK13,
        UKK14,
        UKK15,
        UKK21,
        UKK22,
        UKK23,
        UKK30,
        UKK41,
        UKK42,
        UKK43,
        UKL11,
        UKL12,
        UKL13,
        UKL14,
        UKL15,
        UKL16,
        UKL17,
        UKL18,
        UKL21,
        UKL22,
        UKL23,
        UKL24,
        UKM21,
        UKM22,
        UKM23,
        UKM24,
        UKM25,
        UKM26,
        UKM27,
        UKM28,
        UKM31,
        UKM32,
        UKM33,
        UKM34,
        UKM35,
        UKM36,
        UKM37,
        UKM38,
        UKM50,
        UKM61,
        UKM62,
        UKM63,
        UKM64,
        UKM65,
        UKM66,
        UKN01,
        UKN02,
        UKN03,
        UKN04,
        UKN05,
        UKZZZ
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.modelstudio.example/mdastudio/models/ResourceModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.modelstudio.example/mdastudio/models/ResourceModel", IsNullable = false)]
    [GeneratedCode("Xsd2Code", "3.0.0.25846")]
    public enum ResourceType
    {
        None,
        Service,
        SoldAppart
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.modelstudio.example/mdastudio/models/ResourceModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.modelstudio.example/mdastudio/models/ResourceModel", IsNullable = false)]
    [GeneratedCode("Xsd2Code", "3.0.0.25846")]
    public enum ServiceType
    {
        Private,
        Public,
        None
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.modelstudio.example/mdastudio/models/ResourceModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.modelstudio.example/mdastudio/models/ResourceModel", IsNullable = false)]
    [GeneratedCode("Xsd2Code", "3.0.0.25846")]
    public enum StepType
    {
        Before,
        After
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.modelstudio.example/mdastudio/models/ResourceModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.modelstudio.example/mdastudio/models/ResourceModel", IsNullable = false)]
    [GeneratedCode("Xsd2Code", "3.0.0.25846")]
    public enum SupplierIconType
    {
        None,
        Universal,
        Premium
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.modelstudio.example/mdastudio/models/ResourceModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.modelstudio.example/mdastudio/models/ResourceModel", IsNullable = false)]
    [GeneratedCode("Xsd2Code", "3.0.0.25846")]
    public enum WidgetType
    {
        AskForARecommendation,
        AssociateCompany,
        Barometer,
        Calendar,
        CompanyMembershipRequest,
        ContentZone,
        DayTips,
        FeedbackLinksContainer,
        HIW,
        HomePageAlerts,
        MoviesDisplay,
        OpportunitiesSearch,
        PendingActivities,
        ReceivedMessages,
        RecentLeads,
        RecentOpportunities,
        RecentProcedures
    }
}
