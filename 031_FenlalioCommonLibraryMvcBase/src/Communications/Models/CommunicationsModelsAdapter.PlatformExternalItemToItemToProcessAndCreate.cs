/*
 * Converts external-item model objects into service data contracts, either one item at a time or
 * as a list built from the child nodes of a tree node. Each model property is a wrapper that is
 * copied only when the wrapper exists and reports HasValue, so unset properties leave the
 * contract's own default in place. The list methods hand each child node's value to the matching
 * single-item method, so which fields are carried is decided only in the single-item methods.
 * TransformToItemToProcess copies a narrower field set that adds VersionNumber, while
 * TransformToCreate copies a wider set without it.
 */
using Fenlalio.CommonLibrary.Services.Contracts.Communications;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.MvcBase.Communications.Models
{
    public static partial class CommunicationsModelsAdapter
    {
        /// <summary>
        /// Maps one model to the item-to-process contract, copying only the fields this contract
        /// has: there is no ExternalIdentifier, message, date, response or PPI data here.
        /// </summary>
        public static PlatformExternalItemItemToProcessDataContract TransformToItemToProcess(PlatformExternalItemModel model)
        {
            // Stays null when the model is null, so callers get null back rather than an empty
            // contract.
            PlatformExternalItemItemToProcessDataContract result = null;

            if (model != null)
            {
                result = new PlatformExternalItemItemToProcessDataContract();

                // InternalUID is copied with no HasValue test, so it is always carried over as it
                // stands on the model, even when unset there.
                if (model != null)
                {
                    result.InternalUID = model.InternalUID;
                }

                // Id is unwrapped twice because the wrapper's Value has its own Value; a wrapper
                // holding 5 yields result.Id = 5, while a null wrapper or one without a value
                // leaves result.Id at the contract default.
                if (model.Id != null && model.Id.HasValue)
                {
                    result.Id = model.Id.Value.Value;
                }

                // State is unwrapped twice in the same way as Id.
                if (model.State != null && model.State.HasValue)
                {
                    result.State = model.State.Value.Value;
                }

                // String-like fields such as InternalIdentifier need only one Value step, unlike
                // Id, State, RetryCounter and VersionNumber.
                if (model.InternalIdentifier != null && model.InternalIdentifier.HasValue)
                {
                    result.InternalIdentifier = model.InternalIdentifier.Value;
                }

                if (model.InternalData != null && model.InternalData.HasValue)
                {
                    result.InternalData = model.InternalData.Value;
                }

                if (model.ContextData != null && model.ContextData.HasValue)
                {
                    result.ContextData = model.ContextData.Value;
                }

                if (model.OperationUniqueName != null && model.OperationUniqueName.HasValue)
                {
                    result.OperationUniqueName = model.OperationUniqueName.Value;
                }

                if (model.CompanyCode != null && model.CompanyCode.HasValue)
                {
                    result.CompanyCode = model.CompanyCode.Value;
                }

                if (model.UserCode != null && model.UserCode.HasValue)
                {
                    result.UserCode = model.UserCode.Value;
                }

                if (model.ExecutedBy != null && model.ExecutedBy.HasValue)
                {
                    result.ExecutedBy = model.ExecutedBy.Value;
                }

                // RetryCounter is copied as given; nothing here increments or checks it, so any
                // retry counting has to happen before or after this mapping.
                if (model.RetryCounter != null && model.RetryCounter.HasValue)
                {
                    result.RetryCounter = model.RetryCounter.Value.Value;
                }

                if (model.ErrorMessage != null && model.ErrorMessage.HasValue)
                {
                    result.ErrorMessage = model.ErrorMessage.Value;
                }

                if (model.IntegrationName != null && model.IntegrationName.HasValue)
                {
                    result.IntegrationName = model.IntegrationName.Value;
                }

                if (model.CatalogName != null && model.CatalogName.HasValue)
                {
                    result.CatalogName = model.CatalogName.Value;
                }

                if (model.CatalogVersion != null && model.CatalogVersion.HasValue)
                {
                    result.CatalogVersion = model.CatalogVersion.Value;
                }

                // VersionNumber is copied only for the item-to-process contract; TransformToCreate
                // does not carry it.
                if (model.VersionNumber != null && model.VersionNumber.HasValue)
                {
                    result.VersionNumber = model.VersionNumber.Value.Value;
                }
            }

            return result;
        }

        /// <summary>
        /// Builds a list contract from a tree node by mapping each direct child's Value through the
        /// single-item overload above.
        /// </summary>
        public static CustomListDataContract<PlatformExternalItemItemToProcessDataContract> TransformToItemToProcess(NodeBase<PlatformExternalItemModelValueNode> models)
        {
            CustomListDataContract<PlatformExternalItemItemToProcessDataContract> result = null;

            // A null node, or one with no child nodes, yields null rather than an empty list, so
            // callers must handle null for both cases.
            if (models != null && models.HasChildNodes)
            {
                result = new CustomListDataContract<PlatformExternalItemItemToProcessDataContract>();
                // Items is set explicitly after the contract is created, so the Add calls below
                // have a list to write to.
                result.Items = new CustomList<PlatformExternalItemItemToProcessDataContract>();

                // Only direct children are visited, and in the order ChildNodes returns them;
                // grandchildren are not flattened into the list.
                foreach (PlatformExternalItemModelValueNode model in models.ChildNodes)
                {
                    // A child whose Value is null maps to null and is still added, so the list can
                    // hold null entries and its count always equals the number of children.
                    result.Items.Add(TransformToItemToProcess(model.Value));
                }
            }

            return result;
        }

        /// <summary>
        /// Maps one model to the create contract, using the same wrapper and HasValue rule as the
        /// item-to-process mapping but copying a wider field set, including ExternalIdentifier,
        /// From, To, Message, Response, several dates, PPI, DocumentType and VisibleInManager.
        /// </summary>
        public static PlatformExternalItemCreateDataContract TransformToCreate(PlatformExternalItemModel model)
        {
            PlatformExternalItemCreateDataContract result = null;

            if (model != null)
            {
                result = new PlatformExternalItemCreateDataContract();

                // As in the item-to-process mapping, InternalUID is copied without a HasValue
                // test.
                if (model != null)
                {
                    result.InternalUID = model.InternalUID;
                }

                if (model.InternalIdentifier != null && model.InternalIdentifier.HasValue)
                {
                    result.InternalIdentifier = model.InternalIdentifier.Value;
                }

                if (model.ExternalIdentifier != null && model.ExternalIdentifier.HasValue)
                {
                    result.ExternalIdentifier = model.ExternalIdentifier.Value;
                }

                if (model.IntegrationName != null && model.IntegrationName.HasValue)
                {
                    result.IntegrationName = model.IntegrationName.Value;
                }

                if (model.OperationUniqueName != null && model.OperationUniqueName.HasValue)
                {
                    result.OperationUniqueName = model.OperationUniqueName.Value;
                }

                if (model.State != null && model.State.HasValue)
                {
                    result.State = model.State.Value.Value;
                }

                // From, To and Message are carried only by this contract.
                if (model.From != null && model.From.HasValue)
                {
                    result.From = model.From.Value;
                }

                // SentDate, ResponseDate, RetryDate and IntegrationRequestDate take their
                // wrapper's Value directly, with no second unwrap.
                if (model.SentDate != null && model.SentDate.HasValue)
                {
                    result.SentDate = model.SentDate.Value;
                }

                if (model.InternalData != null && model.InternalData.HasValue)
                {
                    result.InternalData = model.InternalData.Value;
                }

                if (model.ExternalIntegrationSetting != null && model.ExternalIntegrationSetting.HasValue)
                {
                    result.ExternalIntegrationSetting = model.ExternalIntegrationSetting.Value;
                }

                if (model.ContextData != null && model.ContextData.HasValue)
                {
                    result.ContextData = model.ContextData.Value;
                }

                if (model.Message != null && model.Message.HasValue)
                {
                    result.Message = model.Message.Value;
                }

                if (model.To != null && model.To.HasValue)
                {
                    result.To = model.To.Value;
                }

                if (model.ResponseDate != null && model.ResponseDate.HasValue)
                {
                    result.ResponseDate = model.ResponseDate.Value;
                }

                if (model.Response != null && model.Response.HasValue)
                {
                    result.Response = model.Response.Value;
                }

                if (model.CompanyCode != null && model.CompanyCode.HasValue)
                {
                    result.CompanyCode = model.CompanyCode.Value;
                }

                if (model.UserCode != null && model.UserCode.HasValue)
                {
                    result.UserCode = model.UserCode.Value;
                }

                if (model.RetryCounter != null && model.RetryCounter.HasValue)
                {
                    result.RetryCounter = model.RetryCounter.Value.Value;
                }

                if (model.ErrorMessage != null && model.ErrorMessage.HasValue)
                {
                    result.ErrorMessage = model.ErrorMessage.Value;
                }

                if (model.RetryDate != null && model.RetryDate.HasValue)
                {
                    result.RetryDate = model.RetryDate.Value;
                }

                if (model.ExecutedBy != null && model.ExecutedBy.HasValue)
                {
                    result.ExecutedBy = model.ExecutedBy.Value;
                }

                if (model.CatalogName != null && model.CatalogName.HasValue)
                {
                    result.CatalogName = model.CatalogName.Value;
                }

                if (model.CatalogVersion != null && model.CatalogVersion.HasValue)
                {
                    result.CatalogVersion = model.CatalogVersion.Value;
                }

                if (model.PPI != null && model.PPI.HasValue)
                {
                    result.PPI = model.PPI.Value;
                }

                if (model.DocumentType != null && model.DocumentType.HasValue)
                {
                    result.DocumentType = model.DocumentType.Value;
                }

                if (model.IntegrationRequestDate != null && model.IntegrationRequestDate.HasValue)
                {
                    result.IntegrationRequestDate = model.IntegrationRequestDate.Value;
                }

                // VisibleInManager is copied only when set, so an unset wrapper leaves the
                // contract's default rather than false being forced onto it.
                if (model.VisibleInManager != null && model.VisibleInManager.HasValue)
                {
                    result.VisibleInManager = model.VisibleInManager.Value;
                }

                // Id is mapped last here but first in the item-to-process mapping; the order does
                // not matter because each assignment touches a different property.
                if (model.Id != null && model.Id.HasValue)
                {
                    result.Id = model.Id.Value.Value;
                }
            }

            return result;
        }

        /// <summary>
        /// List form of TransformToCreate, with the same null, empty and per-child rules as the
        /// item-to-process list method.
        /// </summary>
        public static CustomListDataContract<PlatformExternalItemCreateDataContract> TransformToCreate(NodeBase<PlatformExternalItemModelValueNode> models)
        {
            CustomListDataContract<PlatformExternalItemCreateDataContract> result = null;

            // With no children the result is null, not an empty list.
            if (models != null && models.HasChildNodes)
            {
                result = new CustomListDataContract<PlatformExternalItemCreateDataContract>();
                result.Items = new CustomList<PlatformExternalItemCreateDataContract>();

                foreach (PlatformExternalItemModelValueNode model in models.ChildNodes)
                {
                    // Each child's Value goes through the single-item TransformToCreate, so null
                    // values add null entries to the list.
                    result.Items.Add(TransformToCreate(model.Value));
                }
            }

            return result;
        }
    }
}
