/*
 * Converts a node configuration model into three service data contracts of different breadth:
 * common data, a simple form and a create form. Each form has a single-model method and a tree
 * overload. The tree overload walks the direct children of a node, passes each child's Value to
 * the single-model method and collects the results in a CustomListDataContract. The single-model
 * methods copy InternalUID directly and copy every other field only from wrappers that are
 * non-null and report HasValue. No state is shared between calls, so the methods may be called in
 * any order.
 */
using Fenlalio.CommonLibrary.Services.Contracts.Configuration;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.MvcBase.Configuration.Models
{
    /// <summary>
    /// Models adapter
    /// </summary>
    public static partial class ConfigurationModelsAdapter
    {
        /// <summary>
        /// Transforms model to service data, common data.
        /// </summary>
        /// <param name="model">Model</param>
        /// <returns>Transformed data</returns>
        public static NodeConfigurationCommonDataDataContract TransformToCommonData(NodeConfigurationModel model)
        {
            // The result stays null when no model is given, so callers get null back rather than
            // an empty contract and must check for it.
            NodeConfigurationCommonDataDataContract modelData = null;
            if (model != null)
            {
                modelData = new NodeConfigurationCommonDataDataContract();
                if (model != null)
                {
                    // InternalUID is copied as is, with no HasValue test, unlike every other field
                    // below.
                    modelData.InternalUID = model.InternalUID;
                }
                // Every optional field follows the same pattern: the wrapper must exist and report
                // HasValue, or the contract property keeps whatever the new contract was
                // constructed with. For example, a model whose Name holds "Alpha" but whose
                // BaseURL has HasValue false yields a contract with Name "Alpha" and an untouched
                // BaseURL.
                if (model.Id != null && model.Id.HasValue)
                {
                    // Id is unwrapped twice: the wrapper's Value itself carries a Value, and that
                    // inner value is what the contract stores.
                    modelData.Id = model.Id.Value.Value;
                }
                if (model.Name != null && model.Name.HasValue)
                {
                    modelData.Name = model.Name.Value;
                }
                if (model.BaseURL != null && model.BaseURL.HasValue)
                {
                    modelData.BaseURL = model.BaseURL.Value;
                }
                if (model.BaseServiceURL != null && model.BaseServiceURL.HasValue)
                {
                    modelData.BaseServiceURL = model.BaseServiceURL.Value;
                }
                // NodeType is unwrapped two levels, the same way as Id.
                if (model.NodeType != (string)null && model.NodeType.HasValue)
                {
                    modelData.NodeType = model.NodeType.Value.Value;
                }
                if (model.CommonServiceBaseURL != null && model.CommonServiceBaseURL.HasValue)
                {
                    modelData.CommonServiceBaseURL = model.CommonServiceBaseURL.Value;
                }
                if (model.CommonLoggingServiceEndpointName != null && model.CommonLoggingServiceEndpointName.HasValue)
                {
                    modelData.CommonLoggingServiceEndpointName = model.CommonLoggingServiceEndpointName.Value;
                }
                if (model.GlobalSearchServiceEndpointName != null && model.GlobalSearchServiceEndpointName.HasValue)
                {
                    modelData.GlobalSearchServiceEndpointName = model.GlobalSearchServiceEndpointName.Value;
                }
                if (model.CommonCommunicationsServiceEndpointName != null && model.CommonCommunicationsServiceEndpointName.HasValue)
                {
                    modelData.CommonCommunicationsServiceEndpointName = model.CommonCommunicationsServiceEndpointName.Value;
                }
                if (model.CommonQueryBuilderServiceEndpointName != null && model.CommonQueryBuilderServiceEndpointName.HasValue)
                {
                    modelData.CommonQueryBuilderServiceEndpointName = model.CommonQueryBuilderServiceEndpointName.Value;
                }
                if (model.FenlalioReceiverServiceEndpointName != null && model.FenlalioReceiverServiceEndpointName.HasValue)
                {
                    modelData.FenlalioReceiverServiceEndpointName = model.FenlalioReceiverServiceEndpointName.Value;
                }
                // Common data carries NodeUniqueId and NodePrefix. Unlike the create contract, it
                // has no ParentNodeId, BusinessLineBaseServiceURL, CommonCommonServiceEndpointName
                // or ReceiverServiceEndpointName.
                if (model.NodeUniqueId != null && model.NodeUniqueId.HasValue)
                {
                    modelData.NodeUniqueId = model.NodeUniqueId.Value;
                }
                if (model.NodePrefix != null && model.NodePrefix.HasValue)
                {
                    modelData.NodePrefix = model.NodePrefix.Value;
                }
            }
            // Each non-null result is a new contract instance built on this call.
            return modelData;
        }

        /// <summary>
        /// Transforms models to service data, common data.
        /// </summary>
        /// <param name="models">Models</param>
        /// <returns>Transformed data</returns>
        public static CustomListDataContract<NodeConfigurationCommonDataDataContract> TransformToCommonData(NodeBase<NodeConfigurationModelValueNode> models)
        {
            // Null is returned both for a null node and for a node without children, so an empty
            // tree gives null rather than an empty list.
            CustomListDataContract<NodeConfigurationCommonDataDataContract> modelsData = null;
            if (models != null && models.HasChildNodes)
            {
                modelsData = new CustomListDataContract<NodeConfigurationCommonDataDataContract>();
                // Items is assigned here so the Add calls in the loop have a list to fill.
                modelsData.Items = new CustomList<NodeConfigurationCommonDataDataContract>();
                // Only the direct ChildNodes are visited; their own children are not walked here.
                // The output order follows the enumeration order of ChildNodes, with one entry per
                // child.
                foreach(NodeConfigurationModelValueNode model in models.ChildNodes)
                {
                    // A child whose Value is null yields a null entry, because the single-model
                    // overload returns null for null input. The list count therefore equals the
                    // child count.
                    modelsData.Items.Add(ConfigurationModelsAdapter.TransformToCommonData(model.Value));
                }
            }
            return modelsData;
        }
        
        
        /// <summary>
        /// Transforms model to service data, simple.
        /// </summary>
        /// <param name="model">Model</param>
        /// <returns>Transformed data</returns>
        public static NodeConfigurationSimpleDataContract TransformToSimple(NodeConfigurationModel model)
        {
            // The same null-in, null-out rule applies as in the common data conversion.
            NodeConfigurationSimpleDataContract modelData = null;
            if (model != null)
            {
                modelData = new NodeConfigurationSimpleDataContract();
                if (model != null)
                {
                    // The simple contract carries only three fields: InternalUID, Name and the
                    // communications service endpoint name.
                    modelData.InternalUID = model.InternalUID;
                }
                if (model.Name != null && model.Name.HasValue)
                {
                    modelData.Name = model.Name.Value;
                }
                if (model.CommonCommunicationsServiceEndpointName != null && model.CommonCommunicationsServiceEndpointName.HasValue)
                {
                    modelData.CommonCommunicationsServiceEndpointName = model.CommonCommunicationsServiceEndpointName.Value;
                }
            }
            return modelData;
        }
        
        /// <summary>
        /// Transforms models to service data, simple.
        /// </summary>
        /// <param name="models">Models</param>
        /// <returns>Transformed data</returns>
        public static CustomListDataContract<NodeConfigurationSimpleDataContract> TransformToSimple(NodeBase<NodeConfigurationModelValueNode> models)
        {
            // This has the same shape as the common data list conversion: null for a null or
            // childless node, otherwise one entry per direct child, possibly null.
            CustomListDataContract<NodeConfigurationSimpleDataContract> modelsData = null;
            if (models != null && models.HasChildNodes)
            {
                modelsData = new CustomListDataContract<NodeConfigurationSimpleDataContract>();
                modelsData.Items = new CustomList<NodeConfigurationSimpleDataContract>();
                foreach(NodeConfigurationModelValueNode model in models.ChildNodes)
                {
                    modelsData.Items.Add(ConfigurationModelsAdapter.TransformToSimple(model.Value));
                }
            }
            return modelsData;
        }
        
        
        
        /// <summary>
        /// Transforms model to service data, create.
        /// </summary>
        /// <param name="model">Model</param>
        /// <returns>Transformed data</returns>
        public static NodeConfigurationCreateDataContract TransformToCreate(NodeConfigurationModel model)
        {
            // The create contract is the widest of the three shapes and is filled with the same
            // exists-and-HasValue test for each field.
            NodeConfigurationCreateDataContract modelData = null;
            if (model != null)
            {
                modelData = new NodeConfigurationCreateDataContract();
                if (model != null)
                {
                    modelData.InternalUID = model.InternalUID;
                }
                if (model.Name != null && model.Name.HasValue)
                {
                    modelData.Name = model.Name.Value;
                }
                if (model.NodeUniqueId != null && model.NodeUniqueId.HasValue)
                {
                    modelData.NodeUniqueId = model.NodeUniqueId.Value;
                }
                if (model.BaseURL != null && model.BaseURL.HasValue)
                {
                    modelData.BaseURL = model.BaseURL.Value;
                }
                if (model.BaseServiceURL != null && model.BaseServiceURL.HasValue)
                {
                    modelData.BaseServiceURL = model.BaseServiceURL.Value;
                }
                // Among the three shapes, BusinessLineBaseServiceURL,
                // CommonCommonServiceEndpointName and ReceiverServiceEndpointName appear only in
                // this create conversion.
                if (model.BusinessLineBaseServiceURL != null && model.BusinessLineBaseServiceURL.HasValue)
                {
                    modelData.BusinessLineBaseServiceURL = model.BusinessLineBaseServiceURL.Value;
                }
                if (model.CommonServiceBaseURL != null && model.CommonServiceBaseURL.HasValue)
                {
                    modelData.CommonServiceBaseURL = model.CommonServiceBaseURL.Value;
                }
                if (model.CommonLoggingServiceEndpointName != null && model.CommonLoggingServiceEndpointName.HasValue)
                {
                    modelData.CommonLoggingServiceEndpointName = model.CommonLoggingServiceEndpointName.Value;
                }
                if (model.GlobalSearchServiceEndpointName != null && model.GlobalSearchServiceEndpointName.HasValue)
                {
                    modelData.GlobalSearchServiceEndpointName = model.GlobalSearchServiceEndpointName.Value;
                }
                if (model.CommonCommonServiceEndpointName != null && model.CommonCommonServiceEndpointName.HasValue)
                {
                    modelData.CommonCommonServiceEndpointName = model.CommonCommonServiceEndpointName.Value;
                }
                if (model.CommonCommunicationsServiceEndpointName != null && model.CommonCommunicationsServiceEndpointName.HasValue)
                {
                    modelData.CommonCommunicationsServiceEndpointName = model.CommonCommunicationsServiceEndpointName.Value;
                }
                if (model.CommonQueryBuilderServiceEndpointName != null && model.CommonQueryBuilderServiceEndpointName.HasValue)
                {
                    modelData.CommonQueryBuilderServiceEndpointName = model.CommonQueryBuilderServiceEndpointName.Value;
                }
                if (model.FenlalioReceiverServiceEndpointName != null && model.FenlalioReceiverServiceEndpointName.HasValue)
                {
                    modelData.FenlalioReceiverServiceEndpointName = model.FenlalioReceiverServiceEndpointName.Value;
                }
                if (model.ReceiverServiceEndpointName != null && model.ReceiverServiceEndpointName.HasValue)
                {
                    modelData.ReceiverServiceEndpointName = model.ReceiverServiceEndpointName.Value;
                }
                if (model.NodePrefix != null && model.NodePrefix.HasValue)
                {
                    modelData.NodePrefix = model.NodePrefix.Value;
                }
                // NodeType and Id are unwrapped two levels here, as in the common data conversion,
                // while ParentNodeId below is stored from a single Value.
                if (model.NodeType != (string)null && model.NodeType.HasValue)
                {
                    modelData.NodeType = model.NodeType.Value.Value;
                }
                if (model.Id != null && model.Id.HasValue)
                {
                    modelData.Id = model.Id.Value.Value;
                }
                if (model.ParentNodeId != null && model.ParentNodeId.HasValue)
                {
                    // ParentNodeId is copied only in this create conversion; the common data and
                    // simple contracts never receive it.
                    modelData.ParentNodeId = model.ParentNodeId.Value;
                }
            }
            return modelData;
        }
        
        /// <summary>
        /// Transforms models to service data, create.
        /// </summary>
        /// <param name="models">Models</param>
        /// <returns>Transformed data</returns>
        public static CustomListDataContract<NodeConfigurationCreateDataContract> TransformToCreate(NodeBase<NodeConfigurationModelValueNode> models)
        {
            // Null is returned for a null node or one with no children. Otherwise each direct
            // child's Value goes through the single-model create conversion in enumeration order.
            CustomListDataContract<NodeConfigurationCreateDataContract> modelsData = null;
            if (models != null && models.HasChildNodes)
            {
                modelsData = new CustomListDataContract<NodeConfigurationCreateDataContract>();
                modelsData.Items = new CustomList<NodeConfigurationCreateDataContract>();
                foreach(NodeConfigurationModelValueNode model in models.ChildNodes)
                {
                    // A null child Value adds a null entry here too, so callers handing the list
                    // to a service should expect possible null items.
                    modelsData.Items.Add(ConfigurationModelsAdapter.TransformToCreate(model.Value));
                }
            }
            return modelsData;
        }
        
    }
}
