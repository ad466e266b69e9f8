/*
 * Converts incoming service request messages into business-transaction input objects for
 * reference-data reads, saves and create/update/delete batches. Each operation pairs a static
 * Transform with a Fill. Transform returns null for a null message; otherwise it creates a fresh
 * input and hands both objects to Fill. Fill casts both sides to their Generated types and copies
 * fields across. Plain fields are assigned directly, the nullable GetAuditFields flag is copied
 * only when set, and nested items are converted by other Transform overloads chosen by argument
 * type. No state is shared between calls, and Fill needs a non-null message and target.
 */
using Fenlalio.ReferenceData.Services.Contracts.Core;
using Fenlalio.ReferenceData.Services.Contracts.Core.Generated;
using Fenlalio.ReferenceData.Entities.Core.BusinessTransactions;
using System;
using Fenlalio.CommonLibrary.SOA;
namespace Fenlalio.ReferenceData.Services.Implementation.Core
{
    public partial class CoreServiceAdapter : ServiceAdapterBase
    {
    #region GetCulturesByIdList
        /// <summary>
        /// Copies ListCodes as-is, even when it is null, and the audit flag only when the request
        /// sets it. Both casts throw InvalidCastException if an argument does not derive from its
        /// Generated type. Reading a property of a null message throws NullReferenceException, so
        /// callers must pass non-null arguments.
        /// </summary>
        public static void Fill(GetCulturesByIdListBusinessTransactionInput btInput,GetCulturesByIdListRequestMessage dc)
        { 
        ((GetCulturesByIdListBusinessTransactionInputGenerated)btInput).ListCodes = ((GetCulturesByIdListRequestMessageGenerated)dc).ListCodes;
        // GetAuditFields is nullable, and an unset value leaves the target's flag unchanged. For
        // example, a request with GetAuditFields = true sets the input to true, while a request
        // with no value leaves the freshly created input at its default.
        if(((GetCulturesByIdListRequestMessageGenerated)dc).GetAuditFields.HasValue)
		{((GetCulturesByIdListBusinessTransactionInputGenerated)btInput).GetAuditFields = ((GetCulturesByIdListRequestMessageGenerated)dc).GetAuditFields;}
        }
    #endregion
    #region CategoryTypeRefDataGetAll
        /// <summary>
        /// Null in gives null out, with no exception. A non-null message always yields a new input
        /// that has passed through the matching Fill overload.
        /// </summary>
        public static CategoryTypeRefDataGetAllBusinessTransactionInput Transform(CategoryTypeRefDataGetAllRequestMessage dc)
        {
        // Starting from null is what makes a null message produce a null result rather than an
        // empty input object.
        CategoryTypeRefDataGetAllBusinessTransactionInput btInput = null;
        if(dc!=null)
        {
        btInput = new CategoryTypeRefDataGetAllBusinessTransactionInput();
        // Fill writes into the instance created just above, so construction must come first.
        // Overload resolution picks the Fill whose parameter types match this request pair.
        Fill(btInput, dc);
        }
        return btInput;
        }
        /// <summary>
        /// A get-all request carries only the optional audit flag, so there is nothing else to
        /// copy.
        /// </summary>
        public static void Fill(CategoryTypeRefDataGetAllBusinessTransactionInput btInput,CategoryTypeRefDataGetAllRequestMessage dc)
        {
        if(((CategoryTypeRefDataGetAllRequestMessageGenerated)dc).GetAuditFields.HasValue)
		{((CategoryTypeRefDataGetAllBusinessTransactionInputGenerated)btInput).GetAuditFields = ((CategoryTypeRefDataGetAllRequestMessageGenerated)dc).GetAuditFields;}
        }
    #endregion
    #region CommercialTermRefDataGetById
        /// <summary>
        /// Same null-guarded pattern: build a new input and populate it through the matching Fill.
        /// </summary>
        public static CommercialTermRefDataGetByIdBusinessTransactionInput Transform(CommercialTermRefDataGetByIdRequestMessage dc)
        {
        CommercialTermRefDataGetByIdBusinessTransactionInput btInput = null;
        if(dc!=null)
        {
        btInput = new CommercialTermRefDataGetByIdBusinessTransactionInput();
        Fill(btInput, dc);
        }
        return btInput;
        }
        /// <summary>
        /// Code, Version and Norm are copied unconditionally, including null or default values.
        /// Only the audit flag is conditional.
        /// </summary>
        public static void Fill(CommercialTermRefDataGetByIdBusinessTransactionInput btInput,CommercialTermRefDataGetByIdRequestMessage dc)
        {
        ((CommercialTermRefDataGetByIdBusinessTransactionInputGenerated)btInput).Code = ((CommercialTermRefDataGetByIdRequestMessageGenerated)dc).Code;
        ((CommercialTermRefDataGetByIdBusinessTransactionInputGenerated)btInput).Version = ((CommercialTermRefDataGetByIdRequestMessageGenerated)dc).Version;
        ((CommercialTermRefDataGetByIdBusinessTransactionInputGenerated)btInput).Norm = ((CommercialTermRefDataGetByIdRequestMessageGenerated)dc).Norm;
        if(((CommercialTermRefDataGetByIdRequestMessageGenerated)dc).GetAuditFields.HasValue)
		{((CommercialTermRefDataGetByIdBusinessTransactionInputGenerated)btInput).GetAuditFields = ((CommercialTermRefDataGetByIdRequestMessageGenerated)dc).GetAuditFields;}
        }
    #endregion
    #region SaveReferenceDataTimeZoneItem
        /// <summary>
        /// Returns null for a null save message; otherwise the new input receives the converted
        /// item.
        /// </summary>
        public static SaveReferenceDataTimeZoneItemBusinessTransactionInput Transform(SaveReferenceDataTimeZoneItemRequestMessage dc)
        {
        SaveReferenceDataTimeZoneItemBusinessTransactionInput btInput = null;
        if(dc!=null)
        {
        btInput = new SaveReferenceDataTimeZoneItemBusinessTransactionInput();
        Fill(btInput, dc);
        }
        return btInput;
        }
        /// <summary>
        /// ItemToSave is not assigned by reference. It goes through the Transform overload that
        /// matches its type, so the input holds the converted item. There is no null check here, so
        /// whatever that overload produces for a null item is what gets stored.
        /// </summary>
        public static void Fill(SaveReferenceDataTimeZoneItemBusinessTransactionInput btInput,SaveReferenceDataTimeZoneItemRequestMessage dc)
        {
        ((SaveReferenceDataTimeZoneItemBusinessTransactionInputGenerated)btInput).ItemToSave = Transform(((SaveReferenceDataTimeZoneItemRequestMessageGenerated)dc).ItemToSave);
        }
    #endregion
    #region CUDCategoryRefData
        /// <summary>
        /// Builds the input for a category create/update/delete batch, or returns null when the
        /// message is null.
        /// </summary>
        public static CUDCategoryRefDataBusinessTransactionInput Transform(CUDCategoryRefDataRequestMessage dc)
        {
        CUDCategoryRefDataBusinessTransactionInput btInput = null;
        if(dc!=null)
        {
        btInput = new CUDCategoryRefDataBusinessTransactionInput();
        Fill(btInput, dc);
        }
        return btInput;
        }
        /// <summary>
        /// Each of the three lists is handled independently, so a request may carry any combination
        /// of create, update and delete sets.
        /// </summary>
        public static void Fill(CUDCategoryRefDataBusinessTransactionInput btInput,CUDCategoryRefDataRequestMessage dc)
        {
        // Create and update lists are converted by other Transform overloads, and only when
        // present. An absent list leaves the target property at its default instead of running the
        // conversion.
        if (((CUDCategoryRefDataRequestMessageGenerated)dc).EntitiesToCreate!=null){((CUDCategoryRefDataBusinessTransactionInputGenerated)btInput).EntitiesToCreate = Transform(((CUDCategoryRefDataRequestMessageGenerated)dc).EntitiesToCreate);}
        if (((CUDCategoryRefDataRequestMessageGenerated)dc).EntitiesToUpdate!=null){((CUDCategoryRefDataBusinessTransactionInputGenerated)btInput).EntitiesToUpdate = Transform(((CUDCategoryRefDataRequestMessageGenerated)dc).EntitiesToUpdate);}
        // Deletions are not converted. The Items of the delete container are taken directly. For
        // example, a request with creates and deletes but no updates gives an input with converted
        // creates, the raw delete Items, and an untouched update list.
        if (((CUDCategoryRefDataRequestMessageGenerated)dc).EntitiesToDelete!=null){((CUDCategoryRefDataBusinessTransactionInputGenerated)btInput).EntitiesToDelete = ((CUDCategoryRefDataRequestMessageGenerated)dc).EntitiesToDelete!=null ? ((CUDCategoryRefDataRequestMessageGenerated)dc).EntitiesToDelete.Items : null;}
        }
    #endregion
    #region LanguageRefDataGetAll
        /// <summary>
        /// Null-guarded builder for the language get-all input.
        /// </summary>
        public static LanguageRefDataGetAllBusinessTransactionInput Transform(LanguageRefDataGetAllRequestMessage dc)
        {
        LanguageRefDataGetAllBusinessTransactionInput btInput = null;
        if(dc!=null)
        {
        btInput = new LanguageRefDataGetAllBusinessTransactionInput();
        Fill(btInput, dc);
        }
        return btInput;
        }
        /// <summary>
        /// Only the audit flag is transferred, and only when the request sets it.
        /// </summary>
        public static void Fill(LanguageRefDataGetAllBusinessTransactionInput btInput,LanguageRefDataGetAllRequestMessage dc)
        {
        if(((LanguageRefDataGetAllRequestMessageGenerated)dc).GetAuditFields.HasValue)
		{((LanguageRefDataGetAllBusinessTransactionInputGenerated)btInput).GetAuditFields = ((LanguageRefDataGetAllRequestMessageGenerated)dc).GetAuditFields;}
        }
    #endregion
    #region CategoryRefDataGetAllVersioned
        /// <summary>
        /// Null-guarded builder for the versioned category listing.
        /// </summary>
        public static CategoryRefDataGetAllVersionedBusinessTransactionInput Transform(CategoryRefDataGetAllVersionedRequestMessage dc)
        {
        CategoryRefDataGetAllVersionedBusinessTransactionInput btInput = null;
        if(dc!=null)
        {
        btInput = new CategoryRefDataGetAllVersionedBusinessTransactionInput();
        Fill(btInput, dc);
        }
        return btInput;
        }
        /// <summary>
        /// Version and Norm are always copied; the audit flag is copied only if present. Unlike the
        /// by-id requests, there is no Code to copy.
        /// </summary>
        public static void Fill(CategoryRefDataGetAllVersionedBusinessTransactionInput btInput,CategoryRefDataGetAllVersionedRequestMessage dc)
        {
        ((CategoryRefDataGetAllVersionedBusinessTransactionInputGenerated)btInput).Version = ((CategoryRefDataGetAllVersionedRequestMessageGenerated)dc).Version;
        ((CategoryRefDataGetAllVersionedBusinessTransactionInputGenerated)btInput).Norm = ((CategoryRefDataGetAllVersionedRequestMessageGenerated)dc).Norm;
        if(((CategoryRefDataGetAllVersionedRequestMessageGenerated)dc).GetAuditFields.HasValue)
		{((CategoryRefDataGetAllVersionedBusinessTransactionInputGenerated)btInput).GetAuditFields = ((CategoryRefDataGetAllVersionedRequestMessageGenerated)dc).GetAuditFields;}
        }
    #endregion
    #region CategoryTypeRefDataGetById
        /// <summary>
        /// Returns null for a null message; otherwise creates and fills a category-type lookup
        /// input.
        /// </summary>
        public static CategoryTypeRefDataGetByIdBusinessTransactionInput Transform(CategoryTypeRefDataGetByIdRequestMessage dc)
        {
        CategoryTypeRefDataGetByIdBusinessTransactionInput btInput = null;
        if(dc!=null)
        {
        btInput = new CategoryTypeRefDataGetByIdBusinessTransactionInput();
        Fill(btInput, dc);
        }
        return btInput;
        }
        /// <summary>
        /// Code is copied unconditionally, so a null or empty code reaches the business transaction
        /// unchanged.
        /// </summary>
        public static void Fill(CategoryTypeRefDataGetByIdBusinessTransactionInput btInput,CategoryTypeRefDataGetByIdRequestMessage dc)
        {
        ((CategoryTypeRefDataGetByIdBusinessTransactionInputGenerated)btInput).Code = ((CategoryTypeRefDataGetByIdRequestMessageGenerated)dc).Code;
        // The audit flag is copied only when the request sets it, following the same rule as the
        // other reads.
        if(((CategoryTypeRefDataGetByIdRequestMessageGenerated)dc).GetAuditFields.HasValue)
		{((CategoryTypeRefDataGetByIdBusinessTransactionInputGenerated)btInput).GetAuditFields = ((CategoryTypeRefDataGetByIdRequestMessageGenerated)dc).GetAuditFields;}
        }
    #endregion
    #region CurrencyRefDataGetById
        /// <summary>
        /// Same null-in/null-out builder, here for currency lookup by code.
        /// </summary>
        public static CurrencyRefDataGetByIdBusinessTransactionInput Transform(CurrencyRefDataGetByIdRequestMessage dc)
        {
        CurrencyRefDataGetByIdBusinessTransactionInput btInput = null;
        if(dc!=null)
        {
        btInput = new CurrencyRefDataGetByIdBusinessTransactionInput();
        Fill(btInput, dc);
        }
        return btInput;
        }
        /// <summary>
        /// Currency lookup transfers only Code and the optional audit flag. It has no Version or
        /// Norm.
        /// </summary>
        public static void Fill(CurrencyRefDataGetByIdBusinessTransactionInput btInput,CurrencyRefDataGetByIdRequestMessage dc)
        {
        ((CurrencyRefDataGetByIdBusinessTransactionInputGenerated)btInput).Code = ((CurrencyRefDataGetByIdRequestMessageGenerated)dc).Code;
        if(((CurrencyRefDataGetByIdRequestMessageGenerated)dc).GetAuditFields.HasValue)
		{((CurrencyRefDataGetByIdBusinessTransactionInputGenerated)btInput).GetAuditFields = ((CurrencyRefDataGetByIdRequestMessageGenerated)dc).GetAuditFields;}
        }
    #endregion
    #region LocationRefDataGetAllVersioned
        /// <summary>
        /// Null-guarded builder for the versioned location listing.
        /// </summary>
        public static LocationRefDataGetAllVersionedBusinessTransactionInput Transform(LocationRefDataGetAllVersionedRequestMessage dc)
        {
        LocationRefDataGetAllVersionedBusinessTransactionInput btInput = null;
        if(dc!=null)
        {
        btInput = new LocationRefDataGetAllVersionedBusinessTransactionInput();
        Fill(btInput, dc);
        }
        return btInput;
        }
        /// <summary>
        /// Copies Version and Norm directly, then the audit flag when it has a value.
        /// </summary>
        public static void Fill(LocationRefDataGetAllVersionedBusinessTransactionInput btInput,LocationRefDataGetAllVersionedRequestMessage dc)
        {
        ((LocationRefDataGetAllVersionedBusinessTransactionInputGenerated)btInput).Version = ((LocationRefDataGetAllVersionedRequestMessageGenerated)dc).Version;
        ((LocationRefDataGetAllVersionedBusinessTransactionInputGenerated)btInput).Norm = ((LocationRefDataGetAllVersionedRequestMessageGenerated)dc).Norm;
        if(((LocationRefDataGetAllVersionedRequestMessageGenerated)dc).GetAuditFields.HasValue)
		{((LocationRefDataGetAllVersionedBusinessTransactionInputGenerated)btInput).GetAuditFields = ((LocationRefDataGetAllVersionedRequestMessageGenerated)dc).GetAuditFields;}
        }
    #endregion
    #region CUDCommercialTermRefData
        /// <summary>
        /// Builds the commercial-term create/update/delete input, or null for a null message.
        /// </summary>
        public static CUDCommercialTermRefDataBusinessTransactionInput Transform(CUDCommercialTermRefDataRequestMessage dc)
        {
        CUDCommercialTermRefDataBusinessTransactionInput btInput = null;
        if(dc!=null)
        {
        btInput = new CUDCommercialTermRefDataBusinessTransactionInput();
        Fill(btInput, dc);
        }
        return btInput;
        }
        /// <summary>
        /// The batch structure matches the category case: create and update lists are converted,
        /// and the delete list is unwrapped to its Items.
        /// </summary>
        public static void Fill(CUDCommercialTermRefDataBusinessTransactionInput btInput,CUDCommercialTermRefDataRequestMessage dc)
        {
        // Skipping a null list keeps the corresponding Transform overload from being called with
        // null.
        if (((CUDCommercialTermRefDataRequestMessageGenerated)dc).EntitiesToCreate!=null){((CUDCommercialTermRefDataBusinessTransactionInputGenerated)btInput).EntitiesToCreate = Transform(((CUDCommercialTermRefDataRequestMessageGenerated)dc).EntitiesToCreate);}
        if (((CUDCommercialTermRefDataRequestMessageGenerated)dc).EntitiesToUpdate!=null){((CUDCommercialTermRefDataBusinessTransactionInputGenerated)btInput).EntitiesToUpdate = Transform(((CUDCommercialTermRefDataRequestMessageGenerated)dc).EntitiesToUpdate);}
        // The delete container's Items are passed straight through without conversion.
        if (((CUDCommercialTermRefDataRequestMessageGenerated)dc).EntitiesToDelete!=null){((CUDCommercialTermRefDataBusinessTransactionInputGenerated)btInput).EntitiesToDelete = ((CUDCommercialTermRefDataRequestMessageGenerated)dc).EntitiesToDelete!=null ? ((CUDCommercialTermRefDataRequestMessageGenerated)dc).EntitiesToDelete.Items : null;}
        }
    #endregion
    #region ActiveReferenceDataCommercialTermByIdList
        /// <summary>
        /// Null-guarded builder for the commercial-term lookup over a list of codes.
        /// </summary>
        public static ActiveReferenceDataCommercialTermByIdListBusinessTransactionInput Transform(ActiveReferenceDataCommercialTermByIdListRequestMessage dc)
        {
        ActiveReferenceDataCommercialTermByIdListBusinessTransactionInput btInput = null;
        if(dc!=null)
        {
        btInput = new ActiveReferenceDataCommercialTermByIdListBusinessTransactionInput();
        Fill(btInput, dc);
        }
        return btInput;
        }
        /// <summary>
        /// CodeList and IsActive are both copied as-is. Unlike the other reads, this request has no
        /// audit flag to transfer.
        /// </summary>
        public static void Fill(ActiveReferenceDataCommercialTermByIdListBusinessTransactionInput btInput,ActiveReferenceDataCommercialTermByIdListRequestMessage dc)
        {
        ((ActiveReferenceDataCommercialTermByIdListBusinessTransactionInputGenerated)btInput).CodeList = ((ActiveReferenceDataCommercialTermByIdListRequestMessageGenerated)dc).CodeList;
        ((ActiveReferenceDataCommercialTermByIdListBusinessTransactionInputGenerated)btInput).IsActive = ((ActiveReferenceDataCommercialTermByIdListRequestMessageGenerated)dc).IsActive;
        }
    #endregion
    #region SaveReferenceDataCurrencyItem
        /// <summary>
        /// Returns null for a null currency save message; otherwise returns a filled input.
        /// </summary>
        public static SaveReferenceDataCurrencyItemBusinessTransactionInput Transform(SaveReferenceDataCurrencyItemRequestMessage dc)
        {
        SaveReferenceDataCurrencyItemBusinessTransactionInput btInput = null;
        if(dc!=null)
        {
        btInput = new SaveReferenceDataCurrencyItemBusinessTransactionInput();
        Fill(btInput, dc);
        }
        return btInput;
        }
        /// <summary>
        /// The currency item is converted through its own Transform overload rather than shared by
        /// reference, and it is not null-checked first.
        /// </summary>
        public static void Fill(SaveReferenceDataCurrencyItemBusinessTransactionInput btInput,SaveReferenceDataCurrencyItemRequestMessage dc)
        {
        ((SaveReferenceDataCurrencyItemBusinessTransactionInputGenerated)btInput).ItemToSave = Transform(((SaveReferenceDataCurrencyItemRequestMessageGenerated)dc).ItemToSave);
        }
    #endregion
    #region CategoryRefDataGetAll
        /// <summary>
        /// Null-guarded builder for the unversioned category listing.
        /// </summary>
        public static CategoryRefDataGetAllBusinessTransactionInput Transform(CategoryRefDataGetAllRequestMessage dc)
        {
        CategoryRefDataGetAllBusinessTransactionInput btInput = null;
        if(dc!=null)
        {
        btInput = new CategoryRefDataGetAllBusinessTransactionInput();
        Fill(btInput, dc);
        }
        return btInput;
        }
        /// <summary>
        /// Only the optional audit flag is copied. Compare this with the versioned listing, which
        /// also carries Version and Norm.
        /// </summary>
        public static void Fill(CategoryRefDataGetAllBusinessTransactionInput btInput,CategoryRefDataGetAllRequestMessage dc)
        {
        if(((CategoryRefDataGetAllRequestMessageGenerated)dc).GetAuditFields.HasValue)
		{((CategoryRefDataGetAllBusinessTransactionInputGenerated)btInput).GetAuditFields = ((CategoryRefDataGetAllRequestMessageGenerated)dc).GetAuditFields;}
        }
    #endregion
    #region LocationRefDataGetById
        /// <summary>
        /// Returns null for a null message; otherwise creates and fills a location lookup input.
        /// </summary>
        public static LocationRefDataGetByIdBusinessTransactionInput Transform(LocationRefDataGetByIdRequestMessage dc)
        {
        LocationRefDataGetByIdBusinessTransactionInput btInput = null;
        if(dc!=null)
        {
        btInput = new LocationRefDataGetByIdBusinessTransactionInput();
        Fill(btInput, dc);
        }
        return btInput;
        }
        /// <summary>
        /// Code, Version and Norm are copied directly, so all three lookup keys reach the business
        /// transaction unchanged.
        /// </summary>
        public static void Fill(LocationRefDataGetByIdBusinessTransactionInput btInput,LocationRefDataGetByIdRequestMessage dc)
        {
        ((LocationRefDataGetByIdBusinessTransactionInputGenerated)btInput).Code = ((LocationRefDataGetByIdRequestMessageGenerated)dc).Code;
        ((LocationRefDataGetByIdBusinessTransactionInputGenerated)btInput).Version = ((LocationRefDataGetByIdRequestMessageGenerated)dc).Version;
        ((LocationRefDataGetByIdBusinessTransactionInputGenerated)btInput).Norm = ((LocationRefDataGetByIdRequestMessageGenerated)dc).Norm;
        // The audit flag is transferred only when it is set on the request.
        if(((LocationRefDataGetByIdRequestMessageGenerated)dc).GetAuditFields.HasValue)
		{((LocationRefDataGetByIdBusinessTransactionInputGenerated)btInput).GetAuditFields = ((LocationRefDataGetByIdRequestMessageGenerated)dc).GetAuditFields;}
        }
    #endregion
    #region CurrencyRefDataGetAll
        /// <summary>
        /// Null-guarded builder for the currency get-all input.
        /// </summary>
        public static CurrencyRefDataGetAllBusinessTransactionInput Transform(CurrencyRefDataGetAllRequestMessage dc)
        {
        CurrencyRefDataGetAllBusinessTransactionInput btInput = null;
        if(dc!=null)
        {
        btInput = new CurrencyRefDataGetAllBusinessTransactionInput();
        Fill(btInput, dc);
        }
        return btInput;
        }
        /// <summary>
        /// Only the optional audit flag is copied.
        /// </summary>
        public static void Fill(CurrencyRefDataGetAllBusinessTransactionInput btInput,CurrencyRefDataGetAllRequestMessage dc)
        {
        if(((CurrencyRefDataGetAllRequestMessageGenerated)dc).GetAuditFields.HasValue)
		{((CurrencyRefDataGetAllBusinessTransactionInputGenerated)btInput).GetAuditFields = ((CurrencyRefDataGetAllRequestMessageGenerated)dc).GetAuditFields;}
        }
    #endregion
    #region CUDTimeZoneRefData
        /// <summary>
        /// Builds the time-zone create/update/delete input, or returns null when the message is
        /// null.
        /// </summary>
        public static CUDTimeZoneRefDataBusinessTransactionInput Transform(CUDTimeZoneRefDataRequestMessage dc)
        {
        CUDTimeZoneRefDataBusinessTransactionInput btInput = null;
        if(dc!=null)
        {
        btInput = new CUDTimeZoneRefDataBusinessTransactionInput();
        Fill(btInput, dc);
        }
        return btInput;
        }
        /// <summary>
        /// Follows the same batch rules as the category and commercial-term batches: each list is
        /// checked for null on its own before it is handled.
        /// </summary>
        public static void Fill(CUDTimeZoneRefDataBusinessTransactionInput btInput,CUDTimeZoneRefDataRequestMessage dc)
        {
        // The create and update lists are converted only when present.
        if (((CUDTimeZoneRefDataRequestMessageGenerated)dc).EntitiesToCreate!=null){((CUDTimeZoneRefDataBusinessTransactionInputGenerated)btInput).EntitiesToCreate = Transform(((CUDTimeZoneRefDataRequestMessageGenerated)dc).EntitiesToCreate);}
        if (((CUDTimeZoneRefDataRequestMessageGenerated)dc).EntitiesToUpdate!=null){((CUDTimeZoneRefDataBusinessTransactionInputGenerated)btInput).EntitiesToUpdate = Transform(((CUDTimeZoneRefDataRequestMessageGenerated)dc).EntitiesToUpdate);}
        // The delete list contributes its raw Items rather than converted entities.
        if (((CUDTimeZoneRefDataRequestMessageGenerated)dc).EntitiesToDelete!=null){((CUDTimeZoneRefDataBusinessTransactionInputGenerated)btInput).EntitiesToDelete = ((CUDTimeZoneRefDataRequestMessageGenerated)dc).EntitiesToDelete!=null ? ((CUDTimeZoneRefDataRequestMessageGenerated)dc).EntitiesToDelete.Items : null;}
        }
    #endregion
    #region CategoryRefDataGetById
        /// <summary>
        /// Null in gives null out. Otherwise a new category lookup input is created and populated
        /// by the Fill overload that matches this request pair.
        /// </summary>
        public static CategoryRefDataGetByIdBusinessTransactionInput Transform(CategoryRefDataGetByIdRequestMessage dc)
        {
        CategoryRefDataGetByIdBusinessTransactionInput btInput = null;
        if(dc!=null)
        {
        btInput = new CategoryRefDataGetByIdBusinessTransactionInput();
        Fill(btInput, dc);
        }
        return btInput;
        }
    #endregion
    }
}
