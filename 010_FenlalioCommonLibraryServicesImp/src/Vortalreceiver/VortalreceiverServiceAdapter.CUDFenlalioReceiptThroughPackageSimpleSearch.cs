using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities.Vortalreceiver.BusinessTransactions;
using Fenlalio.CommonLibrary.Entities.Vortalreceiver;
using DC = Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver;
using GEN = Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.Generated;

namespace Fenlalio.CommonLibrary.Services.Implementation.Vortalreceiver
{
   /// <summary>
   /// Provides the methods to transform a business transaction dc to a dc and vice versa.
   /// </summary>
   public partial class VortalreceiverServiceAdapter : ServiceAdapterBase
   {
      #region CUDFenlalioReceiptBusinessTransaction [Variation: Default]
      #region CUDFenlalioReceiptRequestMessage [EntryIn]

      /// <summary>
      /// Fills the business transaction input with the own properties of the data contract.
      /// </summary>
      /// <param name="btInput">The business transaction input.</param>
      /// <param name="dc">The service data contract.</param>
      public static void Fill(CUDFenlalioReceiptBusinessTransactionInput btInput, DC.CUDFenlalioReceiptRequestMessage dc)
      {
         // A null create list leaves btInput.EntitiesToCreate at whatever it already held, so only
         // lists the caller actually sent overwrite the input. The cast assumes the list overload
         // of Transform returns a CustomList of FenlalioReceipt; if that overload changes its
         // return type, the cast fails at run time rather than at compile time.
         if (dc.EntitiesToCreate != null)
            btInput.EntitiesToCreate = (CustomList<FenlalioReceipt>)Transform(dc.EntitiesToCreate);

         // As with creates, a null update list leaves the input's existing value untouched instead
         // of clearing it.
         if (dc.EntitiesToUpdate != null)
            btInput.EntitiesToUpdate = (CustomList<FenlalioReceipt>)Transform(dc.EntitiesToUpdate);

         // Delete entries are passed through as the raw Items of the request list with no per-item
         // Transform, so they keep the contract's item type. The inner null test repeats the outer
         // one, so the null branch of the conditional is never taken.
         if (dc.EntitiesToDelete != null)
            btInput.EntitiesToDelete = dc.EntitiesToDelete != null ? dc.EntitiesToDelete.Items : null;
      }
      #endregion
      #region CUDFenlalioReceiptResponseMessage [DomainOut]

      /// <summary>
      /// Transforms the business transaction output to a new data contract instance..
      /// </summary>
      /// <param name="btOutput">The business transaction output.</param>
      /// <returns>Returns the new data contract instance..</returns>
      public static DC.CUDFenlalioReceiptResponseMessage Transform(CUDFenlalioReceiptBusinessTransactionOuput btOutput)
      {
         // A null output maps to a null response rather than an empty message, so the caller must
         // handle null.
         DC.CUDFenlalioReceiptResponseMessage dc = null;

         if (btOutput != null)
         {
            dc = new DC.CUDFenlalioReceiptResponseMessage();
            Fill(dc, btOutput);
         }

         return dc;
      }

      /// <summary>
      /// Fills the data contract with the business transaction output.
      /// </summary>
      /// <param name="dc">The service data contract.</param>
      /// <param name="btOutput">The business transaction output.</param>
      public static void Fill(DC.CUDFenlalioReceiptResponseMessage dc, CUDFenlalioReceiptBusinessTransactionOuput btOutput)
      {
         // Created and updated entities are copied independently; an output with only one of them
         // set yields a response with the other left at its default.
         if (btOutput.CreatedEntities != null)
            dc.CreatedEntities = Transform(btOutput.CreatedEntities);

         if (btOutput.UpdatedEntities != null)
            dc.UpdatedEntities = Transform(btOutput.UpdatedEntities);

      }
      #endregion
      #endregion
      #region GetReceiptsByCompanyCodeAndPPIBusinessTransaction [Variation: Default]
      #region GetReceiptsByCompanyCodeAndPPIRequestMessage [EntryIn]

      /// <summary>
      /// Transforms a data contract to a new instance of the business transaction input.
      /// </summary>
      /// <param name="dc">Service data contract.</param>
      /// <returns>Returns a new instance of the business transaction input.</returns>
      public static GetReceiptsByCompanyCodeAndPPIBusinessTransactionInput Transform(DC.GetReceiptsByCompanyCodeAndPPIRequestMessage dc)
      {
         // A null request yields a null input. Fill is only reached with a non-null contract,
         // because Fill itself dereferences dc without checking.
         GetReceiptsByCompanyCodeAndPPIBusinessTransactionInput btInput = null;

         if (dc != null)
         {
            btInput = new GetReceiptsByCompanyCodeAndPPIBusinessTransactionInput();
            Fill(btInput, dc);
         }

         return btInput;
      }

      /// <summary>
      /// Fills the business transaction input with the own properties of the data contract.
      /// </summary>
      /// <param name="btInput">The business transaction input.</param>
      /// <param name="dc">The service data contract.</param>
      public static void Fill(GetReceiptsByCompanyCodeAndPPIBusinessTransactionInput btInput, DC.GetReceiptsByCompanyCodeAndPPIRequestMessage dc)
      {

         // Code and PPI are copied even when null, so a null in the request always overwrites the
         // input's value.
         btInput.Code = dc.Code;
         btInput.PPI = dc.PPI;
         // GetAuditFields is only copied when the request sets it; an unset flag keeps the input's
         // own default instead of forcing it to null.
         if (dc.GetAuditFields.HasValue)
         {
            btInput.GetAuditFields = dc.GetAuditFields;
         }

      }
      #endregion
      #region GetReceiptsByCompanyCodeAndPPIResponseMessage [DomainOut]

      /// <summary>
      /// Transforms the business transaction output to a new data contract instance..
      /// </summary>
      /// <param name="btOutput">The business transaction output.</param>
      /// <returns>Returns the new data contract instance..</returns>
      public static DC.GetReceiptsByCompanyCodeAndPPIResponseMessage Transform(GetReceiptsByCompanyCodeAndPPIBusinessTransactionOuput btOutput)
      {
         DC.GetReceiptsByCompanyCodeAndPPIResponseMessage dc = null;

         if (btOutput != null)
         {
            dc = new DC.GetReceiptsByCompanyCodeAndPPIResponseMessage();
            Fill(dc, btOutput);
         }

         return dc;
      }

      /// <summary>
      /// Fills the data contract with the business transaction output.
      /// </summary>
      /// <param name="dc">The service data contract.</param>
      /// <param name="btOutput">The business transaction output.</param>
      public static void Fill(DC.GetReceiptsByCompanyCodeAndPPIResponseMessage dc, GetReceiptsByCompanyCodeAndPPIBusinessTransactionOuput btOutput)
      {
         // A null QueryResult leaves the response's QueryResult at its default. The call resolves
         // to whichever Transform overload matches the output's result type, which lives outside
         // this mapping.
         if (btOutput.QueryResult != null)
            dc.QueryResult = Transform(btOutput.QueryResult);

      }
      #endregion
      #endregion
      #region ReceiptIndexedSearchBusinessTransaction [Variation: Default]
      #region ReceiptIndexedSearchResponseMessage [DomainOut]

      /// <summary>
      /// Transforms the business transaction output to a new data contract instance..
      /// </summary>
      /// <param name="btOutput">The business transaction output.</param>
      /// <returns>Returns the new data contract instance..</returns>
      public static DC.ReceiptIndexedSearchResponseMessage Transform(ReceiptIndexedSearchBusinessTransactionOuput btOutput)
      {
         // Search messages map only the response side here. This method returns null for a null
         // output, the same rule as every other Transform in this class.
         DC.ReceiptIndexedSearchResponseMessage dc = null;

         if (btOutput != null)
         {
            dc = new DC.ReceiptIndexedSearchResponseMessage();
            Fill(dc, btOutput);
         }

         return dc;
      }

      /// <summary>
      /// Fills the data contract with the business transaction output.
      /// </summary>
      /// <param name="dc">The service data contract.</param>
      /// <param name="btOutput">The business transaction output.</param>
      public static void Fill(DC.ReceiptIndexedSearchResponseMessage dc, ReceiptIndexedSearchBusinessTransactionOuput btOutput)
      {
         // Only QueryResult is carried over; any other member of the output is not copied to the
         // response.
         if (btOutput.QueryResult != null)
            dc.QueryResult = Transform(btOutput.QueryResult);

      }
      #endregion
      #endregion
      #region FenlalioPackageSearchBusinessTransaction [Variation: Default]
      #region FenlalioPackageSearchResponseMessage [DomainOut]

      /// <summary>
      /// Transforms the business transaction output to a new data contract instance..
      /// </summary>
      /// <param name="btOutput">The business transaction output.</param>
      /// <returns>Returns the new data contract instance..</returns>
      public static DC.FenlalioPackageSearchResponseMessage Transform(FenlalioPackageSearchBusinessTransactionOuput btOutput)
      {
         DC.FenlalioPackageSearchResponseMessage dc = null;

         if (btOutput != null)
         {
            dc = new DC.FenlalioPackageSearchResponseMessage();
            Fill(dc, btOutput);
         }

         return dc;
      }

      /// <summary>
      /// Fills the data contract with the business transaction output.
      /// </summary>
      /// <param name="dc">The service data contract.</param>
      /// <param name="btOutput">The business transaction output.</param>
      public static void Fill(DC.FenlalioPackageSearchResponseMessage dc, FenlalioPackageSearchBusinessTransactionOuput btOutput)
      {
         if (btOutput.QueryResult != null)
            dc.QueryResult = Transform(btOutput.QueryResult);

      }
      #endregion
      #endregion
      #region FenlalioReceiptSearchBusinessTransaction [Variation: Default]
      #region FenlalioReceiptSearchResponseMessage [DomainOut]

      /// <summary>
      /// Transforms the business transaction output to a new data contract instance..
      /// </summary>
      /// <param name="btOutput">The business transaction output.</param>
      /// <returns>Returns the new data contract instance..</returns>
      public static DC.FenlalioReceiptSearchResponseMessage Transform(FenlalioReceiptSearchBusinessTransactionOuput btOutput)
      {
         DC.FenlalioReceiptSearchResponseMessage dc = null;

         if (btOutput != null)
         {
            dc = new DC.FenlalioReceiptSearchResponseMessage();
            Fill(dc, btOutput);
         }

         return dc;
      }

      /// <summary>
      /// Fills the data contract with the business transaction output.
      /// </summary>
      /// <param name="dc">The service data contract.</param>
      /// <param name="btOutput">The business transaction output.</param>
      public static void Fill(DC.FenlalioReceiptSearchResponseMessage dc, FenlalioReceiptSearchBusinessTransactionOuput btOutput)
      {
         if (btOutput.QueryResult != null)
            dc.QueryResult = Transform(btOutput.QueryResult);

      }
      #endregion
      #endregion
      #region FenlalioReceiptByDocumentSearchBusinessTransaction [Variation: Default]
      #region FenlalioReceiptByDocumentSearchResponseMessage [DomainOut]

      /// <summary>
      /// Transforms the business transaction output to a new data contract instance..
      /// </summary>
      /// <param name="btOutput">The business transaction output.</param>
      /// <returns>Returns the new data contract instance..</returns>
      public static DC.FenlalioReceiptByDocumentSearchResponseMessage Transform(FenlalioReceiptByDocumentSearchBusinessTransactionOuput btOutput)
      {
         DC.FenlalioReceiptByDocumentSearchResponseMessage dc = null;

         if (btOutput != null)
         {
            dc = new DC.FenlalioReceiptByDocumentSearchResponseMessage();
            Fill(dc, btOutput);
         }

         return dc;
      }

      /// <summary>
      /// Fills the data contract with the business transaction output.
      /// </summary>
      /// <param name="dc">The service data contract.</param>
      /// <param name="btOutput">The business transaction output.</param>
      public static void Fill(DC.FenlalioReceiptByDocumentSearchResponseMessage dc, FenlalioReceiptByDocumentSearchBusinessTransactionOuput btOutput)
      {
         if (btOutput.QueryResult != null)
            dc.QueryResult = Transform(btOutput.QueryResult);

      }
      #endregion
      #endregion
      #region SupplierReceiptSearchBusinessTransaction [Variation: Default]
      #region SupplierReceiptSearchResponseMessage [DomainOut]

      /// <summary>
      /// Transforms the business transaction output to a new data contract instance..
      /// </summary>
      /// <param name="btOutput">The business transaction output.</param>
      /// <returns>Returns the new data contract instance..</returns>
      public static DC.SupplierReceiptSearchResponseMessage Transform(SupplierReceiptSearchBusinessTransactionOuput btOutput)
      {
         DC.SupplierReceiptSearchResponseMessage dc = null;

         if (btOutput != null)
         {
            dc = new DC.SupplierReceiptSearchResponseMessage();
            Fill(dc, btOutput);
         }

         return dc;
      }

      /// <summary>
      /// Fills the data contract with the business transaction output.
      /// </summary>
      /// <param name="dc">The service data contract.</param>
      /// <param name="btOutput">The business transaction output.</param>
      public static void Fill(DC.SupplierReceiptSearchResponseMessage dc, SupplierReceiptSearchBusinessTransactionOuput btOutput)
      {
         if (btOutput.QueryResult != null)
            dc.QueryResult = Transform(btOutput.QueryResult);

      }
      #endregion
      #endregion
      #region GetReceiptByReferenceBusinessTransaction [Variation: Default]
      #region GetReceiptByReferenceRequestMessage [EntryIn]

      /// <summary>
      /// Transforms a data contract to a new instance of the business transaction input.
      /// </summary>
      /// <param name="dc">Service data contract.</param>
      /// <returns>Returns a new instance of the business transaction input.</returns>
      public static GetReceiptByReferenceBusinessTransactionInput Transform(DC.GetReceiptByReferenceRequestMessage dc)
      {
         GetReceiptByReferenceBusinessTransactionInput btInput = null;

         if (dc != null)
         {
            btInput = new GetReceiptByReferenceBusinessTransactionInput();
            Fill(btInput, dc);
         }

         return btInput;
      }

      /// <summary>
      /// Fills the business transaction input with the own properties of the data contract.
      /// </summary>
      /// <param name="btInput">The business transaction input.</param>
      /// <param name="dc">The service data contract.</param>
      public static void Fill(GetReceiptByReferenceBusinessTransactionInput btInput, DC.GetReceiptByReferenceRequestMessage dc)
      {
         // Unlike the package lookup below, a null UniqueIdentifier is skipped here, so the input
         // keeps its prior value.
         if (dc.UniqueIdentifier != null)
         {
            btInput.UniqueIdentifier = dc.UniqueIdentifier;
         }
         // The audit flag is copied only when it has a value, so an absent flag does not reset the
         // input.
         if (dc.GetAuditFields.HasValue)
         {
            btInput.GetAuditFields = dc.GetAuditFields;
         }

      }
      #endregion
      #region GetReceiptByReferenceResponseMessage [DomainOut]

      /// <summary>
      /// Transforms the business transaction output to a new data contract instance..
      /// </summary>
      /// <param name="btOutput">The business transaction output.</param>
      /// <returns>Returns the new data contract instance..</returns>
      public static DC.GetReceiptByReferenceResponseMessage Transform(GetReceiptByReferenceBusinessTransactionOuput btOutput)
      {
         DC.GetReceiptByReferenceResponseMessage dc = null;

         if (btOutput != null)
         {
            dc = new DC.GetReceiptByReferenceResponseMessage();
            Fill(dc, btOutput);
         }

         return dc;
      }

      /// <summary>
      /// Fills the data contract with the business transaction output.
      /// </summary>
      /// <param name="dc">The service data contract.</param>
      /// <param name="btOutput">The business transaction output.</param>
      public static void Fill(DC.GetReceiptByReferenceResponseMessage dc, GetReceiptByReferenceBusinessTransactionOuput btOutput)
      {
         if (btOutput.QueryResult != null)
            dc.QueryResult = Transform(btOutput.QueryResult);

      }
      #endregion
      #endregion
      #region ReceiptSearchBusinessTransaction [Variation: Default]
      #region ReceiptSearchResponseMessage [DomainOut]

      /// <summary>
      /// Transforms the business transaction output to a new data contract instance..
      /// </summary>
      /// <param name="btOutput">The business transaction output.</param>
      /// <returns>Returns the new data contract instance..</returns>
      public static DC.ReceiptSearchResponseMessage Transform(ReceiptSearchBusinessTransactionOuput btOutput)
      {
         DC.ReceiptSearchResponseMessage dc = null;

         if (btOutput != null)
         {
            dc = new DC.ReceiptSearchResponseMessage();
            Fill(dc, btOutput);
         }

         return dc;
      }

      /// <summary>
      /// Fills the data contract with the business transaction output.
      /// </summary>
      /// <param name="dc">The service data contract.</param>
      /// <param name="btOutput">The business transaction output.</param>
      public static void Fill(DC.ReceiptSearchResponseMessage dc, ReceiptSearchBusinessTransactionOuput btOutput)
      {
         if (btOutput.QueryResult != null)
            dc.QueryResult = Transform(btOutput.QueryResult);

      }
      #endregion
      #endregion
      #region BuyerReceiptSearchBusinessTransaction [Variation: Default]
      #region BuyerReceiptSearchResponseMessage [DomainOut]

      /// <summary>
      /// Transforms the business transaction output to a new data contract instance..
      /// </summary>
      /// <param name="btOutput">The business transaction output.</param>
      /// <returns>Returns the new data contract instance..</returns>
      public static DC.BuyerReceiptSearchResponseMessage Transform(BuyerReceiptSearchBusinessTransactionOuput btOutput)
      {
         DC.BuyerReceiptSearchResponseMessage dc = null;

         if (btOutput != null)
         {
            dc = new DC.BuyerReceiptSearchResponseMessage();
            Fill(dc, btOutput);
         }

         return dc;
      }

      /// <summary>
      /// Fills the data contract with the business transaction output.
      /// </summary>
      /// <param name="dc">The service data contract.</param>
      /// <param name="btOutput">The business transaction output.</param>
      public static void Fill(DC.BuyerReceiptSearchResponseMessage dc, BuyerReceiptSearchBusinessTransactionOuput btOutput)
      {
         if (btOutput.QueryResult != null)
            dc.QueryResult = Transform(btOutput.QueryResult);

      }
      #endregion
      #endregion
      #region GetFenlalioPackageByRideUniqueIdentifierBusinessTransaction [Variation: Default]
      #region GetFenlalioPackageByRideUniqueIdentifierRequestMessage [EntryIn]

      /// <summary>
      /// Transforms a data contract to a new instance of the business transaction input.
      /// </summary>
      /// <param name="dc">Service data contract.</param>
      /// <returns>Returns a new instance of the business transaction input.</returns>
      public static GetFenlalioPackageByRideUniqueIdentifierBusinessTransactionInput Transform(DC.GetFenlalioPackageByRideUniqueIdentifierRequestMessage dc)
      {
         GetFenlalioPackageByRideUniqueIdentifierBusinessTransactionInput btInput = null;

         if (dc != null)
         {
            btInput = new GetFenlalioPackageByRideUniqueIdentifierBusinessTransactionInput();
            Fill(btInput, dc);
         }

         return btInput;
      }

      /// <summary>
      /// Fills the business transaction input with the own properties of the data contract.
      /// </summary>
      /// <param name="btInput">The business transaction input.</param>
      /// <param name="dc">The service data contract.</param>
      public static void Fill(GetFenlalioPackageByRideUniqueIdentifierBusinessTransactionInput btInput, DC.GetFenlalioPackageByRideUniqueIdentifierRequestMessage dc)
      {
         // Copied unconditionally, so a null identifier in the request replaces the input's value
         // with null.
         btInput.UniqueIdentifier = dc.UniqueIdentifier;
         if (dc.GetAuditFields.HasValue)
         {
            btInput.GetAuditFields = dc.GetAuditFields;
         }

      }
      #endregion
      #region GetFenlalioPackageByRideUniqueIdentifierResponseMessage [DomainOut]

      /// <summary>
      /// Transforms the business transaction output to a new data contract instance..
      /// </summary>
      /// <param name="btOutput">The business transaction output.</param>
      /// <returns>Returns the new data contract instance..</returns>
      public static DC.GetFenlalioPackageByRideUniqueIdentifierResponseMessage Transform(GetFenlalioPackageByRideUniqueIdentifierBusinessTransactionOuput btOutput)
      {
         DC.GetFenlalioPackageByRideUniqueIdentifierResponseMessage dc = null;

         if (btOutput != null)
         {
            dc = new DC.GetFenlalioPackageByRideUniqueIdentifierResponseMessage();
            Fill(dc, btOutput);
         }

         return dc;
      }

      /// <summary>
      /// Fills the data contract with the business transaction output.
      /// </summary>
      /// <param name="dc">The service data contract.</param>
      /// <param name="btOutput">The business transaction output.</param>
      public static void Fill(DC.GetFenlalioPackageByRideUniqueIdentifierResponseMessage dc, GetFenlalioPackageByRideUniqueIdentifierBusinessTransactionOuput btOutput)
      {
         if (btOutput.QueryResult != null)
            dc.QueryResult = Transform(btOutput.QueryResult);

      }
      #endregion
      #endregion
      #region FenlalioPackageSimpleSearchBusinessTransaction [Variation: Default]
      #region FenlalioPackageSimpleSearchRequestMessage [EntryIn]

      /// <summary>
      /// Transforms a data contract to a new instance of the business transaction input.
      /// </summary>
      /// <param name="dc">Service data contract.</param>
      /// <returns>Returns a new instance of the business transaction input.</returns>
      public static FenlalioPackageSimpleSearchBusinessTransactionInput Transform(DC.FenlalioPackageSimpleSearchRequestMessage dc)
      {
         FenlalioPackageSimpleSearchBusinessTransactionInput btInput = null;

         if (dc != null)
         {
            btInput = new FenlalioPackageSimpleSearchBusinessTransactionInput();
            Fill(btInput, dc);
         }

         return btInput;
      }

      /// <summary>
      /// Fills the business transaction input with the own properties of the data contract.
      /// </summary>
      /// <param name="btInput">The business transaction input.</param>
      /// <param name="dc">The service data contract.</param>
      public static void Fill(FenlalioPackageSimpleSearchBusinessTransactionInput btInput, DC.FenlalioPackageSimpleSearchRequestMessage dc)
      {
         // Copied without a null test. If the contract's QueryParameters is null, the outcome
         // depends on how the matching Transform overload treats null.
         btInput.QueryParameters = Transform(dc.QueryParameters);
      }
      #endregion
      #region FenlalioPackageSimpleSearchResponseMessage [DomainOut]

      /// <summary>
      /// Transforms the business transaction output to a new data contract instance..
      /// </summary>
      /// <param name="btOutput">The business transaction output.</param>
      /// <returns>Returns the new data contract instance..</returns>
      public static DC.FenlalioPackageSimpleSearchResponseMessage Transform(FenlalioPackageSimpleSearchBusinessTransactionOuput btOutput)
      {
         DC.FenlalioPackageSimpleSearchResponseMessage dc = null;

         if (btOutput != null)
         {
            dc = new DC.FenlalioPackageSimpleSearchResponseMessage();
            Fill(dc, btOutput);
         }

         return dc;
      }

      /// <summary>
      /// Fills the data contract with the business transaction output.
      /// </summary>
      /// <param name="dc">The service data contract.</param>
      /// <param name="btOutput">The business transaction output.</param>
      public static void Fill(DC.FenlalioPackageSimpleSearchResponseMessage dc, FenlalioPackageSimpleSearchBusinessTransactionOuput btOutput)
      {
         if (btOutput.QueryResult != null)
            dc.QueryResult = Transform(btOutput.QueryResult);

      }
      #endregion
      #endregion

      #region Entities
      #region FenlalioReceiptByDocumentSearch [Variation: Default]
      #region FenlalioReceiptByDocumentSearchQueryResultSetDataContract

      /// <summary>
      /// Transforms the data contract to a new instance of the domain model.
      /// </summary>
      /// <param name="dc">The service dc.</param>
      /// <returns>The new domain model instance.</returns>
      public static FenlalioReceiptByDocumentSearchQueryResultSet Transform(DC.FenlalioReceiptByDocumentSearchQueryResultSetDataContract dc)
      {
         // Only CreatedDate is mapped, in both directions; a new field on the result set must be
         // added here and in the reverse Transform below, or it is silently dropped.
         FenlalioReceiptByDocumentSearchQueryResultSet customResultSet = null;

         if (dc != null)
         {
            customResultSet = new FenlalioReceiptByDocumentSearchQueryResultSet();
            // Copied as is, with no conversion, so any time-zone meaning of the date is whatever
            // the contract carried.
            customResultSet.CreatedDate = dc.CreatedDate;
         }

         return customResultSet;
      }
      #endregion
      #region FenlalioReceiptByDocumentSearchQueryResultSetDataContractList

      /// <summary>
      /// Transforms the data contract list to a new instance of the domain model.
      /// </summary>
      /// <param name="dcs">The service dc list.</param>
      /// <returns>The new domain model instance list.</returns>
      public static CustomList<FenlalioReceiptByDocumentSearchQueryResultSet> Transform(CustomListDataContract<DC.FenlalioReceiptByDocumentSearchQueryResultSetDataContract> dcs)
      {
         // This is the per-record conversion. Each element goes through the single-record
         // Transform above, so a null element becomes a null entry. How a null or empty list is
         // handled is up to TransformDataContractListToCustomList.
         return TransformDataContractListToCustomList<FenlalioReceiptByDocumentSearchQueryResultSet, DC.FenlalioReceiptByDocumentSearchQueryResultSetDataContract>(dcs, Transform);
      }
      #endregion
      #region FenlalioReceiptByDocumentSearchQueryResultSetTransform

      /// <summary>
      /// Transforms the business entity to a new instance of data contract.
      /// </summary>
      /// <param name="customResultSet">The domain model instance .</param>
      /// <returns>The new data contract instance.</returns>
      public static DC.FenlalioReceiptByDocumentSearchQueryResultSetDataContract Transform(FenlalioReceiptByDocumentSearchQueryResultSet customResultSet)
      {
         // This is the inverse of the contract-to-model Transform above. A null result set gives a
         // null contract, so a list built from it keeps null entries.
         DC.FenlalioReceiptByDocumentSearchQueryResultSetDataContract dc = null;

         if (customResultSet != null)
         {
            dc = new DC.FenlalioReceiptByDocumentSearchQueryResultSetDataContract();
            // This must stay in step with the contract-to-model mapping above so that a round trip
            // preserves CreatedDate.
            dc.CreatedDate = customResultSet.CreatedDate;
         }

         return dc;
      }
      #endregion
      #endregion
      #endregion
   }
}
