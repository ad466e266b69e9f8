/*
 * Copies node configuration create data contracts into editable node configuration models, one at
 * a time or merged into a tree node list. The single-item Transform sets each field's Value and
 * then sets its OriginalValue to that same value, so a freshly filled model starts with no pending
 * edits. The list Transform indexes existing children by InternalUID. It updates matching models
 * in place through the single-item Transform and appends new child nodes for the rest. Both return
 * the target they were given, or a new one when it was null and there is input to copy.
 */
using System.Linq;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Configuration;

namespace Fenlalio.CommonLibrary.MvcBase.Configuration.Models
{
    /// <summary>
    /// Class ConfigurationModelsAdapter.
    /// </summary>
    public static partial class ConfigurationModelsAdapter
    {
        #region NodeConfiguration Models
        /// <summary>
        /// Transforms the specified node configuration exchange data contract.
        /// </summary>
        /// <param name="model">The model.</param>
        /// <param name="dc">The node configuration exchange data contract.</param>
        /// <returns>NodeConfigurationModel.</returns>
        public static NodeConfigurationModel Transform(NodeConfigurationModel model, NodeConfigurationCreateDataContract dc)
        {
            // When dc is null the model is returned untouched, so a null model stays null.
            if (dc != null)
            {
                if (model == null)
                {
                    model = new NodeConfigurationModel();
                }

                // InternalUID is copied as a plain property with no original-value tracking; the
                // list Transform uses it as the key that matches contracts to existing models.
                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                // Copying Value into OriginalValue marks the field as unchanged; without this step
                // the model would compare new values against whatever the field held before.
                model.Id.OriginalValue = model.Id.Value;
                model.Name.Value = dc.Name;
                model.Name.OriginalValue = model.Name.Value;
                model.NodeUniqueId.Value = dc.NodeUniqueId;
                model.NodeUniqueId.OriginalValue = model.NodeUniqueId.Value;
                model.BaseURL.Value = dc.BaseURL;
                model.BaseURL.OriginalValue = model.BaseURL.Value;
                model.BaseServiceURL.Value = dc.BaseServiceURL;
                model.BaseServiceURL.OriginalValue = model.BaseServiceURL.Value;
                // The field is overwritten only when the contract carries a non-null URL, so an
                // existing model keeps its previous Value and OriginalValue otherwise.
                if (dc.BusinessLineBaseServiceURL != null)
                {
                    model.BusinessLineBaseServiceURL.Value = dc.BusinessLineBaseServiceURL;
                    model.BusinessLineBaseServiceURL.OriginalValue = model.BusinessLineBaseServiceURL.Value;    
                }
                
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
                // Same rule as the business line URL: a null endpoint name from the contract
                // leaves the model's current value in place.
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
                // A contract without a parent id leaves ParentNodeId as it was rather than
                // clearing it.
                if (dc.ParentNodeId.HasValue)
                {
                    model.ParentNodeId.Value = dc.ParentNodeId;
                    model.ParentNodeId.OriginalValue = model.ParentNodeId.Value; 
                }

            }

            return model;
        }

        /// <summary>
        /// Transforms the specified node configuration data contracts into the node list.
        /// </summary>
        /// <param name="list">The node list.</param>
        /// <param name="dcs">The node configuration data contracts.</param>
        /// <returns>NodeBase&lt;NodeConfigurationModelValueNode&gt;.</returns>
        public static NodeBase<NodeConfigurationModelValueNode> Transform(NodeBase<NodeConfigurationModelValueNode> list, CustomListDataContract<NodeConfigurationCreateDataContract> dcs)
        {
            // A null or empty batch returns the list as given, without creating it or changing
            // HasMoreChildNodes.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<NodeConfigurationModelValueNode>();
                }

                // The flag is replaced on each non-empty call, so the most recent batch decides
                // whether more child nodes remain.
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // ToDictionary throws if two existing children share an InternalUID.
                var nodes = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (var dc in dcs.Items)
                {
                    if (!nodes.ContainsKey(dc.InternalUID))
                    {
                        var model = Transform(null, dc);
                        list.AddChildNode(new NodeConfigurationModelValueNode(model));
                        // Recording the new model here means a later contract with the same
                        // InternalUID in this batch updates it instead of adding a second node;
                        // items A, B, A yield two children, and the second A's values overwrite
                        // the first.
                        nodes.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        // The return value is ignored because the existing model is changed in
                        // place.
                        Transform(nodes[dc.InternalUID], dc);
                    }
                }
            }

            return list;
        }
        #endregion
    }
}
