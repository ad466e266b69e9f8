/*
 * Converts configuration data between MVC-side models and service data contracts. The models hold
 * each field in a wrapper object with HasValue, Value and OriginalValue, while the contracts hold
 * plain values. Deployed-application query results convert both ways: one model to one contract, a
 * tree node's children to a contract list, and back again with a merge by InternalUID. Node
 * configuration converts only from model to contract. The list overloads call the single-item
 * overloads for each entry.
 */
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Services.Contracts.Configuration;
using Fenlalio.CommonLibrary.Services.Contracts.Configuration.Generated;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.MvcBase.Configuration.Models
{
    public static partial class ConfigurationModelsAdapter
    {
        /// <summary>
        /// Returns null for a null model. InternalUID is always copied. Any other field is copied
        /// only when its wrapper exists and HasValue is true, so an unset field keeps the
        /// contract's default value.
        /// </summary>
        public static GetDeployedApplicationInfoQueryResultSetDataContract Transform(GetDeployedApplicationInfoQueryResultSetModel model)
        {
            GetDeployedApplicationInfoQueryResultSetDataContract dc = null;
            if (model != null)
            {
                dc = new GetDeployedApplicationInfoQueryResultSetDataContract();

                { dc.InternalUID = model.InternalUID; }
                if (model.ClusterName != null && model.ClusterName.HasValue)  { dc.ClusterName = model.ClusterName.Value; }
                if (model.IpAddress != null && model.IpAddress.HasValue)  { dc.IpAddress = model.IpAddress.Value; }
                // The wrapper's Value is itself nullable here, so it is unwrapped twice to get the
                // plain value.
                if (model.IsFrontEndApplication != null && model.IsFrontEndApplication.HasValue)  { dc.IsFrontEndApplication = model.IsFrontEndApplication.Value.Value; }
            }
            return dc;
        }
        /// <summary>
        /// Returns null, not an empty list, when the node is null or has no children. Children are
        /// converted in order. A child whose Value is null adds a null entry, because the
        /// single-item Transform returns null for it.
        /// </summary>
        public static CustomListDataContract<GetDeployedApplicationInfoQueryResultSetDataContract> Transform(NodeBase<GetDeployedApplicationInfoQueryResultSetModelValueNode> models)
        {
            CustomListDataContract<GetDeployedApplicationInfoQueryResultSetDataContract> dc = null;

            if (models != null && models.HasChildNodes)
            {
                dc = new CustomListDataContract<GetDeployedApplicationInfoQueryResultSetDataContract>();
                dc.Items = new CustomList<GetDeployedApplicationInfoQueryResultSetDataContract>();

                foreach (var o in models.ChildNodes)
                {
                    dc.Items.Add(Transform(o.Value));
                }
            }

            return dc;
        }
        /// <summary>
        /// Fills a model from a contract and returns it. A null contract leaves the model untouched
        /// and returns it, even if it is null. A null model is replaced by a new one. The field
        /// wrappers are used without null checks, so the model must already have them.
        /// </summary>
        public static GetDeployedApplicationInfoQueryResultSetModel Transform(GetDeployedApplicationInfoQueryResultSetModel model, 
            GetDeployedApplicationInfoQueryResultSetDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new GetDeployedApplicationInfoQueryResultSetModel();
                }
                
                model.InternalUID = dc.InternalUID;

                model.ClusterName.Value = dc.ClusterName;
                // OriginalValue is set from the value just written, so Value and OriginalValue
                // match once loading is done.
                model.ClusterName.OriginalValue = model.ClusterName.Value;
                
                model.IpAddress.Value = dc.IpAddress;
                model.IpAddress.OriginalValue = model.IpAddress.Value;
                
                model.IsFrontEndApplication.Value = dc.IsFrontEndApplication;
                model.IsFrontEndApplication.OriginalValue = model.IsFrontEndApplication.Value;
            }
            return model;
        }
        /// <summary>
        /// Merges a contract list into a tree node and returns the node. A null or empty contract
        /// list returns the node unchanged, which may be null. Entries whose InternalUID is already
        /// present update that model in place. New ones are appended as child nodes.
        /// </summary>
        public static NodeBase<GetDeployedApplicationInfoQueryResultSetModelValueNode> Transform(NodeBase<GetDeployedApplicationInfoQueryResultSetModelValueNode> list, CustomListDataContract<GetDeployedApplicationInfoQueryResultSetDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<GetDeployedApplicationInfoQueryResultSetModelValueNode>();
                }

                // The paging flag is copied only when the contract list has at least one entry.
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // Indexes the existing children by InternalUID. ToDictionary throws if two
                // existing children share an InternalUID.
                Dictionary<System.Guid, GetDeployedApplicationInfoQueryResultSetModel> dictionary = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                foreach (var dc in dcs.Items)
                {
                    if (!dictionary.ContainsKey(dc.InternalUID))
                    {
                        var item = Transform((GetDeployedApplicationInfoQueryResultSetModel)null, dc);
                        list.AddChildNode(new GetDeployedApplicationInfoQueryResultSetModelValueNode(item));

                        // Adding the new item to the index means a later duplicate in the same
                        // contract list updates it. For example, contracts B then B'' add one node
                        // for B and then overwrite its fields with B''.
                        dictionary.Add(dc.InternalUID, item);
                    }
                    else
                    {
                        Transform(dictionary[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }
        /// <summary>
        /// Same rule as the deployed-application overload: null in gives null out, InternalUID is
        /// always copied, and other fields are copied only when their wrapper has a value.
        /// InternalUID is read through the MVCModelBase cast.
        /// </summary>
        public static NodeConfigurationDataContract Transform(NodeConfigurationModel model)
        {
            NodeConfigurationDataContract dataContract = null;
            if (model != null)
            {
                dataContract = new NodeConfigurationDataContract();

                { dataContract.InternalUID = ((MVCModelBase)model).InternalUID; }
                if (model.Name != null && model.Name.HasValue)  { dataContract.Name = model.Name.Value; }
                if (model.NodeUniqueId != null && model.NodeUniqueId.HasValue)  { dataContract.NodeUniqueId = model.NodeUniqueId.Value; }
                if (model.BaseURL != null && model.BaseURL.HasValue)  { dataContract.BaseURL = model.BaseURL.Value; }
                if (model.BaseServiceURL != null && model.BaseServiceURL.HasValue)  { dataContract.BaseServiceURL = model.BaseServiceURL.Value; }
                if (model.BusinessLineBaseServiceURL != null && model.BusinessLineBaseServiceURL.HasValue)  { dataContract.BusinessLineBaseServiceURL = model.BusinessLineBaseServiceURL.Value; }
                if (model.CommonServiceBaseURL != null && model.CommonServiceBaseURL.HasValue)  { dataContract.CommonServiceBaseURL = model.CommonServiceBaseURL.Value; }
                if (model.CommonLoggingServiceEndpointName != null && model.CommonLoggingServiceEndpointName.HasValue)  { dataContract.CommonLoggingServiceEndpointName = model.CommonLoggingServiceEndpointName.Value; }
                if (model.GlobalSearchServiceEndpointName != null && model.GlobalSearchServiceEndpointName.HasValue)  { dataContract.GlobalSearchServiceEndpointName = model.GlobalSearchServiceEndpointName.Value; }
                if (model.CommonCommonServiceEndpointName != null && model.CommonCommonServiceEndpointName.HasValue)  { dataContract.CommonCommonServiceEndpointName = model.CommonCommonServiceEndpointName.Value; }
                if (model.CommonCommunicationsServiceEndpointName != null && model.CommonCommunicationsServiceEndpointName.HasValue)  { dataContract.CommonCommunicationsServiceEndpointName = model.CommonCommunicationsServiceEndpointName.Value; }
                if (model.CommonQueryBuilderServiceEndpointName != null && model.CommonQueryBuilderServiceEndpointName.HasValue)  { dataContract.CommonQueryBuilderServiceEndpointName = model.CommonQueryBuilderServiceEndpointName.Value; }
                if (model.FenlalioReceiverServiceEndpointName != null && model.FenlalioReceiverServiceEndpointName.HasValue)  { dataContract.FenlalioReceiverServiceEndpointName = model.FenlalioReceiverServiceEndpointName.Value; }
                if (model.ReceiverServiceEndpointName != null && model.ReceiverServiceEndpointName.HasValue)  { dataContract.ReceiverServiceEndpointName = model.ReceiverServiceEndpointName.Value; }
                if (model.NodePrefix != null && model.NodePrefix.HasValue)  { dataContract.NodePrefix = model.NodePrefix.Value; }
                // NodeType and Id wrap nullable values, so each is unwrapped twice.
                if (model.NodeType != null && model.NodeType.HasValue)  { dataContract.NodeType = model.NodeType.Value.Value; }
                if (model.Id != null && model.Id.HasValue)  { dataContract.Id = model.Id.Value.Value; }
                if (model.ParentNodeId != null && model.ParentNodeId.HasValue)  { dataContract.ParentNodeId = model.ParentNodeId.Value; }

                // Runs after all field copies, passing the contract and the model through their
                // base types.
                ModelHelper.FillAuditData((EntityDataContract)dataContract, (MVCEntityModelBase)model);
            }
            return dataContract;
        }
        /// <summary>
        /// Same rules as the deployed-application list overload: a null or childless node gives
        /// null, and each child is converted in order by the single-model Transform.
        /// </summary>
        public static CustomListDataContract<NodeConfigurationDataContract> Transform(NodeBase<NodeConfigurationModelValueNode> models)
        {
            CustomListDataContract<NodeConfigurationDataContract> dataContract = null;

            if (models != null && models.HasChildNodes)
            {
                dataContract = new CustomListDataContract<NodeConfigurationDataContract>();
                dataContract.Items = new CustomList<NodeConfigurationDataContract>();

                foreach (var o in models.ChildNodes)
                {
                    dataContract.Items.Add(Transform(o.Value));
                }
            }

            return dataContract;
        }
    }
}
