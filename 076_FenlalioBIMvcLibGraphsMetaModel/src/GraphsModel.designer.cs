namespace Fenlalio.BI.MvcLib.Graphs.MetaModel {
    using System;
    using System.Xml.Serialization;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/expressionsModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/expressionsModel", IsNullable=false)]
    public enum BTContextProperty {
        
        ClientApplicationName,
        
        ClientApplicationDateTime,
        
        LoginUserRole,
        
        ResponsibleUser,
        
        RepresentativeUser,
        
        UniqueId,
        
        CompanyCode,
        
        ProcessCode,
        
        RemoteHostAddress,
        
        FrontEndAddress,
        
        SessionId,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/common")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/common", IsNullable=false)]
    public enum BusinessObjectModes {
        
        Persistable,
        
        PersistableToBusinessItem,
        
        NonPersistable,
        
        QueryResult,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/common")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/common", IsNullable=false)]
    public enum GlobalSentenceSettingsMode {
        
        Full,
        
        Codes,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/graphsModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/graphsModel", IsNullable=false)]
    public enum AxePosition {
        
        Left,
        
        Right,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/graphsModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/graphsModel", IsNullable=false)]
    public enum FilterDefaultValue {
        
        FirstOfList,
        
        LastOfList,
        
        AbsoluteValue,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/graphsModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/graphsModel", IsNullable=false)]
    public enum ParameterType {
        
        Date,
        
        String,
        
        Lookup,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/expressionsModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/expressionsModel", IsNullable=false)]
    public enum CommonSettingsProperty {
        
        ApplicationName,
        
        CurrentReleaseName,
        
        InPublicSite,
        
        MarketPlaceDefault,
        
        MarketPlaceName,
        
        PortalCode,
        
        SystemCompanyCode,
        
        SystemUserCode,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/expressionsModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/expressionsModel", IsNullable=false)]
    public enum DataMaskType {
        
        SHORT,
        
        INTEGER,
        
        LONG,
        
        FLOAT,
        
        DOUBLE,
        
        DECIMAL,
        
        CURRENCY,
        
        DATE,
        
        TIME,
        
        DATETIME,
        
        PHONE_NUMBER,
        
        PCI,
        
        SGRPCI,
        
        VALIDXMLTEXT,
        
        WITHOUTSPECIALCHARS,
        
        ALPHANUMERIC,
        
        NUMERIC,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/expressionsModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/expressionsModel", IsNullable=false)]
    public enum NumberDataMask {
        
        SHORT,
        
        INTEGER,
        
        LONG,
        
        FLOAT,
        
        DOUBLE,
        
        DECIMAL,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/expressionsModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/expressionsModel", IsNullable=false)]
    public enum ReferenceDataType {
        
        CommercialTerm,
        
        Location,
        
        Culture,
        
        Category,
        
        Currency,
        
        Language,
        
        TimeZone,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/expressionsModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/expressionsModel", IsNullable=false)]
    public enum RequiredAdministrativeModes {
        
        None,
        
        Roles,
        
        Advanced,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/configurationManagementModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/configurationManagementModel", IsNullable=false)]
    public enum ApplicationsToProcessMode {
        
        AllInSourceMode,
        
        All,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/configurationManagementModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/configurationManagementModel", IsNullable=false)]
    public enum CSharpProjectCopyToOutputOption {
        
        DontCopy,
        
        CopyAlways,
        
        CopyIfNewer,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/configurationManagementModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/configurationManagementModel", IsNullable=false)]
    public enum CSharpProjectFileBuildAction {
        
        None,
        
        Content,
        
        Compile,
        
        EmbeddedResource,
        
        WCFMetadata,
        
        WCFMetadataStorage,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/configurationManagementModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/configurationManagementModel", IsNullable=false)]
    public enum CSharpProjectItemSource {
        
        Gen,
        
        Ext,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/configurationManagementModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/configurationManagementModel", IsNullable=false)]
    public enum CSharpProjectOutputType {
        
        ClassLibrary,
        
        Executable,
        
        WindowsForms,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/configurationManagementModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/configurationManagementModel", IsNullable=false)]
    public enum ContextEnum {
        
        UserAccount,
        
        ServiceAccount,
        
        ComputerAccount,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/configurationManagementModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/configurationManagementModel", IsNullable=false)]
    public enum EnvironmentSource {
        
        WorkDirectory,
        
        DeployPackage,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/configurationManagementModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/configurationManagementModel", IsNullable=false)]
    public enum FrameworkEnum {
        
        NoManagedCode,
        
        [System.Xml.Serialization.XmlEnumAttribute("v1.1")]
        v11,
        
        [System.Xml.Serialization.XmlEnumAttribute("v2.0")]
        v20,
        
        [System.Xml.Serialization.XmlEnumAttribute("v4.0")]
        v40,
        
        [System.Xml.Serialization.XmlEnumAttribute("v4.7")]
        v47,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/configurationManagementModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/configurationManagementModel", IsNullable=false)]
    public enum IdentityType {
        
        LocalService,
        
        LocalSystem,
        
        NetworkService,
        
        SpecificUser,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/configurationManagementModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/configurationManagementModel", IsNullable=false)]
    public enum Layer {
        
        None,
        
        Persistence,
        
        BackEnd,
        
        FrontEnd,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/configurationManagementModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/configurationManagementModel", IsNullable=false)]
    public enum LayerEnum {
        
        FrontEnd,
        
        BackEnd,
        
        Both,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/configurationManagementModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/configurationManagementModel", IsNullable=false)]
    public enum M2TTransformerName {
        
        Database,
        
        Entity,
        
        Interface,
        
        EntityHelper,
        
        EntityRepository,
        
        EntitiesXsd,
        
        BusinessTransactions,
        
        DataContract,
        
        ServiceContract,
        
        DataContractsAdapter,
        
        ServiceImplementation,
        
        ServiceAdapter,
        
        ServiceHost,
        
        ServiceClient,
        
        MVCHelper,
        
        MVCModels,
        
        MVCInterfaceModels,
        
        MVCLovModels,
        
        MVCControllers,
        
        MVCRDIControllers,
        
        MVCViewCSharp,
        
        MVCViewAspx,
        
        MVCAreaWebConfig,
        
        MVCRDIViewAspx,
        
        MVCModelsAdapter,
        
        CM_MS_Build,
        
        CMMApplicationsToHTMLDocumentionTransformer,
        
        CM_NANT_BuildTargets,
        
        CM_NANT_DatabaseTargets,
        
        CM_NANT_DeployTargets,
        
        CM_NANT_IISTargets,
        
        DatabaseSchemaProjectToBuildMarkerFileTransformer,
        
        DatabaseLoaderProjectToBuildMarkerFileTransformer,
        
        MDACSharpReleaseToServicesEnvRideEndpointsFileTransformer,
        
        PropertiesFileTransformer,
        
        MVCViewModelToCSharpTransformer,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://codemadesimple.codeplex.com/propertiesManagement")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://codemadesimple.codeplex.com/propertiesManagement", IsNullable=false)]
    public enum OverrideFileMode {
        
        AppendProperties,
        
        RemoveExistingProperties,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/configurationManagementModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/configurationManagementModel", IsNullable=false)]
    public enum PipelineModeEnum {
        
        Integrated,
        
        Classic,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/configurationManagementModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/configurationManagementModel", IsNullable=false)]
    public enum QueryGenerationMode {
        
        ALL,
        
        GLOBALPREFIXED,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/configurationManagementModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/configurationManagementModel", IsNullable=false)]
    public enum RuleModeEnum {
        
        Deny,
        
        Allow,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/configurationManagementModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/configurationManagementModel", IsNullable=false)]
    public enum SSLConnectionTypeEnum {
        
        Allow,
        
        Require,
        
        Custom,
        
        NoSSL,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/configurationManagementModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/configurationManagementModel", IsNullable=false)]
    public enum TargetFrameworkVersion {
        
        [System.Xml.Serialization.XmlEnumAttribute("v1.0")]
        v10,
        
        [System.Xml.Serialization.XmlEnumAttribute("v1.1")]
        v11,
        
        [System.Xml.Serialization.XmlEnumAttribute("v2.0")]
        v20,
        
        [System.Xml.Serialization.XmlEnumAttribute("v3.0")]
        v30,
        
        [System.Xml.Serialization.XmlEnumAttribute("v3.5")]
        v35,
        
        [System.Xml.Serialization.XmlEnumAttribute("v4.0")]
        v40,
        
        [System.Xml.Serialization.XmlEnumAttribute("v4.7")]
        v47,
    }
}
