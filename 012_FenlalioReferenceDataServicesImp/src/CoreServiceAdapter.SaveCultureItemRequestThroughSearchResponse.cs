/*
 * Converts reference-data service request messages into business-transaction inputs, and
 * business-transaction outputs back into service response messages. Each Transform overload here
 * returns null for a null argument; otherwise it creates a fresh target object and hands both
 * objects to the matching Fill overload, which copies or converts the individual fields. Nested
 * values such as single items, entity lists, query results and type descriptors are converted by
 * further Transform overloads of the same partial class, chosen at compile time from the static
 * type of the argument. Every member is static and no state is shared, so calls can be made in any
 * order. Fill overloads dereference both arguments without checking them, so they must only be
 * called with non-null objects, as the Transform wrappers do.
 */
namespace Fenlalio.ReferenceData.Services.Implementation.Core 
{
   
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.ReferenceData.Entities.Core.BusinessTransactions;
    using CoreEntities = Fenlalio.ReferenceData.Entities.Core;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.ReferenceData.Services.Contracts.Core;
    using System.Collections.Generic;
    using System;

    
    /// <summary>
    /// Defines the <see cref="CoreServiceAdapter" />.
    /// </summary>
    public partial class CoreServiceAdapter : ServiceAdapterBase
    {
        #region Methods

        #region Transform

        #region Public methods
        /// <summary>
        /// The Fill.
        /// </summary>
        /// <param name="btInput">The btInput<see cref="CUDCategoryTypeRefDataBusinessTransactionInput"/>.</param>
        /// <param name="dc">The dc<see cref="CUDCategoryTypeRefDataRequestMessage"/>.</param>
        public static void Fill(
			CUDCategoryTypeRefDataBusinessTransactionInput btInput, 
			CUDCategoryTypeRefDataRequestMessage dc)
        {
            // Both arguments must be non-null, since dc is dereferenced directly. The create list
            // is converted only when the request supplies one. When dc.EntitiesToCreate is null,
            // btInput.EntitiesToCreate is not touched and keeps whatever value btInput already
            // held.
            if (dc.EntitiesToCreate != null)
            {
                // The Transform overload is picked by the static type of dc.EntitiesToCreate. The
                // explicit cast requires its result to be a CustomList of CategoryTypeRefData at
                // run time; any other runtime type raises InvalidCastException here.
                btInput.EntitiesToCreate = (CustomList< CoreEntities.CategoryTypeRefData>)CoreServiceAdapter.Transform(dc.EntitiesToCreate);
            }

            // Updates follow the same rule as creates: a null update list leaves
            // btInput.EntitiesToUpdate as it was, and a non-null list is converted and cast to the
            // entity list type.
            if (dc.EntitiesToUpdate != null)
            {
                btInput.EntitiesToUpdate = (CustomList< CoreEntities.CategoryTypeRefData>)CoreServiceAdapter.Transform(dc.EntitiesToUpdate);
            }

            // Unlike creates and updates, deletions are not converted entity by entity.
            if (dc.EntitiesToDelete != null)
            {
                // The Items value of the delete container is assigned as-is. The outer check
                // already guarantees that dc.EntitiesToDelete is non-null here, so the conditional
                // always takes its first branch.
                btInput.EntitiesToDelete = dc.EntitiesToDelete != null ? dc.EntitiesToDelete.Items : null;
            }

        }

        /// <summary>
        /// The Transform.
        /// </summary>
        /// <param name="dc">The dc<see cref="SaveReferenceDataCultureItemRequestMessage"/>.</param>
        /// <returns>The <see cref="SaveReferenceDataCultureItemBusinessTransactionInput"/>.</returns>
		public static SaveReferenceDataCultureItemBusinessTransactionInput Transform(SaveReferenceDataCultureItemRequestMessage dc)
        {
            // Starting from null means a null request message yields a null input instead of an
            // exception, so callers must be ready for a null result.
            SaveReferenceDataCultureItemBusinessTransactionInput btInput = null;
            if (dc != null)
            {
                btInput = new SaveReferenceDataCultureItemBusinessTransactionInput();
                // Fill runs only after the new input object exists, because it writes into that
                // object and dereferences dc.
                Fill(btInput,dc);
            }
            return  btInput;
        }
		

        /// <summary>
        /// The Fill.
        /// </summary>
        /// <param name="btInput">The btInput<see cref="SaveReferenceDataCultureItemBusinessTransactionInput"/>.</param>
        /// <param name="dc">The dc<see cref="SaveReferenceDataCultureItemRequestMessage"/>.</param>
        public static void Fill(
			SaveReferenceDataCultureItemBusinessTransactionInput btInput, 
			SaveReferenceDataCultureItemRequestMessage dc)
        {
            // ItemToSave is converted by the Transform overload that matches its static type. What
            // a null ItemToSave produces depends on that overload.
            btInput.ItemToSave = CoreServiceAdapter.Transform(dc.ItemToSave);
        }



        /// <summary>
        /// The Transform.
        /// </summary>
        /// <param name="dc">The dc<see cref="GetTimesZoneByIdListRequestMessage"/>.</param>
        /// <returns>The <see cref="GetTimesZoneByIdListBusinessTransactionInput"/>.</returns>
		public static GetTimesZoneByIdListBusinessTransactionInput Transform(GetTimesZoneByIdListRequestMessage dc)
        {
            // Same null-in, null-out wrapper as the other Transform overloads: a null message
            // returns null and Fill is skipped.
            GetTimesZoneByIdListBusinessTransactionInput btInput = null;
            if (dc != null)
            {
                btInput = new GetTimesZoneByIdListBusinessTransactionInput();
                Fill(btInput,dc);
            }
            return  btInput;
        }
		

        /// <summary>
        /// The Fill.
        /// </summary>
        /// <param name="btInput">The btInput<see cref="GetTimesZoneByIdListBusinessTransactionInput"/>.</param>
        /// <param name="dc">The dc<see cref="GetTimesZoneByIdListRequestMessage"/>.</param>
        public static void Fill(
			GetTimesZoneByIdListBusinessTransactionInput btInput, 
			GetTimesZoneByIdListRequestMessage dc)
        {
            // ListCodes is copied unconditionally, so a null list in the request becomes a null
            // list in the input.
            btInput.ListCodes = dc.ListCodes;
            // GetAuditFields is nullable and is copied only when the request carries a value, so
            // btInput keeps its own setting when the flag is omitted. For example, a request value
            // of null leaves btInput.GetAuditFields unchanged, while false is copied through as
            // false.
            if(dc.GetAuditFields.HasValue)
            {
                btInput.GetAuditFields = dc.GetAuditFields;
            }

        }



        /// <summary>
        /// The Transform.
        /// </summary>
        /// <param name="dc">The dc<see cref="ActiveReferenceDataCurrencyByIdListRequestMessage"/>.</param>
        /// <returns>The <see cref="ActiveReferenceDataCurrencyByIdListBusinessTransactionInput"/>.</returns>
		public static ActiveReferenceDataCurrencyByIdListBusinessTransactionInput Transform(ActiveReferenceDataCurrencyByIdListRequestMessage dc)
        {
            // A null currency request returns null; otherwise a new input is created and filled.
            ActiveReferenceDataCurrencyByIdListBusinessTransactionInput btInput = null;
            if (dc != null)
            {
                btInput = new ActiveReferenceDataCurrencyByIdListBusinessTransactionInput();
                Fill(btInput,dc);
            }
            return  btInput;
        }
		

        /// <summary>
        /// The Fill.
        /// </summary>
        /// <param name="btInput">The btInput<see cref="ActiveReferenceDataCurrencyByIdListBusinessTransactionInput"/>.</param>
        /// <param name="dc">The dc<see cref="ActiveReferenceDataCurrencyByIdListRequestMessage"/>.</param>
        public static void Fill(
			ActiveReferenceDataCurrencyByIdListBusinessTransactionInput btInput, 
			ActiveReferenceDataCurrencyByIdListRequestMessage dc)
        {
            // CodeList and IsActive are copied without null checks or defaults, so whatever the
            // request holds, including null values, reaches the business-transaction input.
            btInput.CodeList = dc.CodeList;
            btInput.IsActive = dc.IsActive;

        }



        /// <summary>
        /// The Transform.
        /// </summary>
        /// <param name="dc">The dc<see cref="GetCurrenciesByIdListRequestMessage"/>.</param>
        /// <returns>The <see cref="GetCurrenciesByIdListBusinessTransactionInput"/>.</returns>
		public static GetCurrenciesByIdListBusinessTransactionInput Transform(GetCurrenciesByIdListRequestMessage dc)
        {
            // Null-in, null-out wrapper around the Fill overload for the currency id-list request.
            GetCurrenciesByIdListBusinessTransactionInput btInput = null;
            if (dc != null)
            {
                btInput = new GetCurrenciesByIdListBusinessTransactionInput();
                Fill(btInput,dc);
            }
            return  btInput;
        }
		

        /// <summary>
        /// The Fill.
        /// </summary>
        /// <param name="btInput">The btInput<see cref="GetCurrenciesByIdListBusinessTransactionInput"/>.</param>
        /// <param name="dc">The dc<see cref="GetCurrenciesByIdListRequestMessage"/>.</param>
        public static void Fill(
			GetCurrenciesByIdListBusinessTransactionInput btInput, 
			GetCurrenciesByIdListRequestMessage dc)
        {
            // Same mapping as the time-zone id-list request: ListCodes is always copied, and the
            // audit flag only when it has a value.
            btInput.ListCodes = dc.ListCodes;
            if(dc.GetAuditFields.HasValue)
            {
                btInput.GetAuditFields = dc.GetAuditFields;
            }

        }



        /// <summary>
        /// The Transform.
        /// </summary>
        /// <param name="dc">The dc<see cref="ActiveReferenceDataCultureByIdListRequestMessage"/>.</param>
        /// <returns>The <see cref="ActiveReferenceDataCultureByIdListBusinessTransactionInput"/>.</returns>
		public static ActiveReferenceDataCultureByIdListBusinessTransactionInput Transform(ActiveReferenceDataCultureByIdListRequestMessage dc)
        {
            // Null-in, null-out wrapper for the culture activation request.
            ActiveReferenceDataCultureByIdListBusinessTransactionInput btInput = null;
            if (dc != null)
            {
                btInput = new ActiveReferenceDataCultureByIdListBusinessTransactionInput();
                Fill(btInput,dc);
            }
            return  btInput;
        }
		

        /// <summary>
        /// The Fill.
        /// </summary>
        /// <param name="btInput">The btInput<see cref="ActiveReferenceDataCultureByIdListBusinessTransactionInput"/>.</param>
        /// <param name="dc">The dc<see cref="ActiveReferenceDataCultureByIdListRequestMessage"/>.</param>
        public static void Fill(
			ActiveReferenceDataCultureByIdListBusinessTransactionInput btInput, 
			ActiveReferenceDataCultureByIdListRequestMessage dc)
        {
            // Copies CodeList and IsActive directly, exactly as the currency activation mapping
            // does.
            btInput.CodeList = dc.CodeList;
            btInput.IsActive = dc.IsActive;

        }



        /// <summary>
        /// The Transform.
        /// </summary>
        /// <param name="dc">The dc<see cref="IndustrialClassificationRefDataGetAllRequestMessage"/>.</param>
        /// <returns>The <see cref="IndustrialClassificationRefDataGetAllBusinessTransactionInput"/>.</returns>
		public static IndustrialClassificationRefDataGetAllBusinessTransactionInput Transform(IndustrialClassificationRefDataGetAllRequestMessage dc)
        {
            // A null get-all request yields a null input, and Fill is not called.
            IndustrialClassificationRefDataGetAllBusinessTransactionInput btInput = null;
            if (dc != null)
            {
                btInput = new IndustrialClassificationRefDataGetAllBusinessTransactionInput();
                Fill(btInput,dc);
            }
            return  btInput;
        }
		

        /// <summary>
        /// The Fill.
        /// </summary>
        /// <param name="btInput">The btInput<see cref="IndustrialClassificationRefDataGetAllBusinessTransactionInput"/>.</param>
        /// <param name="dc">The dc<see cref="IndustrialClassificationRefDataGetAllRequestMessage"/>.</param>
        public static void Fill(
			IndustrialClassificationRefDataGetAllBusinessTransactionInput btInput, 
			IndustrialClassificationRefDataGetAllRequestMessage dc)
        {
            // The audit flag is the only field this request carries over. When it has no value,
            // the new input keeps the default set by its own constructor.
            if(dc.GetAuditFields.HasValue)
            {
                btInput.GetAuditFields = dc.GetAuditFields;
            }

        }



        /// <summary>
        /// The Transform.
        /// </summary>
        /// <param name="dc">The dc<see cref="GetReferenceDataItemsRequestMessage"/>.</param>
        /// <returns>The <see cref="GetReferenceDataItemsBusinessTransactionInput"/>.</returns>
		public static GetReferenceDataItemsBusinessTransactionInput Transform(GetReferenceDataItemsRequestMessage dc)
        {
            // Null-in, null-out wrapper for the paged item request.
            GetReferenceDataItemsBusinessTransactionInput btInput = null;
            if (dc != null)
            {
                btInput = new GetReferenceDataItemsBusinessTransactionInput();
                Fill(btInput,dc);
            }
            return  btInput;
        }
		

        /// <summary>
        /// The Fill.
        /// </summary>
        /// <param name="btInput">The btInput<see cref="GetReferenceDataItemsBusinessTransactionInput"/>.</param>
        /// <param name="dc">The dc<see cref="GetReferenceDataItemsRequestMessage"/>.</param>
        public static void Fill(
			GetReferenceDataItemsBusinessTransactionInput btInput, 
			GetReferenceDataItemsRequestMessage dc)
        {
            // Type is converted through the Transform overload matching its static type, so a type
            // descriptor in the request becomes its entity counterpart before it is stored.
            btInput.Type = CoreServiceAdapter.Transform(dc.Type);
            // StartIndex and EndIndex are copied unchecked. This method does not enforce their
            // range or their order, so a request with StartIndex 10 and EndIndex 5 reaches the
            // business transaction unchanged.
            btInput.StartIndex = dc.StartIndex;
            btInput.EndIndex = dc.EndIndex;

        }



        /// <summary>
        /// The Transform.
        /// </summary>
        /// <param name="dc">The dc<see cref="TimeZoneRefDataGetByIdRequestMessage"/>.</param>
        /// <returns>The <see cref="TimeZoneRefDataGetByIdBusinessTransactionInput"/>.</returns>
		public static TimeZoneRefDataGetByIdBusinessTransactionInput Transform(TimeZoneRefDataGetByIdRequestMessage dc)
        {
            // Null-in, null-out wrapper for the time-zone lookup by code.
            TimeZoneRefDataGetByIdBusinessTransactionInput btInput = null;
            if (dc != null)
            {
                btInput = new TimeZoneRefDataGetByIdBusinessTransactionInput();
                Fill(btInput,dc);
            }
            return  btInput;
        }
		

        /// <summary>
        /// The Fill.
        /// </summary>
        /// <param name="btInput">The btInput<see cref="TimeZoneRefDataGetByIdBusinessTransactionInput"/>.</param>
        /// <param name="dc">The dc<see cref="TimeZoneRefDataGetByIdRequestMessage"/>.</param>
        public static void Fill(
			TimeZoneRefDataGetByIdBusinessTransactionInput btInput, 
			TimeZoneRefDataGetByIdRequestMessage dc)
        {
            // Code is copied as given, null included. The audit flag follows the same
            // only-when-set rule as the other read requests.
            btInput.Code = dc.Code;
            if(dc.GetAuditFields.HasValue)
            {
                btInput.GetAuditFields = dc.GetAuditFields;
            }

        }



        /// <summary>
        /// The Transform.
        /// </summary>
        /// <param name="dc">The dc<see cref="CultureRefDataGetByIdRequestMessage"/>.</param>
        /// <returns>The <see cref="CultureRefDataGetByIdBusinessTransactionInput"/>.</returns>
		public static CultureRefDataGetByIdBusinessTransactionInput Transform(CultureRefDataGetByIdRequestMessage dc)
        {
            // Null-in, null-out wrapper for the culture lookup by code.
            CultureRefDataGetByIdBusinessTransactionInput btInput = null;
            if (dc != null)
            {
                btInput = new CultureRefDataGetByIdBusinessTransactionInput();
                Fill(btInput,dc);
            }
            return  btInput;
        }
		

        /// <summary>
        /// The Fill.
        /// </summary>
        /// <param name="btInput">The btInput<see cref="CultureRefDataGetByIdBusinessTransactionInput"/>.</param>
        /// <param name="dc">The dc<see cref="CultureRefDataGetByIdRequestMessage"/>.</param>
        public static void Fill(
			CultureRefDataGetByIdBusinessTransactionInput btInput, 
			CultureRefDataGetByIdRequestMessage dc)
        {
            // Same mapping as the time-zone lookup: Code is copied directly, and GetAuditFields
            // only when it has a value.
            btInput.Code = dc.Code;
            if(dc.GetAuditFields.HasValue)
            {
                btInput.GetAuditFields = dc.GetAuditFields;
            }

        }



        /// <summary>
        /// The Transform.
        /// </summary>
        /// <param name="dc">The dc<see cref="CUDIndustrialClassificationRefDataRequestMessage"/>.</param>
        /// <returns>The <see cref="CUDIndustrialClassificationRefDataBusinessTransactionInput"/>.</returns>
		public static CUDIndustrialClassificationRefDataBusinessTransactionInput Transform(CUDIndustrialClassificationRefDataRequestMessage dc)
        {
            // Null-in, null-out wrapper for the industrial classification create/update/delete
            // request.
            CUDIndustrialClassificationRefDataBusinessTransactionInput btInput = null;
            if (dc != null)
            {
                btInput = new CUDIndustrialClassificationRefDataBusinessTransactionInput();
                Fill(btInput,dc);
            }
            return  btInput;
        }
		

        /// <summary>
        /// The Fill.
        /// </summary>
        /// <param name="btInput">The btInput<see cref="CUDIndustrialClassificationRefDataBusinessTransactionInput"/>.</param>
        /// <param name="dc">The dc<see cref="CUDIndustrialClassificationRefDataRequestMessage"/>.</param>
        public static void Fill(
			CUDIndustrialClassificationRefDataBusinessTransactionInput btInput, 
			CUDIndustrialClassificationRefDataRequestMessage dc)
        {
            // Creates are converted only when present. The result is cast to a CustomList of
            // IndustrialClassificationRefData, which fails with InvalidCastException if the
            // overload returns a different runtime type.
            if (dc.EntitiesToCreate != null)
            {
                btInput.EntitiesToCreate = (CustomList<CoreEntities.IndustrialClassificationRefData>)CoreServiceAdapter.Transform(dc.EntitiesToCreate);
            }

            // Updates follow the same null-skip and cast rule as creates.
            if (dc.EntitiesToUpdate != null)
            {
                btInput.EntitiesToUpdate = (CustomList<CoreEntities.IndustrialClassificationRefData>)CoreServiceAdapter.Transform(dc.EntitiesToUpdate);
            }

            // The delete container is unwrapped to its Items value without converting each entity,
            // mirroring the category-type mapping.
            if (dc.EntitiesToDelete != null)
            {
                btInput.EntitiesToDelete = dc.EntitiesToDelete != null ? dc.EntitiesToDelete.Items : null;
            }

        }
		
		
		/// <summary>
        /// The Transform.
        /// </summary>
        /// <param name="dc">The dc<see cref="CommercialTermRefDataGetAllVersionedRequestMessage"/>.</param>
        /// <returns>The <see cref="CommercialTermRefDataGetAllVersionedBusinessTransactionInput"/>.</returns>
		public static CommercialTermRefDataGetAllVersionedBusinessTransactionInput Transform(CommercialTermRefDataGetAllVersionedRequestMessage dc)
        {
            // Null-in, null-out wrapper for the versioned commercial-term request.
            CommercialTermRefDataGetAllVersionedBusinessTransactionInput btInput = null;
            if (dc != null)
            {
                btInput = new CommercialTermRefDataGetAllVersionedBusinessTransactionInput();
                Fill(btInput,dc);
            }
            return  btInput;
        }
		

        /// <summary>
        /// The Fill.
        /// </summary>
        /// <param name="btInput">The btInput<see cref="CommercialTermRefDataGetAllVersionedBusinessTransactionInput"/>.</param>
        /// <param name="dc">The dc<see cref="CommercialTermRefDataGetAllVersionedRequestMessage"/>.</param>
        public static void Fill(
			CommercialTermRefDataGetAllVersionedBusinessTransactionInput btInput, 
			CommercialTermRefDataGetAllVersionedRequestMessage dc)
        {
            // Version and Norm are copied unconditionally, while GetAuditFields is copied only
            // when the request sets it.
            btInput.Version = dc.Version;
            btInput.Norm = dc.Norm;
            if(dc.GetAuditFields.HasValue)
            {
                btInput.GetAuditFields = dc.GetAuditFields;
            }

        }



		#endregion Public methods

		#endregion Transform

		#region Backtransform

		#region Public methods
        /// <summary>
        /// The Transform.
        /// </summary>
        /// <param name="btOutput">The btOutput<see cref="SaveReferenceDataTimeZoneItemBusinessTransactionOuput"/>.</param>
        /// <returns>The <see cref="SaveReferenceDataTimeZoneItemResponseMessage"/>.</returns>
        public static SaveReferenceDataTimeZoneItemResponseMessage Transform(SaveReferenceDataTimeZoneItemBusinessTransactionOuput btOutput)
        {
            // Backward direction: a null business-transaction output produces a null response
            // message rather than an empty one.
            SaveReferenceDataTimeZoneItemResponseMessage dc = null;
			if(btOutput != null)
			{
              dc = new SaveReferenceDataTimeZoneItemResponseMessage();
              // Fill takes the response first and the output second, the reverse of the argument
              // order used by the request-side Fill overloads.
              Fill(dc, btOutput);
			}
            return dc;
        }

		/// <summary>
        /// The Fill.
        /// </summary>
        /// <param name="dc">The dc<see cref="SaveReferenceDataTimeZoneItemResponseMessage"/>.</param>
        /// <param name="btOutput">The btOutput<see cref="SaveReferenceDataTimeZoneItemBusinessTransactionOuput"/>.</param>
        public static void Fill(SaveReferenceDataTimeZoneItemResponseMessage dc, SaveReferenceDataTimeZoneItemBusinessTransactionOuput btOutput) 
        {
            // SavedItem is converted by the matching Transform overload with no null check here,
            // so null handling rests with that overload.
            dc.SavedItem = CoreServiceAdapter.Transform(btOutput.SavedItem);

        }
        /// <summary>
        /// The Transform.
        /// </summary>
        /// <param name="btOutput">The btOutput<see cref="IndustrialClassificationRefDataGetAllBusinessTransactionOuput"/>.</param>
        /// <returns>The <see cref="IndustrialClassificationRefDataGetAllResponseMessage"/>.</returns>
        public static IndustrialClassificationRefDataGetAllResponseMessage Transform(IndustrialClassificationRefDataGetAllBusinessTransactionOuput btOutput)
        {
            // Null-in, null-out wrapper that turns the get-all output into a response message.
            IndustrialClassificationRefDataGetAllResponseMessage dc = null;
			if(btOutput != null)
			{
              dc = new IndustrialClassificationRefDataGetAllResponseMessage();
              Fill(dc, btOutput);
			}
            return dc;
        }

		/// <summary>
        /// The Fill.
        /// </summary>
        /// <param name="dc">The dc<see cref="IndustrialClassificationRefDataGetAllResponseMessage"/>.</param>
        /// <param name="btOutput">The btOutput<see cref="IndustrialClassificationRefDataGetAllBusinessTransactionOuput"/>.</param>
        public static void Fill(IndustrialClassificationRefDataGetAllResponseMessage dc, IndustrialClassificationRefDataGetAllBusinessTransactionOuput btOutput) 
        {
            // QueryResult is converted only when present. When it is absent, the response keeps
            // the value its constructor gave QueryResult.
            if(btOutput.QueryResult != null)
            {
                dc.QueryResult = CoreServiceAdapter.Transform(btOutput.QueryResult);
            }

        }
        /// <summary>
        /// The Transform.
        /// </summary>
        /// <param name="btOutput">The btOutput<see cref="ActiveReferenceDataTimesZoneByIdListBusinessTransactionOuput"/>.</param>
        /// <returns>The <see cref="ActiveReferenceDataTimesZoneByIdListResponseMessage"/>.</returns>
        public static ActiveReferenceDataTimesZoneByIdListResponseMessage Transform(ActiveReferenceDataTimesZoneByIdListBusinessTransactionOuput btOutput)
        {
            // A null output yields null; otherwise the result flag is copied into a new response.
            ActiveReferenceDataTimesZoneByIdListResponseMessage dc = null;
			if(btOutput != null)
			{
              dc = new ActiveReferenceDataTimesZoneByIdListResponseMessage();
              Fill(dc, btOutput);
			}
            return dc;
        }

		/// <summary>
        /// The Fill.
        /// </summary>
        /// <param name="dc">The dc<see cref="ActiveReferenceDataTimesZoneByIdListResponseMessage"/>.</param>
        /// <param name="btOutput">The btOutput<see cref="ActiveReferenceDataTimesZoneByIdListBusinessTransactionOuput"/>.</param>
        public static void Fill(ActiveReferenceDataTimesZoneByIdListResponseMessage dc, ActiveReferenceDataTimesZoneByIdListBusinessTransactionOuput btOutput) 
        {
            // Success is the only field mapped for this response and is copied without conversion.
            dc.Success = btOutput.Success;

        }
        /// <summary>
        /// The Transform.
        /// </summary>
        /// <param name="btOutput">The btOutput<see cref="LanguageRefDataGetByIdBusinessTransactionOuput"/>.</param>
        /// <returns>The <see cref="LanguageRefDataGetByIdResponseMessage"/>.</returns>
        public static LanguageRefDataGetByIdResponseMessage Transform(LanguageRefDataGetByIdBusinessTransactionOuput btOutput)
        {
            // Null-in, null-out wrapper for the language lookup response.
            LanguageRefDataGetByIdResponseMessage dc = null;
			if(btOutput != null)
			{
              dc = new LanguageRefDataGetByIdResponseMessage();
              Fill(dc, btOutput);
			}
            return dc;
        }

		/// <summary>
        /// The Fill.
        /// </summary>
        /// <param name="dc">The dc<see cref="LanguageRefDataGetByIdResponseMessage"/>.</param>
        /// <param name="btOutput">The btOutput<see cref="LanguageRefDataGetByIdBusinessTransactionOuput"/>.</param>
        public static void Fill(LanguageRefDataGetByIdResponseMessage dc, LanguageRefDataGetByIdBusinessTransactionOuput btOutput) 
        {
            // QueryResult is converted only when the output has one, so a lookup with no result
            // leaves the response's QueryResult at its default.
            if(btOutput.QueryResult != null)
            {
                dc.QueryResult = CoreServiceAdapter.Transform(btOutput.QueryResult);
            }

        }
        /// <summary>
        /// The Transform.
        /// </summary>
        /// <param name="btOutput">The btOutput<see cref="CUDCategoryTypeRefDataBusinessTransactionOuput"/>.</param>
        /// <returns>The <see cref="CUDCategoryTypeRefDataResponseMessage"/>.</returns>
        public static CUDCategoryTypeRefDataResponseMessage Transform(CUDCategoryTypeRefDataBusinessTransactionOuput btOutput)
        {
            // Null-in, null-out wrapper for the category-type create/update/delete response.
            CUDCategoryTypeRefDataResponseMessage dc = null;
			if(btOutput != null)
			{
              dc = new CUDCategoryTypeRefDataResponseMessage();
              Fill(dc, btOutput);
			}
            return dc;
        }

		/// <summary>
        /// The Fill.
        /// </summary>
        /// <param name="dc">The dc<see cref="CUDCategoryTypeRefDataResponseMessage"/>.</param>
        /// <param name="btOutput">The btOutput<see cref="CUDCategoryTypeRefDataBusinessTransactionOuput"/>.</param>
        public static void Fill(CUDCategoryTypeRefDataResponseMessage dc, CUDCategoryTypeRefDataBusinessTransactionOuput btOutput) 
        {
            // Only the created and updated collections are carried into the response. Each one is
            // converted separately and skipped when null, so one of them can be set while the
            // other stays at its default.
            if(btOutput.CreatedEntities != null)
            {
                dc.CreatedEntities = CoreServiceAdapter.Transform(btOutput.CreatedEntities);
            }
            if(btOutput.UpdatedEntities != null)
            {
                dc.UpdatedEntities = CoreServiceAdapter.Transform(btOutput.UpdatedEntities);
            }

        }
        /// <summary>
        /// The Transform.
        /// </summary>
        /// <param name="btOutput">The btOutput<see cref="CategoryTypeRefDataGetAllCodesBusinessTransactionOuput"/>.</param>
        /// <returns>The <see cref="CategoryTypeRefDataGetAllCodesResponseMessage"/>.</returns>
        public static CategoryTypeRefDataGetAllCodesResponseMessage Transform(CategoryTypeRefDataGetAllCodesBusinessTransactionOuput btOutput)
        {
            // Null-in, null-out wrapper for the category-type code list response.
            CategoryTypeRefDataGetAllCodesResponseMessage dc = null;
			if(btOutput != null)
			{
              dc = new CategoryTypeRefDataGetAllCodesResponseMessage();
              Fill(dc, btOutput);
			}
            return dc;
        }

		/// <summary>
        /// The Fill.
        /// </summary>
        /// <param name="dc">The dc<see cref="CategoryTypeRefDataGetAllCodesResponseMessage"/>.</param>
        /// <param name="btOutput">The btOutput<see cref="CategoryTypeRefDataGetAllCodesBusinessTransactionOuput"/>.</param>
        public static void Fill(CategoryTypeRefDataGetAllCodesResponseMessage dc, CategoryTypeRefDataGetAllCodesBusinessTransactionOuput btOutput) 
        {
            // Same conditional QueryResult conversion as the other read responses; the Transform
            // overload is chosen by the static type of btOutput.QueryResult.
            if(btOutput.QueryResult != null)
            {
                dc.QueryResult = CoreServiceAdapter.Transform(btOutput.QueryResult);
            }

        }
        /// <summary>
        /// The Transform.
        /// </summary>
        /// <param name="btOutput">The btOutput<see cref="ReferenceDataSearchBusinessTransactionOuput"/>.</param>
        /// <returns>The <see cref="ReferenceDataSearchResponseMessage"/>.</returns>
        public static ReferenceDataSearchResponseMessage Transform(ReferenceDataSearchBusinessTransactionOuput btOutput)
        {
            // Null-in, null-out wrapper for the reference-data search response.
            ReferenceDataSearchResponseMessage dc = null;
			if(btOutput != null)
			{
              dc = new ReferenceDataSearchResponseMessage();
              Fill(dc, btOutput);
			}
            return dc;
        }

		/// <summary>
        /// The Fill.
        /// </summary>
        /// <param name="dc">The dc<see cref="ReferenceDataSearchResponseMessage"/>.</param>
        /// <param name="btOutput">The btOutput<see cref="ReferenceDataSearchBusinessTransactionOuput"/>.</param>
        public static void Fill(ReferenceDataSearchResponseMessage dc, ReferenceDataSearchBusinessTransactionOuput btOutput) 
        {
            // Search results are converted only when present. An output with a null QueryResult
            // produces a response whose QueryResult keeps its constructor default rather than
            // being set explicitly.
            if(btOutput.QueryResult != null)
            {
                dc.QueryResult = CoreServiceAdapter.Transform(btOutput.QueryResult);
            }

        }
		#endregion Public methods

		#endregion Backtransform

		#endregion Methods
	}

}
