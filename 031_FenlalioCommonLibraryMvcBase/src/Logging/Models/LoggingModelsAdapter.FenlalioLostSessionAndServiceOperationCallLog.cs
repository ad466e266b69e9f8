/*
 * Converts between logging view models and service data contracts. Lost-session contracts flow
 * inward: a list of contracts is merged into a tree node of model value nodes keyed by
 * InternalUID, and each item goes through the single-contract Transform, which copies fields and
 * resets their OriginalValue. Service operation call logs flow outward: a model, or each child of
 * a tree node, becomes a full or a create data contract, and only wrapper fields that carry a
 * value are copied. All methods are static and share no state; each returns its target unchanged,
 * or null, when the source is null or empty.
 */
using System.Linq;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Logging;

namespace Fenlalio.CommonLibrary.MvcBase.Logging.Models
{
    /// <summary>
    /// LoggingModels adapter
    /// </summary>
    public static partial class LoggingModelsAdapter
    {
        /// <summary>
        /// Transforms the specified node.
        /// </summary>
        /// <param name="list">The node.</param>
        /// <param name="dcs">The DCs.</param>
        /// <returns></returns>
        public static NodeBase<FenlalioLostSessionModelValueNode> Transform(NodeBase<FenlalioLostSessionModelValueNode> list, CustomListDataContract<FenlalioLostSessionUpdateDataContract> dcs)
        {
            // A null or empty contract list leaves list exactly as passed in, which may be null,
            // and HasMoreChildNodes is not touched.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<FenlalioLostSessionModelValueNode>();
                }
                // The paging flag is copied from the contract list before merging, so the node
                // reports whether the service holds more entities than this batch.
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // Existing children are indexed by InternalUID so incoming contracts update the
                // matching model in place; ToDictionary throws if two existing children share an
                // InternalUID.
                var models = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                foreach (var dc in dcs.Items)
                {
                    // A new UID builds a model, appends a node and registers it in the dictionary,
                    // so a later contract in the same batch with that UID updates this model
                    // rather than adding a second node. For example, a batch A, B, A on an empty
                    // list gives two child nodes, with A holding the second A's values.
                    if (!models.ContainsKey(dc.InternalUID))
                    {
                        // Passing null makes the per-item Transform create a fresh model.
                        var model = Transform(null, dc);
                        list.AddChildNode(new FenlalioLostSessionModelValueNode(model));
                        models.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        // A known UID updates the model in place, so the node keeps its position
                        // in the list.
                        Transform(models[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }

        /// <summary>
        /// Transforms the specified model.
        /// </summary>
        /// <param name="model">The model.</param>
        /// <param name="dc">The dc.</param>
        /// <returns></returns>        
        public static FenlalioLostSessionModel Transform(FenlalioLostSessionModel model, FenlalioLostSessionCreateDataContract dc)
        {
        // A null contract returns model as given, which may itself be null.
        if (dc != null)
            {
                if (model == null)
                {
                    model = new FenlalioLostSessionModel();
                }
                model.InternalUID = dc.InternalUID;
                // Each field sets OriginalValue equal to Value straight after, so the loaded model
                // starts with no pending change against the contract; the property wrappers such
                // as Id must already exist on the model.
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                model.ResponsibleUserName.Value = dc.ResponsibleUserName;
                model.ResponsibleUserName.OriginalValue = model.ResponsibleUserName.Value;
                model.CompanyCode.Value = dc.CompanyCode;
                model.CompanyCode.OriginalValue = model.CompanyCode.Value;
                model.ClientApplicationName.Value = dc.ClientApplicationName;
                model.ClientApplicationName.OriginalValue = model.ClientApplicationName.Value;
                // Optional text fields are overwritten only when the contract supplies a non-null
                // value, so a merge keeps the model's earlier value; Id, ResponsibleUserName,
                // CompanyCode, ClientApplicationName and ClientApplicationDateTime are always
                // copied.
                if (dc.DetailedFailureReason != null)
                {
                    model.DetailedFailureReason.Value = dc.DetailedFailureReason;
                    model.DetailedFailureReason.OriginalValue = model.DetailedFailureReason.Value;
                }
                model.ClientApplicationDateTime.Value = dc.ClientApplicationDateTime;
                model.ClientApplicationDateTime.OriginalValue = model.ClientApplicationDateTime.Value;
                if (dc.SessionID != null)
                {
                    model.SessionID.Value = dc.SessionID;
                    model.SessionID.OriginalValue = model.SessionID.Value;
                }
                if (dc.RemoteHostAddress != null)
                {
                    model.RemoteHostAddress.Value = dc.RemoteHostAddress;
                    model.RemoteHostAddress.OriginalValue = model.RemoteHostAddress.Value;
                }
                if (dc.URL != null)
                {
                    model.URL.Value = dc.URL;
                    model.URL.OriginalValue = model.URL.Value;
                }
                if (dc.UserAgent != null)
                {
                    model.UserAgent.Value = dc.UserAgent;
                    model.UserAgent.OriginalValue = model.UserAgent.Value;
                }
                if (dc.UrlReferrer != null)
                {
                    model.UrlReferrer.Value = dc.UrlReferrer;
                    model.UrlReferrer.OriginalValue = model.UrlReferrer.Value;
                }
            }
            return model;
        }

        /// <summary>
        /// Transforms the specified node.
        /// </summary>
        /// <param name="list">The node.</param>
        /// <param name="dcs">The DCs.</param>
        /// <returns></returns>
        public static NodeBase<FenlalioLostSessionModelValueNode> Transform(NodeBase<FenlalioLostSessionModelValueNode> list, CustomListDataContract<FenlalioLostSessionCreateDataContract> dcs)
        {
            // Same merge by InternalUID as the update-contract overload above, applied to create
            // contracts.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<FenlalioLostSessionModelValueNode>();
                }
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                var models = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                foreach (var dc in dcs.Items)
                {
                    if (!models.ContainsKey(dc.InternalUID))
                    {
                        var model = Transform(null, dc);
                        list.AddChildNode(new FenlalioLostSessionModelValueNode(model));
                        models.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        Transform(models[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }

        #region ServiceOperationCallLogDataContract

        /// <summary>
        /// Transforms the specified model.
        /// </summary>
        /// <param name="model">The model.</param>
        /// <returns></returns>
        public static ServiceOperationCallLogDataContract Transform(ServiceOperationCallLogModel model)
        {
            ServiceOperationCallLogDataContract dc = null;

            // A null model yields a null contract.
            if (model != null)
            {
                dc = new ServiceOperationCallLogDataContract();

                if (model != null) { dc.InternalUID = model.InternalUID; }
                // Only wrappers that exist and report HasValue are copied; the rest stay at the
                // contract's defaults.
                if (model.Name != null && model.Name.HasValue) { dc.Name = model.Name.Value; }
                if (model.Input != null && model.Input.HasValue) { dc.Input = model.Input.Value; }
                if (model.Output != null && model.Output.HasValue) { dc.Output = model.Output.Value; }
                if (model.CompanyCode != null && model.CompanyCode.HasValue) { dc.CompanyCode = model.CompanyCode.Value; }
                if (model.UserCode != null && model.UserCode.HasValue) { dc.UserCode = model.UserCode.Value; }
                // Id and UniqueId read Value twice, taking the inner value held by the wrapper's
                // value.
                if (model.Id != null && model.Id.HasValue) { dc.Id = model.Id.Value.Value; }
                if (model.UniqueId != null && model.UniqueId.HasValue) { dc.UniqueId = model.UniqueId.Value.Value; }
                if (model.ExecutionUniqueId != null && model.ExecutionUniqueId.HasValue) { dc.ExecutionUniqueId = model.ExecutionUniqueId.Value; }
                if (model.ExecutionTime != null && model.ExecutionTime.HasValue) { dc.ExecutionTime = model.ExecutionTime.Value; }
                
                // Audit fields are filled by ModelHelper after the field copy; the create variant
                // below does not call it.
                ModelHelper.FillAuditData(dc, model);
            }
            return dc;
        }

        /// <summary>
        /// Transforms the specified model.
        /// </summary>
        /// <param name="models">The models.</param>
        /// <returns></returns>
        public static CustomListDataContract<ServiceOperationCallLogDataContract> Transform(NodeBase<ServiceOperationCallLogModelValueNode> models)
        {
            CustomListDataContract<ServiceOperationCallLogDataContract> dcs = null;
            // Returns null, not an empty list, when models is null or has no children; otherwise
            // one contract per child in ChildNodes order.
            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<ServiceOperationCallLogDataContract>();
                dcs.Items = new CustomList<ServiceOperationCallLogDataContract>();
                foreach (var model in models.ChildNodes)
                {
                    // A child whose Value is null adds a null item, since Transform returns null
                    // for it.
                    dcs.Items.Add(Transform(model.Value));
                }
            }
            return dcs;
        }


        #endregion

        #region ServiceOperationCallLogCreateDataContract

        /// <summary>
        /// Transforms the specified model.
        /// </summary>
        /// <param name="model">The model.</param>
        /// <returns></returns>
        public static ServiceOperationCallLogCreateDataContract TransformToCreate(ServiceOperationCallLogModel model)
        {
            ServiceOperationCallLogCreateDataContract dc = null;

            if (model != null)
            {
                dc = new ServiceOperationCallLogCreateDataContract();

                // The field copy matches the full-contract Transform above, without audit data.
                if (model != null) { dc.InternalUID = model.InternalUID; }
                if (model.Name != null && model.Name.HasValue) { dc.Name = model.Name.Value; }
                if (model.Input != null && model.Input.HasValue) { dc.Input = model.Input.Value; }
                if (model.Output != null && model.Output.HasValue) { dc.Output = model.Output.Value; }
                if (model.CompanyCode != null && model.CompanyCode.HasValue) { dc.CompanyCode = model.CompanyCode.Value; }
                if (model.UserCode != null && model.UserCode.HasValue) { dc.UserCode = model.UserCode.Value; }
                if (model.Id != null && model.Id.HasValue) { dc.Id = model.Id.Value.Value; }
                if (model.UniqueId != null && model.UniqueId.HasValue) { dc.UniqueId = model.UniqueId.Value.Value; }
                if (model.ExecutionUniqueId != null && model.ExecutionUniqueId.HasValue) { dc.ExecutionUniqueId = model.ExecutionUniqueId.Value; }
                if (model.ExecutionTime != null && model.ExecutionTime.HasValue) { dc.ExecutionTime = model.ExecutionTime.Value; }
            }
            return dc;
        }

        /// <summary>
        /// Transforms the specified models.
        /// </summary>
        /// <param name="models">The models.</param>
        /// <returns></returns>
        public static CustomListDataContract<ServiceOperationCallLogCreateDataContract> TransformToCreate(NodeBase<ServiceOperationCallLogModelValueNode> models)
        {
            CustomListDataContract<ServiceOperationCallLogCreateDataContract> dcs = null;
            // Same null-for-empty rule as the full-contract list overload, with child order
            // preserved.
            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<ServiceOperationCallLogCreateDataContract>();
                dcs.Items = new CustomList<ServiceOperationCallLogCreateDataContract>();
                foreach (var model in models.ChildNodes)
                {
                    dcs.Items.Add(TransformToCreate(model.Value));
                }
            }
            return dcs;
        }

        #endregion
    }
}
