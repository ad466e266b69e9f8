/*
 * Copies logging entries from view-model form into the create data contracts sent to the logging
 * service, either one entry at a time or for all children of a tree node. The single-entry
 * overload builds a new contract and copies each field whose model wrapper exists and reports a
 * value. Fields that fail that test stay at whatever the new contract starts with. The list
 * overload walks the node's direct children in order and passes each child's value through the
 * single-entry overload. It gathers the results in a custom list wrapped in a list data contract.
 * Neither overload keeps state between calls.
 */
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Services.Contracts.Logging;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.MvcBase.Logging.Models
{
    /// <summary>
    /// Converts logging models into logging service data contracts.
    /// </summary>
    public static partial class LoggingModelsAdapter
    {
        /// <summary>
        /// Transforms the to create.
        /// </summary>
        /// <param name="model">The model.</param>
        /// <returns>BTLogCreateDataContract.</returns>
        public static BTLogCreateDataContract TransformToCreate(BTLogModel model)
        {
            // Starts as null so that a null model gives a null contract rather than an empty one,
            // and callers must be ready for that result.
            BTLogCreateDataContract dc = null;
            if (model != null)
            {
                dc = new BTLogCreateDataContract();
                if (model != null)
                {
                    // InternalUID is copied directly, without the wrapper-and-HasValue test used
                    // for every later field, so the contract receives whatever value the model
                    // holds.
                    dc.InternalUID = model.InternalUID;
                }
                // Each block from here on copies one field only when its wrapper object is
                // non-null and reports a value. A null wrapper, or one that reports no value,
                // leaves that contract field untouched at its initial value.
                if (model.Name != null && model.Name.HasValue)
                {
                    dc.Name = model.Name.Value;
                }
                if (model.ResponsibleUserName != null && model.ResponsibleUserName.HasValue)
                {
                    dc.ResponsibleUserName = model.ResponsibleUserName.Value;
                }
                if (model.RepresentativeUserName != null && model.RepresentativeUserName.HasValue)
                {
                    dc.RepresentativeUserName = model.RepresentativeUserName.Value;
                }
                if (model.AuthenticationMethod != null && model.AuthenticationMethod.HasValue)
                {
                    dc.AuthenticationMethod = model.AuthenticationMethod.Value;
                }
                if (model.TimeZoneCode != null && model.TimeZoneCode.HasValue)
                {
                    dc.TimeZoneCode = model.TimeZoneCode.Value;
                }
                if (model.CultureCode != null && model.CultureCode.HasValue)
                {
                    dc.CultureCode = model.CultureCode.Value;
                }
                if (model.CompanyCode != null && model.CompanyCode.HasValue)
                {
                    dc.CompanyCode = model.CompanyCode.Value;
                }
                if (model.ClientApplicationName != null && model.ClientApplicationName.HasValue)
                {
                    dc.ClientApplicationName = model.ClientApplicationName.Value;
                }
                if (model.FailureReason != null && model.FailureReason.HasValue)
                {
                    dc.FailureReason = model.FailureReason.Value;
                }
                if (model.DetailedFailureReason != null && model.DetailedFailureReason.HasValue)
                {
                    dc.DetailedFailureReason = model.DetailedFailureReason.Value;
                }
                if (model.ClientApplicationDateTime != null && model.ClientApplicationDateTime.HasValue)
                {
                    // Here, and for Result, BillingState, CreatedObjects, Updated, Id and
                    // UniqueId, the wrapper's value is unwrapped a second time. The outer HasValue
                    // test checks only the wrapper, so the inner value must also be present
                    // whenever the wrapper reports one.
                    dc.ClientApplicationDateTime = model.ClientApplicationDateTime.Value.Value;
                }
                if (model.Result != null && model.Result.HasValue)
                {
                    dc.Result = model.Result.Value.Value;
                }
                if (model.BillingState != null && model.BillingState.HasValue)
                {
                    dc.BillingState = model.BillingState.Value.Value;
                }
                if (model.CreatedObjects != null && model.CreatedObjects.HasValue)
                {
                    dc.CreatedObjects = model.CreatedObjects.Value.Value;
                }
                if (model.ProcessCodeBuyerSide != null && model.ProcessCodeBuyerSide.HasValue)
                {
                    dc.ProcessCodeBuyerSide = model.ProcessCodeBuyerSide.Value;
                }
                if (model.ProcessCodeSupplierSide != null && model.ProcessCodeSupplierSide.HasValue)
                {
                    dc.ProcessCodeSupplierSide = model.ProcessCodeSupplierSide.Value;
                }
                if (model.DocumentIdentifier != null && model.DocumentIdentifier.HasValue)
                {
                    dc.DocumentIdentifier = model.DocumentIdentifier.Value;
                }
                if (model.DocumentType != null && model.DocumentType.HasValue)
                {
                    dc.DocumentType = model.DocumentType.Value;
                }
                if (model.RelatedInitTransaction != null && model.RelatedInitTransaction.HasValue)
                {
                    dc.RelatedInitTransaction = model.RelatedInitTransaction.Value;
                }
                if (model.SessionID != null && model.SessionID.HasValue)
                {
                    dc.SessionID = model.SessionID.Value;
                }
                if (model.RemoteHostAddress != null && model.RemoteHostAddress.HasValue)
                {
                    dc.RemoteHostAddress = model.RemoteHostAddress.Value;
                }
                if (model.FrontEndAddress != null && model.FrontEndAddress.HasValue)
                {
                    dc.FrontEndAddress = model.FrontEndAddress.Value;
                }
                if (model.BackEndAddress != null && model.BackEndAddress.HasValue)
                {
                    dc.BackEndAddress = model.BackEndAddress.Value;
                }
                if (model.EventType != null && model.EventType.HasValue)
                {
                    dc.EventType = model.EventType.Value;
                }
                if (model.EventDescription != null && model.EventDescription.HasValue)
                {
                    dc.EventDescription = model.EventDescription.Value;
                }
                if (model.EventNumber != null && model.EventNumber.HasValue)
                {
                    dc.EventNumber = model.EventNumber.Value;
                }
                if (model.ParentUniqueIdentifier != null && model.ParentUniqueIdentifier.HasValue)
                {
                    dc.ParentUniqueIdentifier = model.ParentUniqueIdentifier.Value;
                }
                if (model.TSUniqueReference != null && model.TSUniqueReference.HasValue)
                {
                    dc.TSUniqueReference = model.TSUniqueReference.Value;
                }
                if (model.ContentFilename != null && model.ContentFilename.HasValue)
                {
                    dc.ContentFilename = model.ContentFilename.Value;
                }
                if (model.Updated != null && model.Updated.HasValue)
                {
                    dc.Updated = model.Updated.Value.Value;
                }
                if (model.Id != null && model.Id.HasValue)
                {
                    dc.Id = model.Id.Value.Value;
                }
                if (model.UniqueId != null && model.UniqueId.HasValue)
                {
                    dc.UniqueId = model.UniqueId.Value.Value;
                }
                if (model.ExecutionUniqueId != null && model.ExecutionUniqueId.HasValue)
                {
                    // ExecutionUniqueId and ExecutionTime take the wrapper's value with a single
                    // unwrap, unlike Id and UniqueId above, so a maintainer changing their types
                    // must keep the unwrap depth in step.
                    dc.ExecutionUniqueId = model.ExecutionUniqueId.Value;
                }
                if (model.ExecutionTime != null && model.ExecutionTime.HasValue)
                {
                    dc.ExecutionTime = model.ExecutionTime.Value;
                }
                if (model.ParentTransactionId != null && model.ParentTransactionId.HasValue)
                {
                    dc.ParentTransactionId = model.ParentTransactionId.Value;
                }
            }
            // The result is either null for a null model, or a contract with InternalUID plus only
            // the fields whose wrappers reported a value.
            return dc;
        }

        /// <summary>
        /// Transforms the to create.
        /// </summary>
        /// <param name="models">The models.</param>
        /// <returns>CustomListDataContract&lt;BTLogCreateDataContract&gt;.</returns>
        public static CustomListDataContract<BTLogCreateDataContract> TransformToCreate(NodeBase<BTLogModelValueNode> models)
        {
            // Stays null when models is null or has no child nodes, so an empty node gives null
            // rather than an empty list, and the result alone does not tell those two cases apart.
            CustomListDataContract<BTLogCreateDataContract> dc = null;
            if (models != null && models.HasChildNodes)
            {
                dc = new CustomListDataContract<BTLogCreateDataContract>();
                // The list is created before the loop and filled below, with entries in the
                // enumeration order of ChildNodes.
                dc.Items = new CustomList<BTLogCreateDataContract>();
                // Only the direct children of models are read, and the children of those nodes are
                // never visited.
                foreach (BTLogModelValueNode model in models.ChildNodes)
                {
                    // Each child's Value goes through the single-model overload, so a child whose
                    // Value is null adds a null entry instead of being skipped. For example, three
                    // children where one has a null Value give a list of three items, one of them
                    // null.
                    dc.Items.Add(TransformToCreate(model.Value));
                }
            }
            // Returns null, or a list with exactly one entry per direct child node.
            return dc;
        }
    }
}
