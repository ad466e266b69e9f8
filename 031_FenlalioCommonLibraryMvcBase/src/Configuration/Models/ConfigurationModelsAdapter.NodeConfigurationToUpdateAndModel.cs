/*
 * Converts node configuration data between MVC view models and service data contracts, in both
 * directions. Going out, TransformToUpdate builds a fresh update contract and copies only those
 * model fields whose wrapper exists and reports HasValue; its list overload does this for each
 * child of a node tree. Coming in, Transform fills a new or reused model from a data contract and
 * sets each field's Value and OriginalValue to the same value. Its list overload merges a contract
 * list into a node tree by InternalUID: matching models are updated in place and unknown ones are
 * appended.
 */
using System.Linq;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.Services.Contracts.Configuration;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Collections;
using System.Dynamic;

using Fenlalio.CommonLibrary.MvcLib.Helpers;

namespace Fenlalio.CommonLibrary.MvcBase.Configuration.Models
{
    /// <summary>
    /// Adapter for NodeConfiguration related models.
    /// </summary>
    public static partial class ConfigurationModelsAdapter
    {
        #region Transform to Update Methods

        /// <summary>
        /// Method that transforms <see cref="NodeConfigurationModel"/> to <see cref="NodeConfigurationUpdateDataContract"/>.
        /// </summary>
        /// <param name="model">Requested model that will be transformed.</param>
        /// <returns>Instance of <see cref="NodeConfigurationUpdateDataContract"/>.</returns>
        public static NodeConfigurationUpdateDataContract TransformToUpdate(NodeConfigurationModel model)
        {
            // Stays null when the model is null, so callers get null rather than an empty
            // contract.
            NodeConfigurationUpdateDataContract dc = null;

            if (model != null)
            {
                dc = new NodeConfigurationUpdateDataContract();
                if (model != null)
                {
                    // InternalUID is copied without any check, unlike the wrapped fields below, so
                    // the contract carries the model's identity even when no other field has a
                    // value.
                    dc.InternalUID = model.InternalUID;
                }
                // Each wrapped field is copied only when its wrapper is non-null and reports
                // HasValue. Otherwise the contract property keeps the default its type gives it.
                if (model.Name != null && model.Name.HasValue)
                {
                    dc.Name = model.Name.Value;
                }
                if (model.NodeUniqueId != null && model.NodeUniqueId.HasValue)
                {
                    dc.NodeUniqueId = model.NodeUniqueId.Value;
                }
                if (model.BaseURL != null && model.BaseURL.HasValue)
                {
                    dc.BaseURL = model.BaseURL.Value;
                }
                if (model.BaseServiceURL != null && model.BaseServiceURL.HasValue)
                {
                    dc.BaseServiceURL = model.BaseServiceURL.Value;
                }
                if (model.BusinessLineBaseServiceURL != null && model.BusinessLineBaseServiceURL.HasValue)
                {
                    dc.BusinessLineBaseServiceURL = model.BusinessLineBaseServiceURL.Value;
                }
                if (model.CommonServiceBaseURL != null && model.CommonServiceBaseURL.HasValue)
                {
                    dc.CommonServiceBaseURL = model.CommonServiceBaseURL.Value;
                }
                if (model.CommonLoggingServiceEndpointName != null && model.CommonLoggingServiceEndpointName.HasValue)
                {
                    dc.CommonLoggingServiceEndpointName = model.CommonLoggingServiceEndpointName.Value;
                }
                if (model.GlobalSearchServiceEndpointName != null && model.GlobalSearchServiceEndpointName.HasValue)
                {
                    dc.GlobalSearchServiceEndpointName = model.GlobalSearchServiceEndpointName.Value;
                }
                if (model.CommonCommonServiceEndpointName != null && model.CommonCommonServiceEndpointName.HasValue)
                {
                    dc.CommonCommonServiceEndpointName = model.CommonCommonServiceEndpointName.Value;
                }
                if (model.CommonCommunicationsServiceEndpointName != null && model.CommonCommunicationsServiceEndpointName.HasValue)
                {
                    dc.CommonCommunicationsServiceEndpointName = model.CommonCommunicationsServiceEndpointName.Value;
                }
                if (model.CommonQueryBuilderServiceEndpointName != null && model.CommonQueryBuilderServiceEndpointName.HasValue)
                {
                    dc.CommonQueryBuilderServiceEndpointName = model.CommonQueryBuilderServiceEndpointName.Value;
                }
                if (model.FenlalioReceiverServiceEndpointName != null && model.FenlalioReceiverServiceEndpointName.HasValue)
                {
                    dc.FenlalioReceiverServiceEndpointName = model.FenlalioReceiverServiceEndpointName.Value;
                }
                if (model.ReceiverServiceEndpointName != null && model.ReceiverServiceEndpointName.HasValue)
                {
                    dc.ReceiverServiceEndpointName = model.ReceiverServiceEndpointName.Value;
                }
                if (model.NodePrefix != null && model.NodePrefix.HasValue)
                {
                    dc.NodePrefix = model.NodePrefix.Value;
                }
                // NodeType, Id and VersionNumber need a second .Value because the wrapper's Value
                // has its own Value, and the contract property takes that inner one. ParentNodeId
                // and the string fields take the wrapper's Value directly.
                if (model.NodeType != null && model.NodeType.HasValue)
                {
                    dc.NodeType = model.NodeType.Value.Value;
                }
                if (model.Id != null && model.Id.HasValue)
                {
                    dc.Id = model.Id.Value.Value;
                }
                if (model.ParentNodeId != null && model.ParentNodeId.HasValue)
                {
                    dc.ParentNodeId = model.ParentNodeId.Value;
                }
                if (model.VersionNumber != null && model.VersionNumber.HasValue)
                {
                    dc.VersionNumber = model.VersionNumber.Value.Value;
                }
            }

            return dc;
        }

        /// <summary>
        /// Method that transforms list of <see cref="NodeConfigurationModel"/> to <see cref="CustomListDataContract{T}"/> of <see cref="NodeConfigurationUpdateDataContract"/>.
        /// </summary>
        /// <param name="models">Requested models that will be transformed.</param>
        /// <returns>Instance of <see cref="CustomListDataContract{T}"/> of type <see cref="NodeConfigurationUpdateDataContract"/>.</returns>
        public static CustomListDataContract<NodeConfigurationUpdateDataContract> TransformToUpdate(NodeBase<NodeConfigurationModelValueNode> models)
        {
            // A null tree, or one without child nodes, gives null rather than an empty list, so
            // callers must handle a null result for both cases.
            CustomListDataContract<NodeConfigurationUpdateDataContract> dc = null;
            if (models != null && models.HasChildNodes)
            {
                dc = new CustomListDataContract<NodeConfigurationUpdateDataContract>();
                dc.Items = new CustomList<NodeConfigurationUpdateDataContract>();
                // Children are converted in ChildNodes order, and each result is added as it comes
                // back, so a child whose Value is null adds a null item to the list.
                foreach (NodeConfigurationModelValueNode node in models.ChildNodes)
                {
                    dc.Items.Add(TransformToUpdate(node.Value));
                }
            }

            return dc;
        }

        #endregion Transform to Update Methods

        #region Transform Methods

        /// <summary>
        /// Method that transforms <see cref="NodeConfigurationModel"/> (or creates one if not supplied) to <see cref="NodeConfigurationModel"/>.
        /// </summary>
        /// <param name="model">Instance of <see cref="NodeConfigurationModel"/> that will be updated (if one not supplied it will be created).</param>
        /// <param name="dc">Instance of <see cref="NodeConfigurationDataContract"/> that will be used for updating.</param>        
        /// <returns>Instance of <see cref="NodeConfigurationModel"/> transformed from data contract.</returns>
        public static NodeConfigurationModel Transform(NodeConfigurationModel model, NodeConfigurationDataContract dc)
        {
            // With no contract nothing is changed, and the model passed in is returned as it was,
            // which may be null.
            if (dc != null)
            {
                if (model == null)
                {
                    model = new NodeConfigurationModel();
                }
                // Every copied field gets the same value in Value and OriginalValue, so right
                // after loading, the current and original values of each copied field match and
                // the contract's data becomes the model's starting point.
                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                model.Name.Value = dc.Name;
                model.Name.OriginalValue = model.Name.Value;
                model.NodeUniqueId.Value = dc.NodeUniqueId;
                model.NodeUniqueId.OriginalValue = model.NodeUniqueId.Value;
                model.BaseURL.Value = dc.BaseURL;
                model.BaseURL.OriginalValue = model.BaseURL.Value;
                model.BaseServiceURL.Value = dc.BaseServiceURL;
                model.BaseServiceURL.OriginalValue = model.BaseServiceURL.Value;

                // This field, CommonQueryBuilderServiceEndpointName and ParentNodeId are the only
                // guarded fields. When the contract holds null, a reused model keeps its earlier
                // Value and OriginalValue instead of being cleared. Example: a model loaded with a
                // BusinessLineBaseServiceURL, then refreshed from a contract where that URL is
                // null, still shows the old URL.
                if (dc.BusinessLineBaseServiceURL != null)
                {
                    model.BusinessLineBaseServiceURL.Value = dc.BusinessLineBaseServiceURL;
                    model.BusinessLineBaseServiceURL.OriginalValue = model.BusinessLineBaseServiceURL.Value;
                }

                // These fields are copied without a null check, so a null in the contract
                // overwrites both Value and OriginalValue on a reused model.
                model.CommonServiceBaseURL.Value = dc.CommonServiceBaseURL;
                model.CommonServiceBaseURL.OriginalValue = model.CommonServiceBaseURL.Value;
                model.CommonLoggingServiceEndpointName.Value = dc.CommonLoggingServiceEndpointName;
                model.CommonLoggingServiceEndpointName.OriginalValue = model.CommonLoggingServiceEndpointName.Value;
                model.GlobalSearchServiceEndpointName.Value = dc.GlobalSearchServiceEndpointName;
                model.GlobalSearchServiceEndpointName.OriginalValue = model.GlobalSearchServiceEndpointName.Value;
                model.CommonCommonServiceEndpointName.Value = dc.CommonCommonServiceEndpointName;
                model.CommonCommonServiceEndpointName.OriginalValue = model.CommonCommonServiceEndpointName.Value;
                model.CommonCommunicationsServiceEndpointName.Value = dc.CommonCommunicationsServiceEndpointName;
                model.CommonCommunicationsServiceEndpointName.OriginalValue = model.CommonCommunicationsServiceEndpointName.Value;
                if (dc.CommonQueryBuilderServiceEndpointName != null)
                {
                    model.CommonQueryBuilderServiceEndpointName.Value = dc.CommonQueryBuilderServiceEndpointName;
                    model.CommonQueryBuilderServiceEndpointName.OriginalValue = model.CommonQueryBuilderServiceEndpointName.Value;
                }
                model.FenlalioReceiverServiceEndpointName.Value = dc.FenlalioReceiverServiceEndpointName;
                model.FenlalioReceiverServiceEndpointName.OriginalValue = model.FenlalioReceiverServiceEndpointName.Value;
                model.ReceiverServiceEndpointName.Value = dc.ReceiverServiceEndpointName;
                model.ReceiverServiceEndpointName.OriginalValue = model.ReceiverServiceEndpointName.Value;
                model.NodePrefix.Value = dc.NodePrefix;
                model.NodePrefix.OriginalValue = model.NodePrefix.Value;
                model.NodeType.Value = dc.NodeType;
                model.NodeType.OriginalValue = model.NodeType.Value;
                // ParentNodeId is skipped when the contract's value has no value. A new model then
                // keeps whatever its constructor sets, and a reused model keeps its previous
                // parent.
                if (dc.ParentNodeId.HasValue)
                {
                    model.ParentNodeId.Value = dc.ParentNodeId;
                    model.ParentNodeId.OriginalValue = model.ParentNodeId.Value;
                }

                // Runs only after all fields are copied, passing both the model and the contract
                // to ModelAdapterHelper.FillModelAudit.
                ModelAdapterHelper.FillModelAudit(model, dc);
            }

            // Returns the same instance that was passed in, or the newly created one, so callers
            // that passed a model can ignore the return value.
            return model;
        }

        /// <summary>
        /// Method that transforms <see cref="CustomListDataContract{T}"/> with type <see cref="NodeConfigurationDataContract"/> to <see cref="NodeBase{T}"/> with type <see cref="NodeConfigurationModelValueNode"/>.
        /// </summary>
        /// <param name="list">Instance of <see cref="NodeBase{T}"/> of type <see cref="NodeConfigurationModelValueNode"/> that will be updated (if one not supplied it will be created).</param>
        /// <param name="dcs">Instance of <see cref="CustomListDataContract{T}"/> with type <see cref="NodeConfigurationDataContract"/> that will be used for updating.</param>        
        /// <returns>Reference of <see cref="NodeBase{T}"/> of type <see cref="NodeConfigurationModelValueNode"/>.</returns>
        public static NodeBase<NodeConfigurationModelValueNode> Transform(NodeBase<NodeConfigurationModelValueNode> list, CustomListDataContract<NodeConfigurationDataContract> dcs)
        {
            // A null or empty contract list leaves the tree untouched and returns it as passed,
            // possibly null. In that case HasMoreChildNodes is not updated either.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<NodeConfigurationModelValueNode>();
                }
                // The paging flag is taken from the contract list on every merge, so it reflects
                // the latest batch rather than all batches together.
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // Indexes the models already in the tree by InternalUID. ToDictionary throws
                // ArgumentException if two existing children share an InternalUID, so the tree
                // must hold unique IDs before a merge.
                var existingModels = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                NodeConfigurationModel model;
                foreach (NodeConfigurationDataContract dc in dcs.Items)
                {
                    // An unknown ID becomes a new child node appended at the end. The new model is
                    // indexed straight away, so a later contract with the same InternalUID in this
                    // batch updates it instead of adding a second node. Example: tree [A] merged
                    // with contracts [A, B, B] updates A, adds B and then updates B, leaving tree
                    // [A, B].
                    if (!existingModels.ContainsKey(dc.InternalUID))
                    {
                        model = Transform(null, dc);
                        list.AddChildNode(new NodeConfigurationModelValueNode(model));
                        existingModels.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        // A known ID updates the existing model in place through the single-item
                        // Transform. The node object and its position in the tree stay the same,
                        // and guarded fields that are null in the contract keep their old values.
                        Transform(existingModels[dc.InternalUID], dc);
                    }
                }
            }

            // Children whose InternalUID does not appear in the contracts are not removed, so
            // repeated merges only add or refresh nodes and never shrink the tree.
            return list;
        }
        #endregion Transform Methods

    }
}
