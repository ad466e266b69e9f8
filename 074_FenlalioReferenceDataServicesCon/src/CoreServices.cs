/*
 * Declares the WCF contract for a reference data service and the shared shapes its messages use.
 * ICoreService groups operations by kind of reference data: time zones, locations, languages,
 * commercial terms, categories, cultures, currencies, industrial classifications and category
 * types. Each operation takes one request message and returns one response message.
 * IReferenceDataDataContract gives the common members of a reference data item. The enums carry
 * item kind, active state and sort order across the wire. Nothing in the contract itself holds
 * state or requires an order of calls.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;
namespace Fenlalio.ReferenceData.Services.Contracts.Core
{
    /// <summary>
    /// The namespace becomes part of the XML names of the contract, its operations and its messages
    /// in the WSDL, so changing it breaks clients generated from the current contract. Implementers
    /// must also satisfy IService.
    /// </summary>
    [ServiceContract(Namespace = "http://www.provider.example/referencedata/Core")]
    public interface ICoreService : IService
    {
        
        #region "Timezone RefData Operations"
        /// <summary>
        /// Every operation here follows the same message style: one request type in, one response
        /// type out. Fields can then be added to a message without changing the operation
        /// signature.
        /// </summary>
        [OperationContract]
        TimeZoneRefDataGetAllResponseMessage TimeZoneRefDataGetAll(TimeZoneRefDataGetAllRequestMessage request);

        /// <summary>
        /// ServiceKnownType registers these four data contracts with the serializer for this
        /// operation. A message member declared as a base type, object or interface can then carry
        /// any of them. A concrete type that is neither listed here nor otherwise known to the
        /// serializer fails to serialize.
        /// </summary>
        [OperationContract]
        [ServiceKnownType(typeof(TimeZoneRefDataDataContract))]
        [ServiceKnownType(typeof(CommercialTermRefDataDataContract))]
        [ServiceKnownType(typeof(CurrencyRefDataDataContract))]
        [ServiceKnownType(typeof(CultureRefDataDataContract))]
        SaveReferenceDataTimeZoneItemResponseMessage SaveReferenceDataTimeZoneItem(SaveReferenceDataTimeZoneItemRequestMessage request);

        [OperationContract]
        TimeZoneRefDataGetByIdResponseMessage TimeZoneRefDataGetById(TimeZoneRefDataGetByIdRequestMessage request);

        [OperationContract]
        CUDTimeZoneRefDataResponseMessage CUDTimeZoneRefData(CUDTimeZoneRefDataRequestMessage request);

        /// <summary>
        /// The operation name becomes the wire action, so clients must use the "TimesZone" spelling
        /// exactly as written here and in the Active variant below.
        /// </summary>
        [OperationContract]
        GetTimesZoneByIdListResponseMessage GetTimesZoneByIdList(GetTimesZoneByIdListRequestMessage request);

        [OperationContract]
        ActiveReferenceDataTimesZoneByIdListResponseMessage ActiveReferenceDataTimesZoneByIdList(ActiveReferenceDataTimesZoneByIdListRequestMessage request);

        #endregion

        #region "Location RefData Operations"
        [OperationContract]
        LocationRefDataGetAllResponseMessage LocationRefDataGetAll(LocationRefDataGetAllRequestMessage request);

        [OperationContract]
        CUDLocationRefDataResponseMessage CUDLocationRefData(CUDLocationRefDataRequestMessage request);

        [OperationContract]
        LocationRefDataGetByIdResponseMessage LocationRefDataGetById(LocationRefDataGetByIdRequestMessage request);

        /// <summary>
        /// Locations, languages, commercial terms, categories and industrial classifications have a
        /// GetAllVersioned operation. Time zones, cultures and currencies have none.
        /// </summary>
        [OperationContract]
        LocationRefDataGetAllVersionedResponseMessage LocationRefDataGetAllVersioned(LocationRefDataGetAllVersionedRequestMessage request);

        #endregion

        #region "Language RefData Operations"
        [OperationContract]
        LanguageRefDataGetAllResponseMessage LanguageRefDataGetAll(LanguageRefDataGetAllRequestMessage request);

        [OperationContract]
        CUDLanguageRefDataResponseMessage CUDLanguageRefData(CUDLanguageRefDataRequestMessage request);

        [OperationContract]
        LanguageRefDataGetByIdResponseMessage LanguageRefDataGetById(LanguageRefDataGetByIdRequestMessage request);

        [OperationContract]
        LanguageRefDataGetAllVersionedResponseMessage LanguageRefDataGetAllVersioned(LanguageRefDataGetAllVersionedRequestMessage request);
        #endregion

        #region "CommercialTerm RefData Operations"
        [OperationContract]
        CommercialTermRefDataGetAllResponseMessage CommercialTermRefDataGetAll(CommercialTermRefDataGetAllRequestMessage request);

        /// <summary>
        /// The same four known types appear on every Save...Item operation and on
        /// GetReferenceDataItems and UpdateReferenceDataItem. Any of those operations can therefore
        /// exchange any of the four item contracts.
        /// </summary>
        [OperationContract]
        [ServiceKnownType(typeof(TimeZoneRefDataDataContract))]
        [ServiceKnownType(typeof(CommercialTermRefDataDataContract))]
        [ServiceKnownType(typeof(CurrencyRefDataDataContract))]
        [ServiceKnownType(typeof(CultureRefDataDataContract))]
        SaveReferenceDataCommercialTermItemResponseMessage SaveReferenceDataCommercialTermItem(SaveReferenceDataCommercialTermItemRequestMessage request);

        [OperationContract]
        CommercialTermRefDataGetByIdResponseMessage CommercialTermRefDataGetById(CommercialTermRefDataGetByIdRequestMessage request);

        [OperationContract]
        CommercialTermRefDataGetAllVersionedResponseMessage CommercialTermRefDataGetAllVersioned(CommercialTermRefDataGetAllVersionedRequestMessage request);

        [OperationContract]
        CUDCommercialTermRefDataResponseMessage CUDCommercialTermRefData(CUDCommercialTermRefDataRequestMessage request);

        [OperationContract]
        GetCommercialTermsByIdListResponseMessage GetCommercialTermsByIdList(GetCommercialTermsByIdListRequestMessage request);

        [OperationContract]
        ActiveReferenceDataCommercialTermByIdListResponseMessage ActiveReferenceDataCommercialTermByIdList(ActiveReferenceDataCommercialTermByIdListRequestMessage request);
        #endregion

        #region "Category RefData Operations"
        [OperationContract]
        CategoryRefDataGetAllResponseMessage CategoryRefDataGetAll(CategoryRefDataGetAllRequestMessage request);

        [OperationContract]
        CUDCategoryRefDataResponseMessage CUDCategoryRefData(CUDCategoryRefDataRequestMessage request);

        [OperationContract]
        CategoryRefDataGetByIdResponseMessage CategoryRefDataGetById(CategoryRefDataGetByIdRequestMessage request);

        [OperationContract]
        CategoryRefDataGetAllVersionedResponseMessage CategoryRefDataGetAllVersioned(CategoryRefDataGetAllVersionedRequestMessage request);

        #endregion

        #region "Culture RefData Operations"
        [OperationContract]
        CultureRefDataGetAllResponseMessage CultureRefDataGetAll(CultureRefDataGetAllRequestMessage request);

        /// <summary>
        /// The known types are listed in a different order than on the other operations. The order
        /// has no effect, because the serializer only uses the set.
        /// </summary>
        [OperationContract]
        [ServiceKnownType(typeof(TimeZoneRefDataDataContract))]
        [ServiceKnownType(typeof(CultureRefDataDataContract))]
        [ServiceKnownType(typeof(CommercialTermRefDataDataContract))]
        [ServiceKnownType(typeof(CurrencyRefDataDataContract))]
        SaveReferenceDataCultureItemResponseMessage SaveReferenceDataCultureItem(SaveReferenceDataCultureItemRequestMessage request);

        [OperationContract]
        CUDCultureRefDataResponseMessage CUDCultureRefData(CUDCultureRefDataRequestMessage request);

        [OperationContract]
        CultureRefDataGetByIdResponseMessage CultureRefDataGetById(CultureRefDataGetByIdRequestMessage request);

        [OperationContract]
        GetCulturesByIdListResponseMessage GetCulturesByIdList(GetCulturesByIdListRequestMessage request);

        [OperationContract]
        ActiveReferenceDataCultureByIdListResponseMessage ActiveReferenceDataCultureByIdList(ActiveReferenceDataCultureByIdListRequestMessage request);

        #endregion

        #region "Currency RefData Operations"
        [OperationContract]
        CurrencyRefDataGetAllResponseMessage CurrencyRefDataGetAll(CurrencyRefDataGetAllRequestMessage request);

        [OperationContract]
        [ServiceKnownType(typeof(TimeZoneRefDataDataContract))]
        [ServiceKnownType(typeof(CommercialTermRefDataDataContract))]
        [ServiceKnownType(typeof(CurrencyRefDataDataContract))]
        [ServiceKnownType(typeof(CultureRefDataDataContract))]
        SaveReferenceDataCurrencyItemResponseMessage SaveReferenceDataCurrencyItem(SaveReferenceDataCurrencyItemRequestMessage request);

        [OperationContract]
        CUDCurrencyRefDataResponseMessage CUDCurrencyRefData(CUDCurrencyRefDataRequestMessage request);

        [OperationContract]
        CurrencyRefDataGetByIdResponseMessage CurrencyRefDataGetById(CurrencyRefDataGetByIdRequestMessage request);

        [OperationContract]
        GetCurrenciesByIdListResponseMessage GetCurrenciesByIdList(GetCurrenciesByIdListRequestMessage request);

        [OperationContract]
        ActiveReferenceDataCurrencyByIdListResponseMessage ActiveReferenceDataCurrencyByIdList(ActiveReferenceDataCurrencyByIdListRequestMessage request);

        #endregion


        #region "Industrial Classification RefData Operations"
        [OperationContract]
        IndustrialClassificationRefDataGetAllResponseMessage IndustrialClassificationRefDataGetAll(IndustrialClassificationRefDataGetAllRequestMessage request);

        [OperationContract]
        CUDIndustrialClassificationRefDataResponseMessage CUDIndustrialClassificationRefData(CUDIndustrialClassificationRefDataRequestMessage request);

        [OperationContract]
        IndustrialClassificationRefDataGetByIdResponseMessage IndustrialClassificationRefDataGetById(IndustrialClassificationRefDataGetByIdRequestMessage request);

        [OperationContract]
        IndustrialClassificationRefDataGetAllVersionedResponseMessage IndustrialClassificationRefDataGetAllVersioned(IndustrialClassificationRefDataGetAllVersionedRequestMessage request);

        #endregion

        #region "CategoryType RefData Operations"
        [OperationContract]
        CategoryTypeRefDataGetAllResponseMessage CategoryTypeRefDataGetAll(CategoryTypeRefDataGetAllRequestMessage request);

        [OperationContract]
        CUDCategoryTypeRefDataResponseMessage CUDCategoryTypeRefData(CUDCategoryTypeRefDataRequestMessage request);

        [OperationContract]
        CategoryTypeRefDataGetByIdResponseMessage CategoryTypeRefDataGetById(CategoryTypeRefDataGetByIdRequestMessage request);

        /// <summary>
        /// CategoryTypeRefDataGetAllCodes is the only GetAllCodes operation in the contract.
        /// </summary>
        [OperationContract]
        CategoryTypeRefDataGetAllCodesResponseMessage CategoryTypeRefDataGetAllCodes(CategoryTypeRefDataGetAllCodesRequestMessage request);
        #endregion

        /// <summary>
        /// GetReferenceDataItems and UpdateReferenceDataItem are not tied by name to one kind of
        /// item. Their known-type lists let a single message carry any of the four registered item
        /// contracts.
        /// </summary>
        [OperationContract]
        [ServiceKnownType(typeof(TimeZoneRefDataDataContract))]
        [ServiceKnownType(typeof(CommercialTermRefDataDataContract))]
        [ServiceKnownType(typeof(CurrencyRefDataDataContract))]
        [ServiceKnownType(typeof(CultureRefDataDataContract))]
        GetReferenceDataItemsResponseMessage GetReferenceDataItems(GetReferenceDataItemsRequestMessage request);


        /// <summary>
        /// ReferenceDataSearch declares no known types. Its messages can only use types the
        /// serializer reaches through their declared members.
        /// </summary>
        [OperationContract]
        ReferenceDataSearchResponseMessage ReferenceDataSearch(ReferenceDataSearchRequestMessage request);

        [OperationContract]
        [ServiceKnownType(typeof(TimeZoneRefDataDataContract))]
        [ServiceKnownType(typeof(CommercialTermRefDataDataContract))]
        [ServiceKnownType(typeof(CurrencyRefDataDataContract))]
        [ServiceKnownType(typeof(CultureRefDataDataContract))]
        UpdateReferenceDataItemResponseMessage UpdateReferenceDataItem(UpdateReferenceDataItemRequestMessage request);


        #region "ReferenceData Version"
        /// <summary>
        /// The two version operations sit outside the per-kind regions and take no kind-specific
        /// message types.
        /// </summary>
        [OperationContract]
        GetReferenceDataVersionResponseMessage GetReferenceDataVersion(GetReferenceDataVersionRequestMessage request);

        [OperationContract]
        ReferenceDataVersionGetAllResponseMessage ReferenceDataVersionGetAll(ReferenceDataVersionGetAllRequestMessage request);

        #endregion

    }



    #region "Core Methods"

    /// <summary>
    /// An interface cannot carry DataContract, so the serializer never works with this type
    /// directly. Each concrete implementation's own DataContract and DataMember attributes decide
    /// what goes on the wire.
    /// </summary>
    public interface IReferenceDataDataContract
    {
        /// <summary>
        /// Implementers must expose every member below with both a getter and a setter, because the
        /// interface declares each one as get; set.
        /// </summary>
        string Code { get; set; }
        string Version { get; set; }
        string Norm { get; set; }
        /// <summary>
        /// Description, HtmlCode and Resources use
        /// MultiLanguageDataContractValueCollection&lt;string&gt; rather than plain strings. Code,
        /// Version and Norm are single strings.
        /// </summary>
        MultiLanguageDataContractValueCollection<string> Description { get; set; }
        MultiLanguageDataContractValueCollection<string> HtmlCode { get; set; }
        /// <summary>
        /// IsActive is a plain bool on the item, separate from the StateDataContract enum declared
        /// below.
        /// </summary>
        bool IsActive { get; set; }
        MultiLanguageDataContractValueCollection<string> Resources { get; set; }

    }

    /// <summary>
    /// EnumMember makes each value travel by its name. Renaming a member changes the wire value,
    /// and a member added without EnumMember cannot be sent. The enum lists five kinds. Locations,
    /// languages, categories and category types have operations in ICoreService but no member here.
    /// </summary>
    [DataContract]
    public enum ReferenceDataTypeDataContract
    {
        /// <summary>
        /// TimeZoneRefData is declared first, so it has the underlying value 0. It is therefore the
        /// value of an unset field of this type.
        /// </summary>
        [EnumMember]
        TimeZoneRefData,
        [EnumMember]
        CurrencyRefData,
        [EnumMember]
        CommercialTermRefData,
        [EnumMember]
        IndustrialClassificationRefData,
        [EnumMember]
        CultureRefData
    }

    /// <summary>
    /// Two states, serialized by name like the enum above.
    /// </summary>
    [DataContract]
    public enum StateDataContract
    {
        /// <summary>
        /// Inactive has value 0 and Active has 1. An unset field of this type therefore reads as
        /// Inactive.
        /// </summary>
        [EnumMember]
        Inactive,
        [EnumMember]
        Active
    }

    /// <summary>
    /// Carries a sort direction in requests and is serialized by member name.
    /// </summary>
    [DataContract]
    public enum ReferenceDataSearchOrderParamDataContract
    {
        /// <summary>
        /// TypeASC is 0 and is therefore the default when a request leaves the field unset.
        /// TypeDESC is 1.
        /// </summary>
        [EnumMember]
        TypeASC,
        [EnumMember]
        TypeDESC
    }



    #endregion

}
