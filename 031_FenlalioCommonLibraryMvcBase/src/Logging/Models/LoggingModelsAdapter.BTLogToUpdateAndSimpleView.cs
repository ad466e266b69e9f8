/*
 * Maps a BTLogModel, whose optional properties are wrapper objects exposing HasValue and Value,
 * onto the service data contracts: a full update contract and a reduced simple-view contract. Each
 * single-model method returns null for a null model; otherwise it builds a new contract and copies
 * only the properties whose wrapper exists and reports a value. The tree overloads go through the
 * child nodes of a NodeBase, run the single-model overload on each node's Value and gather the
 * results into a CustomListDataContract. No state is shared between calls; every call builds new
 * contract objects.
 */
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Logging;

namespace Fenlalio.CommonLibrary.MvcBase.Logging.Models
{
    public static partial class LoggingModelsAdapter
    {
        #region Public methods

        /// <summary>
        /// Builds the update contract one property at a time. A property whose wrapper is null or
        /// has HasValue false is never assigned, so the contract keeps whatever value its own
        /// construction gave it rather than receiving an explicit empty value.
        /// </summary>
        public static BTLogUpdateDataContract TransformToUpdate(BTLogModel model)
        {
            BTLogUpdateDataContract updateDataContract = null;
            if (model != null)
            {
                updateDataContract = new BTLogUpdateDataContract();
                
                if (model != null)
                {
                    // InternalUID is read straight from the model and not through a HasValue
                    // wrapper, so it is copied whatever it holds.
                    updateDataContract.InternalUID = model.InternalUID;
                }
                
                // Both tests are needed: the wrapper reference itself may be null, and a wrapper
                // that exists may still report no value. For example, a Name wrapper with HasValue
                // false leaves updateDataContract.Name at its initial value.
                if (model.Name != null && model.Name.HasValue)
                {
                    updateDataContract.Name = model.Name.Value;
                }
                
                if (model.ResponsibleUserName != null && model.ResponsibleUserName.HasValue)
                {
                    updateDataContract.ResponsibleUserName = model.ResponsibleUserName.Value;
                }
                
                if (model.RepresentativeUserName != null && model.RepresentativeUserName.HasValue)
                {
                    updateDataContract.RepresentativeUserName = model.RepresentativeUserName.Value;
                }
                
                if (model.AuthenticationMethod != null && model.AuthenticationMethod.HasValue)
                {
                    updateDataContract.AuthenticationMethod = model.AuthenticationMethod.Value;
                }
                
                if (model.TimeZoneCode != null && model.TimeZoneCode.HasValue)
                {
                    updateDataContract.TimeZoneCode = model.TimeZoneCode.Value;
                }
                
                if (model.CultureCode != null && model.CultureCode.HasValue)
                {
                    updateDataContract.CultureCode = model.CultureCode.Value;
                }
                
                if (model.CompanyCode != null && model.CompanyCode.HasValue)
                {
                    updateDataContract.CompanyCode = model.CompanyCode.Value;
                }
                
                if (model.ClientApplicationName != null && model.ClientApplicationName.HasValue)
                {
                    updateDataContract.ClientApplicationName = model.ClientApplicationName.Value;
                }
                
                if (model.FailureReason != null && model.FailureReason.HasValue)
                {
                    updateDataContract.FailureReason = model.FailureReason.Value;
                }
                
                if (model.DetailedFailureReason != null && model.DetailedFailureReason.HasValue)
                {
                    updateDataContract.DetailedFailureReason = model.DetailedFailureReason.Value;
                }
                
                // Here the wrapper's Value is itself wrapped, and the second .Value reads the
                // inner value to match the contract property. HasValue is tested only on the outer
                // wrapper. Result, BillingState, CreatedObjects, Updated, Id, UniqueId and
                // VersionNumber follow the same pattern.
                if (model.ClientApplicationDateTime != null && model.ClientApplicationDateTime.HasValue)
                {
                    updateDataContract.ClientApplicationDateTime = model.ClientApplicationDateTime.Value.Value;
                }
                
                if (model.Result != null && model.Result.HasValue)
                {
                    updateDataContract.Result = model.Result.Value.Value;
                }
                
                if (model.BillingState != null && model.BillingState.HasValue)
                {
                    updateDataContract.BillingState = model.BillingState.Value.Value;
                }
                
                if (model.CreatedObjects != null && model.CreatedObjects.HasValue)
                {
                    updateDataContract.CreatedObjects = model.CreatedObjects.Value.Value;
                }
                
                if (model.ProcessCodeBuyerSide != null && model.ProcessCodeBuyerSide.HasValue)
                {
                    // The single .Value resumes here: from this point, properties other than those
                    // listed above are copied directly from the wrapper's Value.
                    updateDataContract.ProcessCodeBuyerSide = model.ProcessCodeBuyerSide.Value;
                }
                
                if (model.ProcessCodeSupplierSide != null && model.ProcessCodeSupplierSide.HasValue)
                {
                    updateDataContract.ProcessCodeSupplierSide = model.ProcessCodeSupplierSide.Value;
                }
                
                if (model.DocumentIdentifier != null && model.DocumentIdentifier.HasValue)
                {
                    updateDataContract.DocumentIdentifier = model.DocumentIdentifier.Value;
                }
                
                if (model.DocumentType != null && model.DocumentType.HasValue)
                {
                    updateDataContract.DocumentType = model.DocumentType.Value;
                }
                
                if (model.RelatedInitTransaction != null && model.RelatedInitTransaction.HasValue)
                {
                    updateDataContract.RelatedInitTransaction = model.RelatedInitTransaction.Value;
                }
                
                if (model.SessionID != null && model.SessionID.HasValue)
                {
                    updateDataContract.SessionID = model.SessionID.Value;
                }
                
                if (model.RemoteHostAddress != null && model.RemoteHostAddress.HasValue)
                {
                    updateDataContract.RemoteHostAddress = model.RemoteHostAddress.Value;
                }
                
                if (model.FrontEndAddress != null && model.FrontEndAddress.HasValue)
                {
                    updateDataContract.FrontEndAddress = model.FrontEndAddress.Value;
                }
                
                if (model.BackEndAddress != null && model.BackEndAddress.HasValue)
                {
                    updateDataContract.BackEndAddress = model.BackEndAddress.Value;
                }
                
                if (model.EventType != null && model.EventType.HasValue)
                {
                    updateDataContract.EventType = model.EventType.Value;
                }
                
                if (model.EventDescription != null && model.EventDescription.HasValue)
                {
                    updateDataContract.EventDescription = model.EventDescription.Value;
                }
                
                if (model.EventNumber != null && model.EventNumber.HasValue)
                {
                    updateDataContract.EventNumber = model.EventNumber.Value;
                }
                
                if (model.ParentUniqueIdentifier != null && model.ParentUniqueIdentifier.HasValue)
                {
                    updateDataContract.ParentUniqueIdentifier = model.ParentUniqueIdentifier.Value;
                }
                
                if (model.TSUniqueReference != null && model.TSUniqueReference.HasValue)
                {
                    updateDataContract.TSUniqueReference = model.TSUniqueReference.Value;
                }
                
                if (model.ContentFilename != null && model.ContentFilename.HasValue)
                {
                    updateDataContract.ContentFilename = model.ContentFilename.Value;
                }
                
                // Updated, Id and UniqueId pass through the same presence test as the data fields,
                // so a model that leaves them unset sends a contract in which they were never
                // assigned.
                if (model.Updated != null && model.Updated.HasValue)
                {
                    updateDataContract.Updated = model.Updated.Value.Value;
                }
                
                if (model.Id != null && model.Id.HasValue)
                {
                    updateDataContract.Id = model.Id.Value.Value;
                }
                
                if (model.UniqueId != null && model.UniqueId.HasValue)
                {
                    updateDataContract.UniqueId = model.UniqueId.Value.Value;
                }
                
                // ExecutionUniqueId is read with a single .Value, unlike UniqueId above, so its
                // wrapper's Value is assigned as it stands.
                if (model.ExecutionUniqueId != null && model.ExecutionUniqueId.HasValue)
                {
                    updateDataContract.ExecutionUniqueId = model.ExecutionUniqueId.Value;
                }
                
                if (model.ExecutionTime != null && model.ExecutionTime.HasValue)
                {
                    updateDataContract.ExecutionTime = model.ExecutionTime.Value;
                }
                
                if (model.ParentTransactionId != null && model.ParentTransactionId.HasValue)
                {
                    updateDataContract.ParentTransactionId = model.ParentTransactionId.Value;
                }
                
                if (model.VersionNumber != null && model.VersionNumber.HasValue)
                {
                    // VersionNumber is the last property copied. Any property added to the model
                    // later needs its own block here, or it will never reach the update contract.
                    updateDataContract.VersionNumber = model.VersionNumber.Value.Value;
                }
            }

            // The result is null only when the model was null. A non-null model always yields a
            // contract, even if every wrapper was empty.
            return updateDataContract;
        }

        /// <summary>
        /// Returns null, not an empty list, when the tree is null or has no child nodes, so callers
        /// must handle null as well as a populated list.
        /// </summary>
        public static CustomListDataContract<BTLogUpdateDataContract> TransformToUpdate(NodeBase<BTLogModelValueNode> models)
        {
            CustomListDataContract<BTLogUpdateDataContract> updateDataContracts = null;
            if (models != null && models.HasChildNodes)
            {
                updateDataContracts = new CustomListDataContract<BTLogUpdateDataContract>();
                // Items is assigned a new CustomList before any Add. The contract is created here,
                // so nothing else could have set it.
                updateDataContracts.Items = new Collections.CustomList<BTLogUpdateDataContract>();
                // Items keep the order in which ChildNodes yields the nodes, one contract per
                // node.
                foreach (BTLogModelValueNode valueNode in models.ChildNodes)
                {
                    // A node whose Value is null makes TransformToUpdate return null, and that
                    // null is added as an item. The list therefore has one entry per child node,
                    // and some entries may be null.
                    updateDataContracts.Items.Add(TransformToUpdate(valueNode.Value));
                }
            }
            return updateDataContracts;
        }

        /// <summary>
        /// Produces the reduced view: only InternalUID, Name and ResponsibleUserName are copied,
        /// with the same null-and-HasValue test as the update mapping. Every other model property
        /// is ignored.
        /// </summary>
        public static BTLogSimpleViewDataContract TransformToSimpleView(BTLogModel model)
        {
            BTLogSimpleViewDataContract updateDataContract = null;
            if (model != null)
            {
                updateDataContract = new BTLogSimpleViewDataContract();
                
                if (model != null)
                {
                    // InternalUID is copied without a presence test, exactly as in the update
                    // mapping.
                    updateDataContract.InternalUID = model.InternalUID;
                }
                
                if (model.Name != null && model.Name.HasValue)
                {
                    updateDataContract.Name = model.Name.Value;
                }
                
                if (model.ResponsibleUserName != null && model.ResponsibleUserName.HasValue)
                {
                    // ResponsibleUserName is the last property copied into the simple view.
                    // RepresentativeUserName and everything after it exist only in the update
                    // contract.
                    updateDataContract.ResponsibleUserName = model.ResponsibleUserName.Value;
                }
            }

            // Returns null for a null model; otherwise returns a contract holding at most these
            // three values.
            return updateDataContract;
        }

        /// <summary>
        /// Follows the same shape as the update tree overload. The result is null for a null or
        /// childless tree, and otherwise holds one simple-view entry per child node in enumeration
        /// order.
        /// </summary>
        public static CustomListDataContract<BTLogSimpleViewDataContract> TransformToSimpleView(NodeBase<BTLogModelValueNode> models)
        {
            CustomListDataContract<BTLogSimpleViewDataContract> updateDataContracts = null;
            if (models != null && models.HasChildNodes)
            {
                updateDataContracts = new CustomListDataContract<BTLogSimpleViewDataContract>();
                updateDataContracts.Items = new Collections.CustomList<BTLogSimpleViewDataContract>();
                foreach (BTLogModelValueNode valueNode in models.ChildNodes)
                {
                    // A child whose Value is null adds a null entry here, just as in the update
                    // list.
                    updateDataContracts.Items.Add(TransformToSimpleView(valueNode.Value));
                }
            }
            // Callers get either null or a list whose count equals the number of child nodes
            // visited.
            return updateDataContracts;
        }

        #endregion
    }
}
