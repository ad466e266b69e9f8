namespace Fenlalio.Translator.Entities.Core
{
    /// <summary> SentenceGroupTypeEnum </summary>
    public enum SentenceGroupTypeEnum
    {
        /// <summary> NIE </summary>
        NIE = 0,
        /// <summary> Screen </summary>
        Screen = 1,
        /// <summary> Lov </summary>
        Lov = 2,
        /// <summary> BTM </summary>
        BTM = 3,
        /// <summary> Query </summary>
        Query = 4,
        /// <summary> Global </summary>
        Global = 5,
        /// <summary> ReferenceData </summary>
        ReferenceData = 6,
        /// <summary> Resource </summary>
        Resource = 7,
        /// <summary> Static </summary>
        Static = 8,
        /// <summary> ValidationMessages </summary>
        ValidationMessages = 9,
        /// <summary> ProcedureProfile </summary>
        ProcedureProfile = 10,
        /// <summary> SmartPages </summary>
        SmartPages = 11,
    }

    /// <summary> SentenceIndexedSearchOrderParamEnum </summary>
    public enum SentenceIndexedSearchOrderParamEnum
    {
        /// <summary> CodeASC </summary>
        CodeASC = 0,
        /// <summary> CodeDESC </summary>
        CodeDESC = 1,
        /// <summary> SentenceTypeASC </summary>
        SentenceTypeASC = 2,
        /// <summary> SentenceTypeDESC </summary>
        SentenceTypeDESC = 3,
        /// <summary> VersionDateASC </summary>
        VersionDateASC = 4,
        /// <summary> VersionDateDESC </summary>
        VersionDateDESC = 5,
    }

    /// <summary> SentenceSearchOrderParamEnum </summary>
    public enum SentenceSearchOrderParamEnum
    {
        /// <summary> CodeASC </summary>
        CodeASC = 0,
        /// <summary> CodeDESC </summary>
        CodeDESC = 1,
        /// <summary> SentenceTypeASC </summary>
        SentenceTypeASC = 2,
        /// <summary> SentenceTypeDESC </summary>
        SentenceTypeDESC = 3,
        /// <summary> VersionDateASC </summary>
        VersionDateASC = 4,
        /// <summary> VersionDateDESC </summary>
        VersionDateDESC = 5,
    }

    /// <summary> SentenceStateEnum </summary>
    public enum SentenceStateEnum
    {
        /// <summary> Translated </summary>
        Translated = 0,
        /// <summary> NeedTranslation </summary>
        NeedTranslation = 1,
    }

    /// <summary> SentenceTypeEnum </summary>
    public enum SentenceTypeEnum
    {
        /// <summary> NIELabel </summary>
        NIELabel = 0,
        /// <summary> NIEHelpText </summary>
        NIEHelpText = 1,
        /// <summary> NIEAttributeLabel </summary>
        NIEAttributeLabel = 2,
        /// <summary> NIEAttributeHelpText </summary>
        NIEAttributeHelpText = 3,
        /// <summary> LovLabel </summary>
        LovLabel = 4,
        /// <summary> LovHelpText </summary>
        LovHelpText = 5,
        /// <summary> LovItemLabel </summary>
        LovItemLabel = 6,
        /// <summary> LovItemHelpText </summary>
        LovItemHelpText = 7,
        /// <summary> ScreenLabel </summary>
        ScreenLabel = 8,
        /// <summary> ScreenHelpText </summary>
        ScreenHelpText = 9,
        /// <summary> ScreenElementLabel </summary>
        ScreenElementLabel = 10,
        /// <summary> ScreenElementHelpText </summary>
        ScreenElementHelpText = 11,
        /// <summary> PerspectivePlaceholderLabel </summary>
        PerspectivePlaceholderLabel = 12,
        /// <summary> PerspectivePlaceholderHelpText </summary>
        PerspectivePlaceholderHelpText = 13,
        /// <summary> GlobalText </summary>
        GlobalText = 14,
        /// <summary> ReferenceDataValue </summary>
        ReferenceDataValue = 15,
        /// <summary> ToolTip </summary>
        ToolTip = 16,
        /// <summary> ResourceItem </summary>
        ResourceItem = 17,
        /// <summary> StaticText </summary>
        StaticText = 18,
        /// <summary> ValidationMessage </summary>
        ValidationMessage = 19,
        /// <summary> ProcedureProfileElement </summary>
        ProcedureProfileElement = 20,
        /// <summary> SmartPagesElement </summary>
        SmartPagesElement = 21,
        CommonLibrary,
        Description,
        Js,
        Label,
        Message,
        MessageText_EmptyValue,
        MessageText_MessagesMessages,
        ORIGINAL_LANG,
        Product,
        SystemDictionary,
        Title,
        Wording,
        Screen,
        Messages,
        SOURCE_ENTITY,
        Excel,
        Common,
        Default,
        USER_INTERACTION,
        Text,
        MvcViewConfiguration,
        PlainSentence,
        Universal,
        FlowMetaExternal,
        Global,
        Pages,
        AxIndication,
        Businesscards,
        Component,
        ConfirmationMessage,
        MVC,
        ScreenAction,
        SentenceTypeMessage,
        WebSentence,
        BACKEND_COMMONLIBBACK,
        Collective,
        GRID,
        General_SystemMessages,
        Gui,
        LocaleSpecific,
        METHOD_ACTION,
        MenuItem,
        PROPERTY_VALUES,
        ResourceArea,
        Sentence,
        UiViewElement,
        Actions,
        ErrorMessage,
        TranslatorSentence,
        WIDGETS,
        Value,
        LabelStandardText,
        aspx,
        All,
        Frontend,
        Core,
        Unclassified,
    }
}
