/*
 * Converts service-contract request messages into business-transaction input objects, and
 * business-transaction output objects back into service-contract response messages. Most mappings
 * come as a pair: a static Transform returns null for a null source, otherwise builds a new target
 * and hands both to the matching Fill overload, which copies the fields. Nested values such as
 * query parameters, destinations, entity lists and query results go through other Transform
 * overloads, picked by the compile-time type of the argument. The class keeps no state in this
 * code, so the methods can be called in any order, but each Fill expects both of its arguments to
 * be non-null.
 */
using Fenlalio.CommonLibrary.Entities.Communications.BusinessTransactions;
using Fenlalio.CommonLibrary.SOA;
using ServiceContracts = Fenlalio.CommonLibrary.Services.Contracts.Communications;

namespace Fenlalio.CommonLibrary.Services.Implementation.Communications
{
    using BusinessTransactions = Fenlalio.CommonLibrary.Entities.Communications.BusinessTransactions;
    public partial class CommunicationsServiceAdapter : ServiceAdapterBase
    {
        #region Fill GetUnprocessedDigestNotificationItemByPeriodicityBusinessTransactionInputGenerated

        /// <summary>
        /// Fills an input object that the caller supplies rather than one built here; neither
        /// argument is null-checked, so a null dc or btInput throws NullReferenceException on the
        /// first property access.
        /// </summary>
        public static void Fill(GetUnprocessedDigestNotificationItemByPeriodicityBusinessTransactionInput btInput, ServiceContracts.GetUnprocessedDigestNotificationItemByPeriodicityRequestMessage dc)
        {
            // Periciodity is converted unconditionally through the Transform overload for its
            // type, so whatever btInput held for it beforehand is replaced.
            btInput.Periciodity = Transform(dc.Periciodity);

            // The HasValue guard means a missing flag never clears btInput's value: if the caller
            // preset ResumeDigestOnly to true and dc sends null, btInput still says true
            // afterwards.
            if (dc.ResumeDigestOnly.HasValue)
            {
                btInput.ResumeDigestOnly = dc.ResumeDigestOnly;
            }

            // Same rule as ResumeDigestOnly: a null GetAuditFields leaves btInput's existing value
            // in place, and only a value from dc replaces it.
            if (dc.GetAuditFields.HasValue)
            {
                btInput.GetAuditFields = dc.GetAuditFields;
            }
        }
        #endregion

        #region Fill PETSearchExportBusinessTransactionInput

        /// <summary>
        /// Null in gives null out with no exception, so callers must handle a null input object; a
        /// non-null message always yields a fresh input filled by the Fill overload below.
        /// </summary>
        public static BusinessTransactions.PETSearchExportBusinessTransactionInput Transform(ServiceContracts.PETSearchExportRequestMessage dc)
        {
            BusinessTransactions.PETSearchExportBusinessTransactionInput btInput = null;

            if (dc != null)
            {
                btInput = new BusinessTransactions.PETSearchExportBusinessTransactionInput();
                // The Fill call is resolved by the static types of btInput and dc, so the compiler
                // picks the PETSearchExport overload declared just after this method.
                Fill(btInput, dc);
            }

            return btInput;

        }

        /// <summary>
        /// QueryParameters is converted by its own Transform overload; whatever that overload
        /// returns for a null value is what lands in btInput.
        /// </summary>
        public static void Fill(BusinessTransactions.PETSearchExportBusinessTransactionInput btInput, ServiceContracts.PETSearchExportRequestMessage dc)
        {
            btInput.QueryParameters = Transform(dc.QueryParameters);
        }

        #endregion

        #region Fill PlatformExternalItemIntegrationErrorsGetByIdBusinessTransactionInput

        /// <summary>
        /// Follows the same null-in, null-out construction as the other request Transforms.
        /// </summary>
        public static BusinessTransactions.PlatformExternalItemIntegrationErrorsGetByIdBusinessTransactionInput Transform(ServiceContracts.PlatformExternalItemIntegrationErrorsGetByIdRequestMessage dc)
        {
            BusinessTransactions.PlatformExternalItemIntegrationErrorsGetByIdBusinessTransactionInput btInput = null;

            if (dc != null)
            {
                btInput = new BusinessTransactions.PlatformExternalItemIntegrationErrorsGetByIdBusinessTransactionInput();
                Fill(btInput, dc);
            }

            return btInput;

        }

        public static void Fill(BusinessTransactions.PlatformExternalItemIntegrationErrorsGetByIdBusinessTransactionInput btInput, ServiceContracts.PlatformExternalItemIntegrationErrorsGetByIdRequestMessage dc)
        {
            // The Id is copied as is, with no range or existence check at this layer.
            btInput.Id = dc.Id;

            // As elsewhere, GetAuditFields is only written when the request carries a value, so a
            // newly constructed input keeps its default for an absent flag.
            if (dc.GetAuditFields.HasValue)
            {
                btInput.GetAuditFields = dc.GetAuditFields;
            }
        }

        #endregion

        #region Fill OutboxItemDashboardSearchBusinessTransactionInput

        /// <summary>
        /// Outbox dashboard search requests are built the same way: a new input object is created
        /// and then filled only for a non-null message.
        /// </summary>
        public static BusinessTransactions.OutboxItemDashboardSearchBusinessTransactionInput Transform(ServiceContracts.OutboxItemDashboardSearchRequestMessage dc)
        {
            BusinessTransactions.OutboxItemDashboardSearchBusinessTransactionInput btInput = null;

            if (dc != null)
            {
                btInput = new BusinessTransactions.OutboxItemDashboardSearchBusinessTransactionInput();
                Fill(btInput, dc);
            }

            return btInput;

        }

        public static void Fill(BusinessTransactions.OutboxItemDashboardSearchBusinessTransactionInput btInput, ServiceContracts.OutboxItemDashboardSearchRequestMessage dc)
        {
            // Like the PET search export, the whole request reduces to its converted
            // QueryParameters.
            btInput.QueryParameters = Transform(dc.QueryParameters);
        }

        #endregion

        #region Fill ReceiveMessageBusinessTransactionInput

        /// <summary>
        /// ReceiveMessage is the only request mapping here that combines a converted collection,
        /// copied scalar values and an unwrapped identifier list.
        /// </summary>
        public static BusinessTransactions.ReceiveMessageBusinessTransactionInput Transform(ServiceContracts.ReceiveMessageRequestMessage dc)
        {
            BusinessTransactions.ReceiveMessageBusinessTransactionInput btInput = null;

            if (dc != null)
            {
                btInput = new BusinessTransactions.ReceiveMessageBusinessTransactionInput();
                Fill(btInput, dc);
            }

            return btInput;

        }

        public static void Fill(BusinessTransactions.ReceiveMessageBusinessTransactionInput btInput, ServiceContracts.ReceiveMessageRequestMessage dc)
        {
            // Destinations are converted through the overload for their contract type, unlike the
            // other fields of this request, which are assigned directly.
            btInput.Destinations = Transform(dc.Destinations);

            // ContentData and NIEClassName are assigned without conversion, so the input carries
            // the same values the message holds.
            btInput.ContentData = dc.ContentData;
            btInput.NIEClassName = dc.NIEClassName;
            // AddressIds arrives as a wrapper object; its Items collection is taken, and a null
            // wrapper gives null instead of a NullReferenceException on .Items.
            btInput.AddressIds = dc.AddressIds == null ? null : dc.AddressIds.Items;
        }

        #endregion

        #region Fill DigestNotificationItemGetByIdBusinessTransactionInput

        public static BusinessTransactions.DigestNotificationItemGetByIdBusinessTransactionInput Transform(ServiceContracts.DigestNotificationItemGetByIdRequestMessage dc)
        {
            BusinessTransactions.DigestNotificationItemGetByIdBusinessTransactionInput btInput = null;

            if (dc != null)
            {
                btInput = new BusinessTransactions.DigestNotificationItemGetByIdBusinessTransactionInput();
                Fill(btInput, dc);
            }

            return btInput;

        }

        /// <summary>
        /// Get-by-id inputs carry the Id plus an optional GetAuditFields flag, and that flag is
        /// copied only when set.
        /// </summary>
        public static void Fill(BusinessTransactions.DigestNotificationItemGetByIdBusinessTransactionInput btInput, ServiceContracts.DigestNotificationItemGetByIdRequestMessage dc)
        {
            btInput.Id = dc.Id;

            if (dc.GetAuditFields.HasValue)
            {
                btInput.GetAuditFields = dc.GetAuditFields;
            }
        }

        #endregion

        #region Fill PlatformExternalItemGetByIdBusinessTransactionInput

        /// <summary>
        /// Same construction as the other get-by-id Transforms; a null message produces no input
        /// object.
        /// </summary>
        public static BusinessTransactions.PlatformExternalItemGetByIdBusinessTransactionInput Transform(ServiceContracts.PlatformExternalItemGetByIdRequestMessage dc)
        {
            BusinessTransactions.PlatformExternalItemGetByIdBusinessTransactionInput btInput = null;

            if (dc != null)
            {
                btInput = new BusinessTransactions.PlatformExternalItemGetByIdBusinessTransactionInput();
                Fill(btInput, dc);
            }

            return btInput;

        }

        public static void Fill(BusinessTransactions.PlatformExternalItemGetByIdBusinessTransactionInput btInput, ServiceContracts.PlatformExternalItemGetByIdRequestMessage dc)
        {
            btInput.Id = dc.Id;

            if (dc.GetAuditFields.HasValue)
            {
                btInput.GetAuditFields = dc.GetAuditFields;
            }
        }

        #endregion

        #region Fill CUDCustomMailMessageBusinessTransactionInput

        /// <summary>
        /// CUD input creation: create, update and delete lists are each mapped independently.
        /// </summary>
        public static BusinessTransactions.CUDCustomMailMessageBusinessTransactionInput Transform(ServiceContracts.CUDCustomMailMessageRequestMessage dc)
        {
            BusinessTransactions.CUDCustomMailMessageBusinessTransactionInput btInput = null;

            if (dc != null)
            {
                btInput = new BusinessTransactions.CUDCustomMailMessageBusinessTransactionInput();
                Fill(btInput, dc);
            }

            return btInput;

        }

        public static void Fill(BusinessTransactions.CUDCustomMailMessageBusinessTransactionInput btInput, ServiceContracts.CUDCustomMailMessageRequestMessage dc)
        {
            // Each list is assigned only when present, so a message with only EntitiesToDelete
            // yields an input in which just the delete list is set and the others keep their
            // initial values.
            if (dc.EntitiesToCreate != null)
            {
                // Entities to create and to update go through the entity Transform overloads,
                // whereas the delete list below is not converted.
                btInput.EntitiesToCreate = Transform(dc.EntitiesToCreate);
            }

            if (dc.EntitiesToUpdate != null)
            {
                btInput.EntitiesToUpdate = Transform(dc.EntitiesToUpdate);
            }

            if (dc.EntitiesToDelete != null)
            {
                // The delete list is passed on as the wrapper's Items; the outer check already
                // guarantees the wrapper is non-null here, so the null branch of the conditional
                // is not reached.
                btInput.EntitiesToDelete = dc.EntitiesToDelete == null ? null : dc.EntitiesToDelete.Items;
            }
        }

        #endregion

        #region Fill InboxItemDashboardSearchResponseMessage

        /// <summary>
        /// From here on the direction reverses: business-transaction outputs are turned into
        /// response messages, again returning null for a null output.
        /// </summary>
        public static ServiceContracts.InboxItemDashboardSearchResponseMessage Transform(BusinessTransactions.InboxItemDashboardSearchBusinessTransactionOuput btOutput)
        {
            ServiceContracts.InboxItemDashboardSearchResponseMessage dc = null;

            if (btOutput != null)
            {
                dc = new ServiceContracts.InboxItemDashboardSearchResponseMessage();
                Fill(dc, btOutput);
            }

            return dc;
        }

        /// <summary>
        /// When QueryResult is null, dc.QueryResult is left at the value the newly constructed
        /// response message starts with.
        /// </summary>
        public static void Fill(ServiceContracts.InboxItemDashboardSearchResponseMessage dc, BusinessTransactions.InboxItemDashboardSearchBusinessTransactionOuput btOutput)
        {
            if (btOutput.QueryResult != null)
            {
                // The inbox dashboard search uses the dashboard attribute-group conversion; the
                // inbox and outbox searches further down use the management-console one for their
                // results.
                dc.QueryResult = TransformToDashBoardAttributeGroup(btOutput.QueryResult);
            }
        }
        #endregion

        #region Fill CUDPlatformExternalItemIntegrationErrorsResponseMessage

        /// <summary>
        /// Maps the result of a create/update/delete on integration-error items into its response
        /// message.
        /// </summary>
        public static ServiceContracts.CUDPlatformExternalItemIntegrationErrorsResponseMessage Transform(BusinessTransactions.CUDPlatformExternalItemIntegrationErrorsBusinessTransactionOuput btOutput)
        {
            ServiceContracts.CUDPlatformExternalItemIntegrationErrorsResponseMessage dc = null;

            if (btOutput != null)
            {
                dc = new ServiceContracts.CUDPlatformExternalItemIntegrationErrorsResponseMessage();
                Fill(dc, btOutput);
            }

            return dc;
        }

        public static void Fill(ServiceContracts.CUDPlatformExternalItemIntegrationErrorsResponseMessage dc, BusinessTransactions.CUDPlatformExternalItemIntegrationErrorsBusinessTransactionOuput btOutput)
        {
            // Only created and updated entities are mapped; the output carries nothing else that
            // this Fill copies, so the response has no deleted list set here.
            if (btOutput.CreatedEntities != null)
            {
                dc.CreatedEntities = Transform(btOutput.CreatedEntities);
            }

            if (btOutput.UpdatedEntities != null)
            {
                dc.UpdatedEntities = Transform(btOutput.UpdatedEntities);
            }
        }
        #endregion

        #region Fill CustomMailMessageGetByIdResponseMessage

        /// <summary>
        /// Same null-in, null-out construction for a single custom mail message lookup.
        /// </summary>
        public static ServiceContracts.CustomMailMessageGetByIdResponseMessage Transform(BusinessTransactions.CustomMailMessageGetByIdBusinessTransactionOuput btOutput)
        {
            ServiceContracts.CustomMailMessageGetByIdResponseMessage dc = null;

            if (btOutput != null)
            {
                dc = new ServiceContracts.CustomMailMessageGetByIdResponseMessage();
                Fill(dc, btOutput);
            }

            return dc;
        }

        public static void Fill(ServiceContracts.CustomMailMessageGetByIdResponseMessage dc, BusinessTransactions.CustomMailMessageGetByIdBusinessTransactionOuput btOutput)
        {
            if (btOutput.QueryResult != null)
            {
                // The query result type selects the Transform overload, so this call resolves to
                // the custom mail message conversion rather than a recursive call to this method.
                dc.QueryResult = Transform(btOutput.QueryResult);
            }
        }
        #endregion

        #region Fill OutboxItemGetByIdResponseMessage

        /// <summary>
        /// An outbox item lookup result is mapped in the same way as the custom mail message lookup
        /// above.
        /// </summary>
        public static ServiceContracts.OutboxItemGetByIdResponseMessage Transform(BusinessTransactions.OutboxItemGetByIdBusinessTransactionOuput btOutput)
        {
            ServiceContracts.OutboxItemGetByIdResponseMessage dc = null;

            if (btOutput != null)
            {
                dc = new ServiceContracts.OutboxItemGetByIdResponseMessage();
                Fill(dc, btOutput);
            }

            return dc;
        }

        public static void Fill(ServiceContracts.OutboxItemGetByIdResponseMessage dc, BusinessTransactions.OutboxItemGetByIdBusinessTransactionOuput btOutput)
        {
            if (btOutput.QueryResult != null)
            {
                dc.QueryResult = Transform(btOutput.QueryResult);
            }
        }
        #endregion

        #region Fill GetUnprocessedDigestNotificationItembyPeriodicityResponseMessage

        /// <summary>
        /// The types mapped here name both company code and periodicity, although the region title
        /// mentions only periodicity.
        /// </summary>
        public static ServiceContracts.GetUnprocessedDigestNotificationItemsByCompanyCodeAndPeriodicityResponseMessage Transform(BusinessTransactions.GetUnprocessedDigestNotificationItemsByCompanyCodeAndPeriodicityBusinessTransactionOuput btOutput)
        {
            ServiceContracts.GetUnprocessedDigestNotificationItemsByCompanyCodeAndPeriodicityResponseMessage dc = null;

            if (btOutput != null)
            {
                dc = new ServiceContracts.GetUnprocessedDigestNotificationItemsByCompanyCodeAndPeriodicityResponseMessage();
                Fill(dc, btOutput);
            }

            return dc;
        }

        public static void Fill(ServiceContracts.GetUnprocessedDigestNotificationItemsByCompanyCodeAndPeriodicityResponseMessage dc, BusinessTransactions.GetUnprocessedDigestNotificationItemsByCompanyCodeAndPeriodicityBusinessTransactionOuput btOutput)
        {
            if (btOutput.QueryResult != null)
            {
                // The unprocessed digest items in QueryResult are converted as one value through
                // the overload for their type.
                dc.QueryResult = Transform(btOutput.QueryResult);
            }
        }
        #endregion

        #region Fill CUDCustomMailMessageResponseMessage

        /// <summary>
        /// CUD response for custom mail messages; it mirrors the integration-errors CUD mapping
        /// above.
        /// </summary>
        public static ServiceContracts.CUDCustomMailMessageResponseMessage Transform(BusinessTransactions.CUDCustomMailMessageBusinessTransactionOuput btOutput)
        {
            ServiceContracts.CUDCustomMailMessageResponseMessage dc = null;

            if (btOutput != null)
            {
                dc = new ServiceContracts.CUDCustomMailMessageResponseMessage();
                Fill(dc, btOutput);
            }

            return dc;
        }

        public static void Fill(ServiceContracts.CUDCustomMailMessageResponseMessage dc, BusinessTransactions.CUDCustomMailMessageBusinessTransactionOuput btOutput)
        {
            if (btOutput.CreatedEntities != null)
            {
                // Created and updated entities are each converted only when the output supplies
                // them, so a missing list stays unset on the response.
                dc.CreatedEntities = Transform(btOutput.CreatedEntities);
            }

            if (btOutput.UpdatedEntities != null)
            {
                dc.UpdatedEntities = Transform(btOutput.UpdatedEntities);
            }
        }
        #endregion

        #region Fill InboxItemGetByIdResponseMessage

        /// <summary>
        /// Builds the inbox-item get-by-id response only when an output exists.
        /// </summary>
        public static ServiceContracts.InboxItemGetByIdResponseMessage Transform(BusinessTransactions.InboxItemGetByIdBusinessTransactionOuput btOutput)
        {
            ServiceContracts.InboxItemGetByIdResponseMessage dc = null;

            if (btOutput != null)
            {
                dc = new ServiceContracts.InboxItemGetByIdResponseMessage();
                Fill(dc, btOutput);
            }

            return dc;
        }

        public static void Fill(ServiceContracts.InboxItemGetByIdResponseMessage dc, BusinessTransactions.InboxItemGetByIdBusinessTransactionOuput btOutput)
        {
            if (btOutput.QueryResult != null)
            {
                dc.QueryResult = Transform(btOutput.QueryResult);
            }
        }
        #endregion

        #region Fill InboxItemSearchResponseMessage

        /// <summary>
        /// Inbox search results, like outbox search results, are shaped for the management console
        /// instead of the dashboard.
        /// </summary>
        public static ServiceContracts.InboxItemSearchResponseMessage Transform(BusinessTransactions.InboxItemSearchBusinessTransactionOuput btOutput)
        {
            ServiceContracts.InboxItemSearchResponseMessage dc = null;

            if (btOutput != null)
            {
                dc = new ServiceContracts.InboxItemSearchResponseMessage();
                Fill(dc, btOutput);
            }

            return dc;
        }

        public static void Fill(ServiceContracts.InboxItemSearchResponseMessage dc, BusinessTransactions.InboxItemSearchBusinessTransactionOuput btOutput)
        {
            if (btOutput.QueryResult != null)
            {
                // A null QueryResult leaves the response's QueryResult unset instead of passing
                // null into the management-console conversion.
                dc.QueryResult = TransformToManagementConsoleAttributeGroup(btOutput.QueryResult);
            }
        }
        #endregion

        #region Fill CustomMailMessageGetAllResponseMessage

        /// <summary>
        /// Fills a get-all response for custom mail messages from the output's QueryResult.
        /// </summary>
        public static ServiceContracts.CustomMailMessageGetAllResponseMessage Transform(BusinessTransactions.CustomMailMessageGetAllBusinessTransactionOuput btOutput)
        {
            ServiceContracts.CustomMailMessageGetAllResponseMessage dc = null;

            if (btOutput != null)
            {
                dc = new ServiceContracts.CustomMailMessageGetAllResponseMessage();
                Fill(dc, btOutput);
            }

            return dc;
        }

        public static void Fill(ServiceContracts.CustomMailMessageGetAllResponseMessage dc, BusinessTransactions.CustomMailMessageGetAllBusinessTransactionOuput btOutput)
        {
            if (btOutput.QueryResult != null)
            {
                dc.QueryResult = Transform(btOutput.QueryResult);
            }
        }
        #endregion

        #region Fill OutboxItemSearchResponseMessage

        /// <summary>
        /// The outbox search mapping matches the inbox search one, using the same
        /// management-console result conversion.
        /// </summary>
        public static ServiceContracts.OutboxItemSearchResponseMessage Transform(BusinessTransactions.OutboxItemSearchBusinessTransactionOuput btOutput)
        {
            ServiceContracts.OutboxItemSearchResponseMessage dc = null;

            if (btOutput != null)
            {
                dc = new ServiceContracts.OutboxItemSearchResponseMessage();
                Fill(dc, btOutput);
            }

            return dc;
        }

        public static void Fill(ServiceContracts.OutboxItemSearchResponseMessage dc, BusinessTransactions.OutboxItemSearchBusinessTransactionOuput btOutput)
        {
            if (btOutput.QueryResult != null)
            {
                dc.QueryResult = TransformToManagementConsoleAttributeGroup(btOutput.QueryResult);
            }
        }
        #endregion

        #region Fill RetrieveCommunicationInformationsResponseMessage

        /// <summary>
        /// Follows the same pattern, delegating field copying to the Fill overload for this
        /// response and output pair.
        /// </summary>
        public static ServiceContracts.RetrieveCommunicationInformationsResponseMessage Transform(BusinessTransactions.RetrieveCommunicationInformationsBusinessTransactionOuput btOutput)
        {
            ServiceContracts.RetrieveCommunicationInformationsResponseMessage dc = null;

            if (btOutput != null)
            {
                dc = new ServiceContracts.RetrieveCommunicationInformationsResponseMessage();
                Fill(dc, btOutput);
            }

            return dc;
        }

        #endregion

    }
}
