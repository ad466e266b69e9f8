/*
 * Defines a WCF service contract in which every operation takes one request message object and
 * returns one response message object. It also declares enum types marked for serialization as
 * data contracts. The interface has no behaviour of its own. Any implementation and any client
 * built from it must agree on its namespace, method names and message types, because together
 * these form the wire contract. The enums carry attributes for two serializers. Data-contract
 * serialization sends each value by its member name, while runtime serialization sends its
 * underlying integer. So renaming members and reordering them break different consumers. Several
 * enums share identical member lists but remain separate types.
 */
using System;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.Translator.Services.Contracts.Core
{
    /// <summary>
    /// The namespace qualifies the contract's WSDL and message elements and feeds the default
    /// action of every operation, so changing it breaks clients built against the current value
    /// even when no method changes.
    /// </summary>
    [ServiceContract(Namespace = "http://www.vendor.example/translator/Core")]
    public interface ICoreService : IService
    {
        /// <summary>
        /// Every operation has one shape: a single request message parameter, a single response
        /// message return, and no other arguments. Adding a parameter would change the operation's
        /// signature and its message layout, so new data fits inside the message types instead.
        /// </summary>
        [OperationContract]
        SentenceGroupIndexedSearchResponseMessage SentenceGroupIndexedSearch(SentenceGroupIndexedSearchRequestMessage request);
        /// <summary>
        /// Each operation's default action is built from the contract namespace, the interface name
        /// and the method name, and WCF dispatches incoming calls by that action. Renaming a method
        /// such as SaveHorizontalLanguage therefore breaks existing callers, while the order in
        /// which methods are declared does not matter.
        /// </summary>
        [OperationContract]
        SaveHorizontalLanguageResponseMessage SaveHorizontalLanguage(SaveHorizontalLanguageRequestMessage request);
        /// <summary>
        /// WCF rejects two operations with the same name in one contract, so a C# overload of any
        /// method here would need a distinct Name on its OperationContract attribute.
        /// </summary>
        [OperationContract]
        InitLanguageSelectModelResponseMessage InitLanguageSelectModel(InitLanguageSelectModelRequestMessage request);
        /// <summary>
        /// No attribute here sets IsOneWay, so every operation is request-reply: the caller waits
        /// until the response message arrives or the call fails.
        /// </summary>
        [OperationContract]
        InitLocalizedSentenceGroupDisplayModelResponseMessage InitLocalizedSentenceGroupDisplayModel(InitLocalizedSentenceGroupDisplayModelRequestMessage request);
        /// <summary>
        /// No operation declares a FaultContract, so no typed fault is part of this contract, and a
        /// failure inside an implementation reaches the caller as an untyped fault.
        /// </summary>
        [OperationContract]
        InitSentenceManagementModelResponseMessage InitSentenceManagementModel(InitSentenceManagementModelRequestMessage request);
        [OperationContract]
        SentenceGetAllByLanguageAndGroupResponseMessage SentenceGetAllByLanguageAndGroup(SentenceGetAllByLanguageAndGroupRequestMessage request);
        [OperationContract]
        GetValuesByApplicationResponseMessage GetValuesByApplication(GetValuesByApplicationRequestMessage request);
        [OperationContract]
        InitLanguageManagementBulkActionModelResponseMessage InitLanguageManagementBulkActionModel(InitLanguageManagementBulkActionModelRequestMessage request);
        [OperationContract]
        GetAllActiveVerticalLanguagesResponseMessage GetAllActiveVerticalLanguages(GetAllActiveVerticalLanguagesRequestMessage request);
        [OperationContract]
        GetSentenceDataForCacheResponseMessage GetSentenceDataForCache(GetSentenceDataForCacheRequestMessage request);
        [OperationContract]
        SentenceGetByIdResponseMessage SentenceGetById(SentenceGetByIdRequestMessage request);
        [OperationContract]
        HorizontalLanguageIndexedSearchResponseMessage HorizontalLanguageIndexedSearch(HorizontalLanguageIndexedSearchRequestMessage request);
        [OperationContract]
        InitGarbageManagerModelResponseMessage InitGarbageManagerModel(InitGarbageManagerModelRequestMessage request);
        [OperationContract]
        GetSentenceListByFallbackSentenceIdResponseMessage GetSentenceListByFallbackSentenceId(GetSentenceListByFallbackSentenceIdRequestMessage request);
        [OperationContract]
        SentenceGetByCodeResponseMessage SentenceGetByCode(SentenceGetByCodeRequestMessage request);
        [OperationContract]
        GetActiveLanguagesResponseMessage GetActiveLanguages(GetActiveLanguagesRequestMessage request);
        [OperationContract]
        LanguageSearchQueryResponseMessage LanguageSearchQuery(LanguageSearchQueryRequestMessage request);
        [OperationContract]
        InitStatisticsModelResponseMessage InitStatisticsModel(InitStatisticsModelRequestMessage request);
        [OperationContract]
        GetHorizontalLanguageByCodeResponseMessage GetHorizontalLanguageByCode(GetHorizontalLanguageByCodeRequestMessage request);
        [OperationContract]
        SentenceValueGetAllResponseMessage SentenceValueGetAll(SentenceValueGetAllRequestMessage request);
        [OperationContract]
        InitSentenceEditModelResponseMessage InitSentenceEditModel(InitSentenceEditModelRequestMessage request);
        [OperationContract]
        InitLanguageSearchViewModelResponseMessage InitLanguageSearchViewModel(InitLanguageSearchViewModelRequestMessage request);
        [OperationContract]
        HorizontalLanguageGetByIdResponseMessage HorizontalLanguageGetById(HorizontalLanguageGetByIdRequestMessage request);
        [OperationContract]
        SentenceGroupExportResponseMessage SentenceGroupExport(SentenceGroupExportRequestMessage request);
        [OperationContract]
        GetValuesByGroupResponseMessage GetValuesByGroup(GetValuesByGroupRequestMessage request);
        [OperationContract]
        SentenceValueGetByIdResponseMessage SentenceValueGetById(SentenceValueGetByIdRequestMessage request);
        [OperationContract]
        FindDuplicatesResponseMessage FindDuplicates(FindDuplicatesRequestMessage request);
        [OperationContract]
        InsertSentenceResponseMessage InsertSentence(InsertSentenceRequestMessage request);
        [OperationContract]
        GetAllLanguagesResponseMessage GetAllLanguages(GetAllLanguagesRequestMessage request);
        [OperationContract]
        LanguageSearchResponseMessage LanguageSearch(LanguageSearchRequestMessage request);
        [OperationContract]
        SentenceValuesUpdateResponseMessage SentenceValuesUpdate(SentenceValuesUpdateRequestMessage request);
        [OperationContract]
        CUDHorizontalLanguageResponseMessage CUDHorizontalLanguage(CUDHorizontalLanguageRequestMessage request);
        [OperationContract]
        InitLanguageEditModelResponseMessage InitLanguageEditModel(InitLanguageEditModelRequestMessage request);
        [OperationContract]
        SentenceGroupGetByCodeResponseMessage SentenceGroupGetByCode(SentenceGroupGetByCodeRequestMessage request);
        [OperationContract]
        GetSentenceValueDataForCacheResponseMessage GetSentenceValueDataForCache(GetSentenceValueDataForCacheRequestMessage request);
        [OperationContract]
        InitHorizontalLanguageManagementModelResponseMessage InitHorizontalLanguageManagementModel(InitHorizontalLanguageManagementModelRequestMessage request);
        [OperationContract]
        GetLanguageByCodeResponseMessage GetLanguageByCode(GetLanguageByCodeRequestMessage request);
        [OperationContract]
        GetAllSentenceCodesResponseMessage GetAllSentenceCodes(GetAllSentenceCodesRequestMessage request);
        [OperationContract]
        InitLocalizedSentenceGroupEditModelResponseMessage InitLocalizedSentenceGroupEditModel(InitLocalizedSentenceGroupEditModelRequestMessage request);
        [OperationContract]
        InitSentenceValueDuplicatesModelResponseMessage InitSentenceValueDuplicatesModel(InitSentenceValueDuplicatesModelRequestMessage request);
        [OperationContract]
        ChangeChildrenLanguageStateResponseMessage ChangeChildrenLanguageState(ChangeChildrenLanguageStateRequestMessage request);
        [OperationContract]
        GetVerticalLanguagesResponseMessage GetVerticalLanguages(GetVerticalLanguagesRequestMessage request);
        [OperationContract]
        SentenceGetSentenceValuesAllLanguagesResponseMessage SentenceGetSentenceValuesAllLanguages(SentenceGetSentenceValuesAllLanguagesRequestMessage request);
        [OperationContract]
        GetSentenceListByCodesResponseMessage GetSentenceListByCodes(GetSentenceListByCodesRequestMessage request);
        [OperationContract]
        GetVerticalCodesByLanguageIdsResponseMessage GetVerticalCodesByLanguageIds(GetVerticalCodesByLanguageIdsRequestMessage request);
        [OperationContract]
        LanguageIndexedSearchResponseMessage LanguageIndexedSearch(LanguageIndexedSearchRequestMessage request);
        [OperationContract]
        SaveLanguageResponseMessage SaveLanguage(SaveLanguageRequestMessage request);
        [OperationContract]
        GetSentenceListByCodeResponseMessage GetSentenceListByCode(GetSentenceListByCodeRequestMessage request);
        [OperationContract]
        SentenceSearchResponseMessage SentenceSearch(SentenceSearchRequestMessage request);
        [OperationContract]
        LanguageDeactivateResponseMessage LanguageDeactivate(LanguageDeactivateRequestMessage request);
        [OperationContract]
        InitGroupLanguageManagementModelResponseMessage InitGroupLanguageManagementModel(InitGroupLanguageManagementModelRequestMessage request);
        [OperationContract]
        InitSentenceDisplayModelResponseMessage InitSentenceDisplayModel(InitSentenceDisplayModelRequestMessage request);
        [OperationContract]
        InitTranslationManagementModelResponseMessage InitTranslationManagementModel(InitTranslationManagementModelRequestMessage request);
        [OperationContract]
        InitHorizontalLanguageDisplayModelResponseMessage InitHorizontalLanguageDisplayModel(InitHorizontalLanguageDisplayModelRequestMessage request);
        [OperationContract]
        HorizontalLanguageGetAllResponseMessage HorizontalLanguageGetAll(HorizontalLanguageGetAllRequestMessage request);
        [OperationContract]
        GetSentencesByLanguageCodeResponseMessage GetSentencesByLanguageCode(GetSentencesByLanguageCodeRequestMessage request);
        [OperationContract]
        CUDSentenceValueResponseMessage CUDSentenceValue(CUDSentenceValueRequestMessage request);
        [OperationContract]
        GetSentenceValueResponseMessage GetSentenceValue(GetSentenceValueRequestMessage request);
        [OperationContract]
        HorizontalLanguageActivateResponseMessage HorizontalLanguageActivate(HorizontalLanguageActivateRequestMessage request);
        [OperationContract]
        GetFallBackLanguageResponseMessage GetFallBackLanguage(GetFallBackLanguageRequestMessage request);
        [OperationContract]
        SentenceIndexedSearchResponseMessage SentenceIndexedSearch(SentenceIndexedSearchRequestMessage request);
        [OperationContract]
        GarbageRemovalFromImportedFileResponseMessage GarbageRemovalFromImportedFile(GarbageRemovalFromImportedFileRequestMessage request);
        [OperationContract]
        UpdateMCVFilesResponseMessage UpdateMCVFiles(UpdateMCVFilesRequestMessage request);
        [OperationContract]
        DeleteLanguagesByParentLanguageIdsResponseMessage DeleteLanguagesByParentLanguageIds(DeleteLanguagesByParentLanguageIdsRequestMessage request);
        [OperationContract]
        GetAllSentencesByFallbackSentenceIdResponseMessage GetAllSentencesByFallbackSentenceId(GetAllSentencesByFallbackSentenceIdRequestMessage request);
        [OperationContract]
        InitLanguageDisplayModelResponseMessage InitLanguageDisplayModel(InitLanguageDisplayModelRequestMessage request);
        [OperationContract]
        GetVerifiedLanguageForActivationOrFallbacksResponseMessage GetVerifiedLanguageForActivationOrFallbacks(GetVerifiedLanguageForActivationOrFallbacksRequestMessage request);
        [OperationContract]
        CountTranslationsResponseMessage CountTranslations(CountTranslationsRequestMessage request);
        [OperationContract]
        CUDSentenceGroupResponseMessage CUDSentenceGroup(CUDSentenceGroupRequestMessage request);
        [OperationContract]
        LanguageActivateResponseMessage LanguageActivate(LanguageActivateRequestMessage request);
        [OperationContract]
        HorizontalLanguageDeactivateResponseMessage HorizontalLanguageDeactivate(HorizontalLanguageDeactivateRequestMessage request);
        [OperationContract]
        SentenceGetAvailableTranslationsResponseMessage SentenceGetAvailableTranslations(SentenceGetAvailableTranslationsRequestMessage request);
        [OperationContract]
        CUDSentenceResponseMessage CUDSentence(CUDSentenceRequestMessage request);
        [OperationContract]
        InitHorizontalLanguageManagementBulkActionModelResponseMessage InitHorizontalLanguageManagementBulkActionModel(InitHorizontalLanguageManagementBulkActionModelRequestMessage request);
        [OperationContract]
        SentenceGroupImportResponseMessage SentenceGroupImport(SentenceGroupImportRequestMessage request);
        [OperationContract]
        CUDLanguageResponseMessage CUDLanguage(CUDLanguageRequestMessage request);
        [OperationContract]
        InitSentenceGroupManagementModelResponseMessage InitSentenceGroupManagementModel(InitSentenceGroupManagementModelRequestMessage request);
        [OperationContract]
        DeleteDuplicatesResponseMessage DeleteDuplicates(DeleteDuplicatesRequestMessage request);
        [OperationContract]
        ResourceSentencesImportResponseMessage ResourceSentencesImport(ResourceSentencesImportRequestMessage request);
        [OperationContract]
        InitLanguageManagementModelResponseMessage InitLanguageManagementModel(InitLanguageManagementModelRequestMessage request);
        [OperationContract]
        HorizontalLanguageSearchResponseMessage HorizontalLanguageSearch(HorizontalLanguageSearchRequestMessage request);
        [OperationContract]
        UpdateSentenceTranslatorCachesResponseMessage UpdateSentenceTranslatorCaches(UpdateSentenceTranslatorCachesRequestMessage request);
        [OperationContract]
        InitHorizontalLanguageEditModelResponseMessage InitHorizontalLanguageEditModel(InitHorizontalLanguageEditModelRequestMessage request);
        [OperationContract]
        SentenceGroupSearchResponseMessage SentenceGroupSearch(SentenceGroupSearchRequestMessage request);
    }

    #region DataContract_Enums

    /// <summary>
    /// Serializable and DataContract let this enum pass through two serializers.
    /// DataContractSerializer writes a value as its member name, while runtime serialization such
    /// as BinaryFormatter writes the underlying int. With no Name given on DataContract, the
    /// contract name is the enum's own type name and its namespace comes from the CLR namespace, so
    /// renaming or moving the type changes its wire identity.
    /// </summary>
    [Serializable]
    [System.Runtime.Serialization.DataContract]
    public enum LanguageIndexedSearchOrderParamDataContract
    {
        /// <summary>
        /// Once an enum has DataContract, DataContractSerializer only sends members marked
        /// EnumMember, and an unmarked member would fail to serialize. With no Value given, the
        /// wire string is the member name itself, here NameASC.
        /// </summary>
        [System.Runtime.Serialization.EnumMember]
        NameASC,
        [System.Runtime.Serialization.EnumMember]
        NameDESC,
        [System.Runtime.Serialization.EnumMember]
        CodeASC,
        [System.Runtime.Serialization.EnumMember]
        CodeDESC,
        [System.Runtime.Serialization.EnumMember]
        VersionDateASC,
        /// <summary>
        /// Members take implicit values in declaration order, with each ASC at an even number and
        /// its DESC at the next odd one. NameASC is 0, NameDESC 1, CodeASC 2, CodeDESC 3,
        /// VersionDateASC 4 and VersionDateDESC 5. Inserting a member mid-list shifts every later
        /// int, which changes binary payloads and stored ints but not name-based data-contract
        /// payloads.
        /// </summary>
        [System.Runtime.Serialization.EnumMember]
        VersionDateDESC
    }

    /// <summary>
    /// Has the same six members in the same order as LanguageIndexedSearchOrderParamDataContract,
    /// yet it is a distinct type with no implicit conversion. A cast between the two maps by int,
    /// so CodeDESC (3) lands on CodeDESC only while both lists keep identical order; converting by
    /// member name does not depend on order.
    /// </summary>
    [Serializable]
    [System.Runtime.Serialization.DataContract]
    public enum LanguageSearchOrderParamDataContract
    {
        [System.Runtime.Serialization.EnumMember]
        NameASC,
        [System.Runtime.Serialization.EnumMember]
        NameDESC,
        [System.Runtime.Serialization.EnumMember]
        CodeASC,
        [System.Runtime.Serialization.EnumMember]
        CodeDESC,
        [System.Runtime.Serialization.EnumMember]
        VersionDateASC,
        [System.Runtime.Serialization.EnumMember]
        VersionDateDESC
    }

    /// <summary>
    /// Sorts by Id instead of Code and has only four members, NameASC 0 through IdDESC 3. An int
    /// cast from a six-member language order enum turns CodeASC (2) into IdASC. VersionDateASC (4)
    /// or VersionDateDESC (5) becomes a value with no member here, which DataContractSerializer
    /// cannot write by name.
    /// </summary>
    [Serializable]
    [System.Runtime.Serialization.DataContract]
    public enum LanguageSearchQueryOrderParamDataContract
    {
        [System.Runtime.Serialization.EnumMember]
        NameASC,
        [System.Runtime.Serialization.EnumMember]
        NameDESC,
        [System.Runtime.Serialization.EnumMember]
        IdASC,
        [System.Runtime.Serialization.EnumMember]
        IdDESC
    }

    /// <summary>
    /// Has two members, CodeASC 0 and CodeDESC 1. Because CodeASC is 0 it is also the default
    /// value, so a field of this type that is never assigned reads and serializes as CodeASC.
    /// </summary>
    [Serializable]
    [System.Runtime.Serialization.DataContract]
    public enum SentenceGetAllByLanguageAndGroupOrderParamDataContract
    {
        [System.Runtime.Serialization.EnumMember]
        CodeASC,
        [System.Runtime.Serialization.EnumMember]
        CodeDESC
    }

    /// <summary>
    /// Orders by Code, GroupType or VersionDate, each with ASC at the even value and DESC at the
    /// next odd one, covering 0 to 5.
    /// </summary>
    [Serializable]
    [System.Runtime.Serialization.DataContract]
    public enum SentenceGroupIndexedSearchOrderParamDataContract
    {
        [System.Runtime.Serialization.EnumMember]
        CodeASC,
        [System.Runtime.Serialization.EnumMember]
        CodeDESC,
        [System.Runtime.Serialization.EnumMember]
        GroupTypeASC,
        [System.Runtime.Serialization.EnumMember]
        GroupTypeDESC,
        [System.Runtime.Serialization.EnumMember]
        VersionDateASC,
        [System.Runtime.Serialization.EnumMember]
        VersionDateDESC
    }

    /// <summary>
    /// Its member list and order match SentenceGroupIndexedSearchOrderParamDataContract exactly.
    /// Editing one without the other makes int casts between them land on the wrong member, and
    /// leaves names in one that the other lacks.
    /// </summary>
    [Serializable]
    [System.Runtime.Serialization.DataContract]
    public enum SentenceGroupSearchOrderParamDataContract
    {
        [System.Runtime.Serialization.EnumMember]
        CodeASC,
        [System.Runtime.Serialization.EnumMember]
        CodeDESC,
        [System.Runtime.Serialization.EnumMember]
        GroupTypeASC,
        [System.Runtime.Serialization.EnumMember]
        GroupTypeDESC,
        [System.Runtime.Serialization.EnumMember]
        VersionDateASC,
        [System.Runtime.Serialization.EnumMember]
        VersionDateDESC
    }

    /// <summary>
    /// Declares 12 members, NIE 0 through SmartPages 11, and NIE at 0 is the default for an
    /// unassigned field. Screen (1) and Global (5) share names with members of
    /// SentenceTypeDataContract but not their ints, so matching across the two enums has to go by
    /// name.
    /// </summary>
    [Serializable]
    [System.Runtime.Serialization.DataContract]
    public enum SentenceGroupTypeDataContract
    {
        [System.Runtime.Serialization.EnumMember]
        NIE,
        [System.Runtime.Serialization.EnumMember]
        Screen,
        [System.Runtime.Serialization.EnumMember]
        Lov,
        [System.Runtime.Serialization.EnumMember]
        BTM,
        [System.Runtime.Serialization.EnumMember]
        Query,
        [System.Runtime.Serialization.EnumMember]
        Global,
        [System.Runtime.Serialization.EnumMember]
        ReferenceData,
        [System.Runtime.Serialization.EnumMember]
        Resource,
        [System.Runtime.Serialization.EnumMember]
        Static,
        [System.Runtime.Serialization.EnumMember]
        ValidationMessages,
        [System.Runtime.Serialization.EnumMember]
        ProcedureProfile,
        /// <summary>
        /// Appending after SmartPages keeps every existing int unchanged. A peer that lacks a newly
        /// added member still fails to read it, since DataContractSerializer rejects enum names it
        /// does not know.
        /// </summary>
        [System.Runtime.Serialization.EnumMember]
        SmartPages
    }

    /// <summary>
    /// Has the same list and order as SentenceSearchOrderParamDataContract below, CodeASC 0 to
    /// VersionDateDESC 5, with the SentenceType pair at 2 and 3.
    /// </summary>
    [Serializable]
    [System.Runtime.Serialization.DataContract]
    public enum SentenceIndexedSearchOrderParamDataContract
    {
        [System.Runtime.Serialization.EnumMember]
        CodeASC,
        [System.Runtime.Serialization.EnumMember]
        CodeDESC,
        [System.Runtime.Serialization.EnumMember]
        SentenceTypeASC,
        [System.Runtime.Serialization.EnumMember]
        SentenceTypeDESC,
        [System.Runtime.Serialization.EnumMember]
        VersionDateASC,
        [System.Runtime.Serialization.EnumMember]
        VersionDateDESC
    }

    [Serializable]
    [System.Runtime.Serialization.DataContract]
    public enum SentenceSearchOrderParamDataContract
    {
        [System.Runtime.Serialization.EnumMember]
        CodeASC,
        [System.Runtime.Serialization.EnumMember]
        CodeDESC,
        [System.Runtime.Serialization.EnumMember]
        SentenceTypeASC,
        [System.Runtime.Serialization.EnumMember]
        SentenceTypeDESC,
        [System.Runtime.Serialization.EnumMember]
        VersionDateASC,
        [System.Runtime.Serialization.EnumMember]
        VersionDateDESC
    }

    /// <summary>
    /// Has two states, Translated 0 and NeedTranslation 1. Since the default of any enum is 0, a
    /// field of this type that is never set reads and serializes as Translated, not
    /// NeedTranslation.
    /// </summary>
    [Serializable]
    [System.Runtime.Serialization.DataContract]
    public enum SentenceStateDataContract
    {
        [System.Runtime.Serialization.EnumMember]
        Translated,
        [System.Runtime.Serialization.EnumMember]
        NeedTranslation
    }

    /// <summary>
    /// Declares 79 members numbered 0 to 78 in declaration order, so Unclassified is 78. For
    /// example, SentenceGroupTypeDataContract.Screen is 1, and casting it to this type gives
    /// NIEHelpText (1), while this enum's own Screen is 34 and its Global is 46. Mapping group
    /// types to these members by int therefore picks unrelated names, whereas Enum.Parse on the
    /// member name finds the same-named member.
    /// </summary>
    [Serializable]
    [System.Runtime.Serialization.DataContract]
    public enum SentenceTypeDataContract
    {
        /// <summary>
        /// NIELabel, at 0, is the default value of this type.
        /// </summary>
        [System.Runtime.Serialization.EnumMember]
        NIELabel,
        [System.Runtime.Serialization.EnumMember]
        NIEHelpText,
        [System.Runtime.Serialization.EnumMember]
        NIEAttributeLabel,
        [System.Runtime.Serialization.EnumMember]
        NIEAttributeHelpText,
        [System.Runtime.Serialization.EnumMember]
        LovLabel,
        [System.Runtime.Serialization.EnumMember]
        LovHelpText,
        [System.Runtime.Serialization.EnumMember]
        LovItemLabel,
        [System.Runtime.Serialization.EnumMember]
        LovItemHelpText,
        [System.Runtime.Serialization.EnumMember]
        ScreenLabel,
        [System.Runtime.Serialization.EnumMember]
        ScreenHelpText,
        [System.Runtime.Serialization.EnumMember]
        ScreenElementLabel,
        [System.Runtime.Serialization.EnumMember]
        ScreenElementHelpText,
        [System.Runtime.Serialization.EnumMember]
        PerspectivePlaceholderLabel,
        [System.Runtime.Serialization.EnumMember]
        PerspectivePlaceholderHelpText,
        [System.Runtime.Serialization.EnumMember]
        GlobalText,
        [System.Runtime.Serialization.EnumMember]
        ReferenceDataValue,
        [System.Runtime.Serialization.EnumMember]
        ToolTip,
        [System.Runtime.Serialization.EnumMember]
        ResourceItem,
        [System.Runtime.Serialization.EnumMember]
        StaticText,
        [System.Runtime.Serialization.EnumMember]
        ValidationMessage,
        [System.Runtime.Serialization.EnumMember]
        ProcedureProfileElement,
        [System.Runtime.Serialization.EnumMember]
        SmartPagesElement,
        [System.Runtime.Serialization.EnumMember]
        CommonLibrary,
        [System.Runtime.Serialization.EnumMember]
        Description,
        [System.Runtime.Serialization.EnumMember]
        Js,
        [System.Runtime.Serialization.EnumMember]
        Label,
        [System.Runtime.Serialization.EnumMember]
        Message,
        /// <summary>
        /// Underscored names such as MessageText_EmptyValue go on the wire exactly as written,
        /// underscore included, because no EnumMember Value renames them.
        /// </summary>
        [System.Runtime.Serialization.EnumMember]
        MessageText_EmptyValue,
        [System.Runtime.Serialization.EnumMember]
        MessageText_MessagesMessages,
        [System.Runtime.Serialization.EnumMember]
        ORIGINAL_LANG,
        [System.Runtime.Serialization.EnumMember]
        Product,
        [System.Runtime.Serialization.EnumMember]
        SystemDictionary,
        [System.Runtime.Serialization.EnumMember]
        Title,
        [System.Runtime.Serialization.EnumMember]
        Wording,
        /// <summary>
        /// Screen sits at 34 and Global, further down, at 46. Inserting any member above them
        /// raises both by one, for example Screen to 35, which changes what binary-serialized or
        /// int-stored values decode to.
        /// </summary>
        [System.Runtime.Serialization.EnumMember]
        Screen,
        [System.Runtime.Serialization.EnumMember]
        Messages,
        [System.Runtime.Serialization.EnumMember]
        SOURCE_ENTITY,
        [System.Runtime.Serialization.EnumMember]
        Excel,
        [System.Runtime.Serialization.EnumMember]
        Common,
        [System.Runtime.Serialization.EnumMember]
        Default,
        [System.Runtime.Serialization.EnumMember]
        USER_INTERACTION,
        [System.Runtime.Serialization.EnumMember]
        Text,
        [System.Runtime.Serialization.EnumMember]
        MvcViewConfiguration,
        [System.Runtime.Serialization.EnumMember]
        PlainSentence,
        [System.Runtime.Serialization.EnumMember]
        Universal,
        [System.Runtime.Serialization.EnumMember]
        FlowMetaExternal,
        [System.Runtime.Serialization.EnumMember]
        Global,
        [System.Runtime.Serialization.EnumMember]
        Pages,
        [System.Runtime.Serialization.EnumMember]
        AxIndication,
        [System.Runtime.Serialization.EnumMember]
        Businesscards,
        [System.Runtime.Serialization.EnumMember]
        Component,
        [System.Runtime.Serialization.EnumMember]
        ConfirmationMessage,
        [System.Runtime.Serialization.EnumMember]
        MVC,
        [System.Runtime.Serialization.EnumMember]
        ScreenAction,
        [System.Runtime.Serialization.EnumMember]
        SentenceTypeMessage,
        [System.Runtime.Serialization.EnumMember]
        WebSentence,
        [System.Runtime.Serialization.EnumMember]
        BACKEND_COMMONLIBBACK,
        [System.Runtime.Serialization.EnumMember]
        Collective,
        [System.Runtime.Serialization.EnumMember]
        GRID,
        [System.Runtime.Serialization.EnumMember]
        General_SystemMessages,
        [System.Runtime.Serialization.EnumMember]
        Gui,
        [System.Runtime.Serialization.EnumMember]
        LocaleSpecific,
        [System.Runtime.Serialization.EnumMember]
        METHOD_ACTION,
        [System.Runtime.Serialization.EnumMember]
        MenuItem,
        [System.Runtime.Serialization.EnumMember]
        PROPERTY_VALUES,
        [System.Runtime.Serialization.EnumMember]
        ResourceArea,
        [System.Runtime.Serialization.EnumMember]
        Sentence,
        [System.Runtime.Serialization.EnumMember]
        UiViewElement,
        [System.Runtime.Serialization.EnumMember]
        Actions,
        [System.Runtime.Serialization.EnumMember]
        ErrorMessage,
        [System.Runtime.Serialization.EnumMember]
        TranslatorSentence,
        [System.Runtime.Serialization.EnumMember]
        WIDGETS,
        [System.Runtime.Serialization.EnumMember]
        Value,
        [System.Runtime.Serialization.EnumMember]
        LabelStandardText,
        /// <summary>
        /// Member names mix casing, as in aspx, GRID and MenuItem. Data-contract enum strings are
        /// matched case-sensitively, so a peer sending Aspx would fail to deserialize.
        /// </summary>
        [System.Runtime.Serialization.EnumMember]
        aspx,
        [System.Runtime.Serialization.EnumMember]
        All,
        [System.Runtime.Serialization.EnumMember]
        Frontend,
        [System.Runtime.Serialization.EnumMember]
        Core,
        /// <summary>
        /// Unclassified is the last member, at 78, and appending after it leaves every existing int
        /// unchanged. Removing or reordering any member above it changes later ints, and removing
        /// one also drops its name from the wire contract.
        /// </summary>
        [System.Runtime.Serialization.EnumMember]
        Unclassified
    }

    #endregion
}
