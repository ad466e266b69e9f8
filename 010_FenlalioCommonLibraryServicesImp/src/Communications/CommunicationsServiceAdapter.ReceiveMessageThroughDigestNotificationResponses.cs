/*
 * Converts business-transaction outputs from the Communications layer into the response data
 * contracts that the service returns, and converts search result data contracts back into business
 * entities. Most output types get a pair of methods: a Transform that returns null for null input,
 * and otherwise creates an empty response message and passes it to the matching Fill, which copies
 * the fields. Fill assumes a non-null output, and the Transform wrappers are what guarantee that.
 * Nested results are passed to other Transform overloads or to named attribute-group mappers, and
 * the compiler picks among them by the static type of each property.
 */
using System.Transactions;

using BOMODEL=Fenlalio.CommonLibrary.Entities.Communications;
using BOBT=Fenlalio.CommonLibrary.Entities.Communications.BusinessTransactions;
using System.ServiceModel;

//Specific using statements required for this Service Adapter

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Communications;

namespace Fenlalio.CommonLibrary.Services.Implementation.Communications
{
    #region CLASS -------- CommunicationsServiceAdapter -----------------------


    ///
    /// Service Adapter that handles all data contracts related to the "Communications" Namespace "Communications"
    /// 
    public partial class CommunicationsServiceAdapter : Fenlalio.CommonLibrary.SOA.ServiceAdapterBase
    {
        
        #region METHODS -----------------------------------------------



        /// <summary>
        /// Copies both mailbox views into the response with the management-console attribute-group
        /// mapper. Neither Outbox nor Inbox is checked for null here, so the result for a null
        /// folder depends on that mapper. As with every Fill here, btOutput must not be null, or
        /// reading its properties throws a NullReferenceException.
        /// </summary>
        public static void Fill(RetrieveCommunicationInformationsResponseMessage dc, BOMODEL.BusinessTransactions.RetrieveCommunicationInformationsBusinessTransactionOuput btOutput)
        {
                dc.Outbox = TransformToManagementConsoleAttributeGroup(btOutput.Outbox);
                dc.Inbox = TransformToManagementConsoleAttributeGroup(btOutput.Inbox);
        }
        /// <summary>
        /// Returns null instead of an empty message when the business transaction produced no
        /// output, so callers can tell "no result" apart from "empty result". Otherwise it creates
        /// a new message and hands it to the Fill overload whose parameter types match, which the
        /// compiler selects from the message's type.
        /// </summary>
        public static ReceiveMessageResponseMessage Transform(BOMODEL.BusinessTransactions.ReceiveMessageBusinessTransactionOuput btOutput)
        {
            ReceiveMessageResponseMessage dc = null;
            if (btOutput != null)
            {
               dc = new ReceiveMessageResponseMessage();
              Fill(dc, btOutput);
            }
            return dc;
        }
        /// <summary>
        /// A single copy of the acknowledgement value with no null guard. Whatever the transaction
        /// set, including a default, reaches the caller unchanged.
        /// </summary>
        public static void Fill(ReceiveMessageResponseMessage dc, BOMODEL.BusinessTransactions.ReceiveMessageBusinessTransactionOuput btOutput)
        {
                dc.DeliveryAcknowledge = btOutput.DeliveryAcknowledge;
        }
        public static PlatformExternalItemIntegrationErrorsGetByIdResponseMessage Transform(BOMODEL.BusinessTransactions.PlatformExternalItemIntegrationErrorsGetByIdBusinessTransactionOuput btOutput)
        {
            PlatformExternalItemIntegrationErrorsGetByIdResponseMessage dc = null;
            if (btOutput != null)
            {
               dc = new PlatformExternalItemIntegrationErrorsGetByIdResponseMessage();
              Fill(dc, btOutput);
            }
            return dc;
        }
        /// <summary>
        /// When QueryResult is null the assignment is skipped, so dc.QueryResult keeps the value
        /// the message had after construction and is not overwritten. The nested Transform overload
        /// is chosen by the compile-time type of QueryResult.
        /// </summary>
        public static void Fill(PlatformExternalItemIntegrationErrorsGetByIdResponseMessage dc, BOMODEL.BusinessTransactions.PlatformExternalItemIntegrationErrorsGetByIdBusinessTransactionOuput btOutput)
        {
                if (btOutput.QueryResult != null)
                {
        dc.QueryResult = Transform(btOutput.QueryResult);
                }
        }
        /// <summary>
        /// Same null-in, null-out wrapper as the others. The name suggests a single item, but the
        /// code only forwards whatever QueryResult holds.
        /// </summary>
        public static InboxItemGetFirstItemToReadResponseMessage Transform(BOMODEL.BusinessTransactions.InboxItemGetFirstItemToReadBusinessTransactionOuput btOutput)
        {
            InboxItemGetFirstItemToReadResponseMessage dc = null;
            if (btOutput != null)
            {
               dc = new InboxItemGetFirstItemToReadResponseMessage();
              Fill(dc, btOutput);
            }
            return dc;
        }
        /// <summary>
        /// Maps QueryResult only when it is present. A transaction that found nothing to read
        /// therefore yields a message whose QueryResult was never assigned.
        /// </summary>
        public static void Fill(InboxItemGetFirstItemToReadResponseMessage dc, BOMODEL.BusinessTransactions.InboxItemGetFirstItemToReadBusinessTransactionOuput btOutput)
        {
                if (btOutput.QueryResult != null)
                {
        dc.QueryResult = Transform(btOutput.QueryResult);
                }
        }
        public static PlatformExternalItemDataGetByIdResponseMessage Transform(BOMODEL.BusinessTransactions.PlatformExternalItemDataGetByIdBusinessTransactionOuput btOutput)
        {
            PlatformExternalItemDataGetByIdResponseMessage dc = null;
            if (btOutput != null)
            {
               dc = new PlatformExternalItemDataGetByIdResponseMessage();
              Fill(dc, btOutput);
            }
            return dc;
        }
        /// <summary>
        /// Same guarded QueryResult copy as the other get-by-id responses. The nested conversion is
        /// whatever Transform overload matches this QueryResult's type.
        /// </summary>
        public static void Fill(PlatformExternalItemDataGetByIdResponseMessage dc, BOMODEL.BusinessTransactions.PlatformExternalItemDataGetByIdBusinessTransactionOuput btOutput)
        {
                if (btOutput.QueryResult != null)
                {
        dc.QueryResult = Transform(btOutput.QueryResult);
                }
        }
        public static PETSearchResponseMessage Transform(BOMODEL.BusinessTransactions.PETSearchBusinessTransactionOuput btOutput)
        {
            PETSearchResponseMessage dc = null;
            if (btOutput != null)
            {
               dc = new PETSearchResponseMessage();
              Fill(dc, btOutput);
            }
            return dc;
        }
        /// <summary>
        /// Skips the nested conversion when the search returned no QueryResult. A non-null
        /// QueryResult is handed to a Transform overload that converts the whole set, so per-row
        /// work happens there and not in this method.
        /// </summary>
        public static void Fill(PETSearchResponseMessage dc, BOMODEL.BusinessTransactions.PETSearchBusinessTransactionOuput btOutput)
        {
                if (btOutput.QueryResult != null)
                {
        dc.QueryResult = Transform(btOutput.QueryResult);
                }
        }
        public static MailMessageGetAllResponseMessage Transform(BOMODEL.BusinessTransactions.MailMessageGetAllBusinessTransactionOuput btOutput)
        {
            MailMessageGetAllResponseMessage dc = null;
            if (btOutput != null)
            {
               dc = new MailMessageGetAllResponseMessage();
              Fill(dc, btOutput);
            }
            return dc;
        }
        /// <summary>
        /// Maps the mail message result set only when present. Otherwise the response keeps its
        /// constructed QueryResult.
        /// </summary>
        public static void Fill(MailMessageGetAllResponseMessage dc, BOMODEL.BusinessTransactions.MailMessageGetAllBusinessTransactionOuput btOutput)
        {
                if (btOutput.QueryResult != null)
                {
        dc.QueryResult = Transform(btOutput.QueryResult);
                }
        }
        public static PETFullDetailResponseMessage Transform(BOMODEL.BusinessTransactions.PETFullDetailBusinessTransactionOuput btOutput)
        {
            PETFullDetailResponseMessage dc = null;
            if (btOutput != null)
            {
               dc = new PETFullDetailResponseMessage();
              Fill(dc, btOutput);
            }
            return dc;
        }
        /// <summary>
        /// Guarded copy of the full-detail result. Shaping of the detail record is left to the
        /// overload that matches its type.
        /// </summary>
        public static void Fill(PETFullDetailResponseMessage dc, BOMODEL.BusinessTransactions.PETFullDetailBusinessTransactionOuput btOutput)
        {
                if (btOutput.QueryResult != null)
                {
        dc.QueryResult = Transform(btOutput.QueryResult);
                }
        }
        public static PETSearchExportResponseMessage Transform(BOMODEL.BusinessTransactions.PETSearchExportBusinessTransactionOuput btOutput)
        {
            PETSearchExportResponseMessage dc = null;
            if (btOutput != null)
            {
               dc = new PETSearchExportResponseMessage();
              Fill(dc, btOutput);
            }
            return dc;
        }
        /// <summary>
        /// Unlike the query responses, the export response carries no QueryResult. It copies FileId
        /// and HasMoreEntities directly. HasMoreEntities is passed through so the caller can decide
        /// whether to ask for another page of the export.
        /// </summary>
        public static void Fill(PETSearchExportResponseMessage dc, BOMODEL.BusinessTransactions.PETSearchExportBusinessTransactionOuput btOutput)
        {
                dc.FileId = btOutput.FileId;
                dc.HasMoreEntities = btOutput.HasMoreEntities;
        }
        public static CUDMailMessageResponseMessage Transform(BOMODEL.BusinessTransactions.CUDMailMessageBusinessTransactionOuput btOutput)
        {
            CUDMailMessageResponseMessage dc = null;
            if (btOutput != null)
            {
               dc = new CUDMailMessageResponseMessage();
              Fill(dc, btOutput);
            }
            return dc;
        }
        /// <summary>
        /// The created and updated collections are handled independently. If only CreatedEntities
        /// is non-null, for example, the response gets a converted CreatedEntities and an untouched
        /// UpdatedEntities. The code never reads or maps a deleted set.
        /// </summary>
        public static void Fill(CUDMailMessageResponseMessage dc, BOMODEL.BusinessTransactions.CUDMailMessageBusinessTransactionOuput btOutput)
        {
                if (btOutput.CreatedEntities != null)
                {
        dc.CreatedEntities = Transform(btOutput.CreatedEntities);
                }
                if (btOutput.UpdatedEntities != null)
                {
        dc.UpdatedEntities = Transform(btOutput.UpdatedEntities);
                }
        }
        public static CommunicationAddressUpdateAcknowledgeResponseMessage Transform(BOMODEL.BusinessTransactions.CommunicationAddressUpdateAcknowledgeBusinessTransactionOuput btOutput)
        {
            CommunicationAddressUpdateAcknowledgeResponseMessage dc = null;
            if (btOutput != null)
            {
               dc = new CommunicationAddressUpdateAcknowledgeResponseMessage();
              Fill(dc, btOutput);
            }
            return dc;
        }
        /// <summary>
        /// Even though this is an acknowledgement response, it forwards a QueryResult through the
        /// usual guarded conversion and adds no other field.
        /// </summary>
        public static void Fill(CommunicationAddressUpdateAcknowledgeResponseMessage dc, BOMODEL.BusinessTransactions.CommunicationAddressUpdateAcknowledgeBusinessTransactionOuput btOutput)
        {
                if (btOutput.QueryResult != null)
                {
        dc.QueryResult = Transform(btOutput.QueryResult);
                }
        }
        public static PlatformExternalItemGetByIdResponseMessage Transform(BOMODEL.BusinessTransactions.PlatformExternalItemGetByIdBusinessTransactionOuput btOutput)
        {
            PlatformExternalItemGetByIdResponseMessage dc = null;
            if (btOutput != null)
            {
               dc = new PlatformExternalItemGetByIdResponseMessage();
              Fill(dc, btOutput);
            }
            return dc;
        }
        /// <summary>
        /// Guarded QueryResult conversion. A missing item leaves the response's QueryResult as
        /// constructed, with no error raised here.
        /// </summary>
        public static void Fill(PlatformExternalItemGetByIdResponseMessage dc, BOMODEL.BusinessTransactions.PlatformExternalItemGetByIdBusinessTransactionOuput btOutput)
        {
                if (btOutput.QueryResult != null)
                {
        dc.QueryResult = Transform(btOutput.QueryResult);
                }
        }
        public static GetUnprocessedDigestNotificationItemByPeriodicityResponseMessage Transform(BOMODEL.BusinessTransactions.GetUnprocessedDigestNotificationItemByPeriodicityBusinessTransactionOuput btOutput)
        {
            GetUnprocessedDigestNotificationItemByPeriodicityResponseMessage dc = null;
            if (btOutput != null)
            {
               dc = new GetUnprocessedDigestNotificationItemByPeriodicityResponseMessage();
              Fill(dc, btOutput);
            }
            return dc;
        }
        /// <summary>
        /// The unprocessed digest items selected by periodicity are converted as one QueryResult.
        /// Filtering by periodicity happens before this point, and this method only reshapes the
        /// result.
        /// </summary>
        public static void Fill(GetUnprocessedDigestNotificationItemByPeriodicityResponseMessage dc, BOMODEL.BusinessTransactions.GetUnprocessedDigestNotificationItemByPeriodicityBusinessTransactionOuput btOutput)
        {
                if (btOutput.QueryResult != null)
                {
        dc.QueryResult = Transform(btOutput.QueryResult);
                }
        }
        public static DigestNotificationItemGetByIdResponseMessage Transform(BOMODEL.BusinessTransactions.DigestNotificationItemGetByIdBusinessTransactionOuput btOutput)
        {
            DigestNotificationItemGetByIdResponseMessage dc = null;
            if (btOutput != null)
            {
               dc = new DigestNotificationItemGetByIdResponseMessage();
              Fill(dc, btOutput);
            }
            return dc;
        }
        /// <summary>
        /// Same guarded pattern for a single digest notification item looked up by id.
        /// </summary>
        public static void Fill(DigestNotificationItemGetByIdResponseMessage dc, BOMODEL.BusinessTransactions.DigestNotificationItemGetByIdBusinessTransactionOuput btOutput)
        {
                if (btOutput.QueryResult != null)
                {
        dc.QueryResult = Transform(btOutput.QueryResult);
                }
        }
        public static OutboxItemDashboardSearchResponseMessage Transform(BOMODEL.BusinessTransactions.OutboxItemDashboardSearchBusinessTransactionOuput btOutput)
        {
            OutboxItemDashboardSearchResponseMessage dc = null;
            if (btOutput != null)
            {
               dc = new OutboxItemDashboardSearchResponseMessage();
              Fill(dc, btOutput);
            }
            return dc;
        }
        /// <summary>
        /// Uses the dashboard attribute-group mapper instead of a plain Transform overload. The
        /// outbox search result is reshaped into the dashboard contract, and the null guard still
        /// applies first.
        /// </summary>
        public static void Fill(OutboxItemDashboardSearchResponseMessage dc, BOMODEL.BusinessTransactions.OutboxItemDashboardSearchBusinessTransactionOuput btOutput)
        {
                if (btOutput.QueryResult != null)
                {
        dc.QueryResult = TransformToDashBoardAttributeGroup(btOutput.QueryResult);
                }
        }
        public static MailMessageGetByIdResponseMessage Transform(BOMODEL.BusinessTransactions.MailMessageGetByIdBusinessTransactionOuput btOutput)
        {
            MailMessageGetByIdResponseMessage dc = null;
            if (btOutput != null)
            {
               dc = new MailMessageGetByIdResponseMessage();
              Fill(dc, btOutput);
            }
            return dc;
        }
        /// <summary>
        /// Guarded conversion of a single mail message result into its contract form.
        /// </summary>
        public static void Fill(MailMessageGetByIdResponseMessage dc, BOMODEL.BusinessTransactions.MailMessageGetByIdBusinessTransactionOuput btOutput)
        {
                if (btOutput.QueryResult != null)
                {
        dc.QueryResult = Transform(btOutput.QueryResult);
                }
        }
        public static PlatformExternalItemGetItemToProcessByIdResponseMessage Transform(BOMODEL.BusinessTransactions.PlatformExternalItemGetItemToProcessByIdBusinessTransactionOuput btOutput)
        {
            PlatformExternalItemGetItemToProcessByIdResponseMessage dc = null;
            if (btOutput != null)
            {
               dc = new PlatformExternalItemGetItemToProcessByIdResponseMessage();
              Fill(dc, btOutput);
            }
            return dc;
        }
        /// <summary>
        /// Converts through the item-to-process attribute-group mapper, not the general Transform.
        /// The response carries that mapper's projection of the item.
        /// </summary>
        public static void Fill(PlatformExternalItemGetItemToProcessByIdResponseMessage dc, BOMODEL.BusinessTransactions.PlatformExternalItemGetItemToProcessByIdBusinessTransactionOuput btOutput)
        {
                if (btOutput.QueryResult != null)
                {
        dc.QueryResult = TransformToPlatformExternalItemItemToProcessAttributeGroup(btOutput.QueryResult);
                }
        }
        public static GetUnprocessedDigestNotificationItemsByCompanyCodeResponseMessage Transform(BOMODEL.BusinessTransactions.GetUnprocessedDigestNotificationItemsByCompanyCodeBusinessTransactionOuput btOutput)
        {
            GetUnprocessedDigestNotificationItemsByCompanyCodeResponseMessage dc = null;
            if (btOutput != null)
            {
               dc = new GetUnprocessedDigestNotificationItemsByCompanyCodeResponseMessage();
              Fill(dc, btOutput);
            }
            return dc;
        }
        /// <summary>
        /// Same as the periodicity variant, but for the items selected by company code. A null
        /// QueryResult leaves the response field unchanged.
        /// </summary>
        public static void Fill(GetUnprocessedDigestNotificationItemsByCompanyCodeResponseMessage dc, BOMODEL.BusinessTransactions.GetUnprocessedDigestNotificationItemsByCompanyCodeBusinessTransactionOuput btOutput)
        {
                if (btOutput.QueryResult != null)
                {
        dc.QueryResult = Transform(btOutput.QueryResult);
                }
        }
        /// <summary>
        /// Runs in the opposite direction from the methods above: a search row data contract
        /// becomes a business entity. A null contract gives a null entity, which lets the list
        /// conversion below pass empty slots through as null. UniqueIdentifier and the scalar
        /// fields after EventType are copied unconditionally, nulls included.
        /// </summary>
        public static BOMODEL.PETSearchQueryResultSet Transform( PETSearchQueryResultSetDataContract dc )
        {
            BOMODEL.PETSearchQueryResultSet entity = null;
            if (dc != null)
            {
                entity = new BOMODEL.PETSearchQueryResultSet();
                entity.UniqueIdentifier = dc.UniqueIdentifier;
                // ExternalId and InternalId are assigned only when non-null. A null in the
                // contract leaves whatever the new entity was constructed with, not an explicit
                // null.
                if (dc.ExternalId != null)
                {
        entity.ExternalId = dc.ExternalId;
                }
                if (dc.InternalId != null)
                {
        entity.InternalId = dc.InternalId;
                }
                // EventType is itself a contract and needs its own conversion, so it goes through
                // the Transform overload for its type. That overload is called only when a value
                // is present, so the entity's EventType stays as constructed when the contract has
                // none.
                if (dc.EventType != null)
                {
        entity.EventType = Transform(dc.EventType);
                }
         // These fields are copied as they are, so a null or default in the contract becomes the
         // same value on the entity. Nothing here checks, for example, that Origin and Destination
         // are set.
         entity.Origin = dc.Origin;
         entity.Destination = dc.Destination;
         entity.UserCode = dc.UserCode;
         entity.UserName = dc.UserName;
         entity.CompanyCode = dc.CompanyCode;
         entity.CompanyName = dc.CompanyName;
         entity.EventDate = dc.EventDate;
         entity.ResultType = dc.ResultType;
         entity.ItemId = dc.ItemId;
         // IsPlatformExternalItem is copied like the other scalars. It is taken as given and is
         // not derived from ItemId or from any other field.
         entity.IsPlatformExternalItem = dc.IsPlatformExternalItem;
            }
            return entity;
        }
        /// <summary>
        /// Converts a whole data contract list into the entity list type by handing the generic
        /// helper the row Transform above as its element converter.
        /// </summary>
        public static Collections.CustomList<BOMODEL.PETSearchQueryResultSet> Transform( SOA.CustomListDataContract<PETSearchQueryResultSetDataContract> dcs )
        {
            // The Transform method group is resolved by the delegate's expected signature, so each
            // element goes through the PETSearchQueryResultSet overload above. Empty-list and
            // null-list behaviour is decided by the helper.
            return TransformDataContractListToCustomList<BOMODEL.PETSearchQueryResultSet, PETSearchQueryResultSetDataContract>(dcs, Transform);
        }
        #endregion


    }
    #endregion
}
