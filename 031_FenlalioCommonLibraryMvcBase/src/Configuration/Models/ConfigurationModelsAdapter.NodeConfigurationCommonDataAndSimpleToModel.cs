/*
 * Maps node configuration data contracts into editable NodeConfigurationModel objects and into
 * tree nodes holding them. Each single-item Transform copies contract values into the model's
 * tracked fields and sets every OriginalValue to the Value just written, so each copied field
 * starts with its value equal to its original. The list overloads merge a contract list into a
 * NodeBase keyed by InternalUID: unseen items are built through the matching single-item overload
 * and appended as child nodes, while known ones are updated in place.
 */
using System.Linq;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Services.Contracts.Configuration;
using Fenlalio.CommonLibrary.Services.Contracts.Configuration.Generated;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.MvcBase.Configuration.Models
{
    public static partial class ConfigurationModelsAdapter
    {
        #region NodeConfigurationModel

        /// <summary>
        /// A null contract returns the model argument as given, which may be null; a null model
        /// with a non-null contract gets a new instance, so callers must use the return value.
        /// </summary>
        public static NodeConfigurationModel Transform(NodeConfigurationModel model, NodeConfigurationCommonDataDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new NodeConfigurationModel();
                }

                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                // OriginalValue is taken from the field just set rather than from the contract,
                // recording the loaded value as the baseline for this field.
                model.Id.OriginalValue = model.Id.Value;
                model.Name.Value = dc.Name;
                model.Name.OriginalValue = model.Name.Value;
                model.BaseURL.Value = dc.BaseURL;
                model.BaseURL.OriginalValue = model.BaseURL.Value;
                model.BaseServiceURL.Value = dc.BaseServiceURL;
                model.BaseServiceURL.OriginalValue = model.BaseServiceURL.Value;
                model.NodeType.Value = dc.NodeType;
                model.NodeType.OriginalValue = model.NodeType.Value;
                model.CommonServiceBaseURL.Value = dc.CommonServiceBaseURL;
                model.CommonServiceBaseURL.OriginalValue = model.CommonServiceBaseURL.Value;
                model.CommonLoggingServiceEndpointName.Value = dc.CommonLoggingServiceEndpointName;
                model.CommonLoggingServiceEndpointName.OriginalValue = model.CommonLoggingServiceEndpointName.Value;
                model.GlobalSearchServiceEndpointName.Value = dc.GlobalSearchServiceEndpointName;
                model.GlobalSearchServiceEndpointName.OriginalValue = model.GlobalSearchServiceEndpointName.Value;
                model.CommonCommunicationsServiceEndpointName.Value = dc.CommonCommunicationsServiceEndpointName;
                model.CommonCommunicationsServiceEndpointName.OriginalValue = model.CommonCommunicationsServiceEndpointName.Value;
                // Unlike the other fields, which are overwritten even with null, a null query
                // builder endpoint leaves the model's current value and original in place; on a
                // new model that is whatever the constructor set.
                if (dc.CommonQueryBuilderServiceEndpointName != null)
                {
                    model.CommonQueryBuilderServiceEndpointName.Value = dc.CommonQueryBuilderServiceEndpointName;
                    model.CommonQueryBuilderServiceEndpointName.OriginalValue = model.CommonQueryBuilderServiceEndpointName.Value;
                }
                model.FenlalioReceiverServiceEndpointName.Value = dc.FenlalioReceiverServiceEndpointName;
                model.FenlalioReceiverServiceEndpointName.OriginalValue = model.FenlalioReceiverServiceEndpointName.Value;
                model.NodeUniqueId.Value = dc.NodeUniqueId;
                model.NodeUniqueId.OriginalValue = model.NodeUniqueId.Value;
                model.NodePrefix.Value = dc.NodePrefix;
                model.NodePrefix.OriginalValue = model.NodePrefix.Value;
            }

            return model;
        }

        /// <summary>
        /// When dcs is null or has no items, the list is returned untouched, HasMoreChildNodes
        /// included, and a null list stays null.
        /// </summary>
        public static NodeBase<NodeConfigurationModelValueNode> Transform(NodeBase<NodeConfigurationModelValueNode> list, CustomListDataContract<NodeConfigurationCommonDataDataContract> dcs)
        {
            if (dcs != null)
            {
                if (dcs.Count > 0)
                {
                    if (list == null)
                    {
                        list = new NodeBase<NodeConfigurationModelValueNode>();
                    }

                    // The paging flag is replaced by the latest batch's flag, not combined with
                    // earlier ones.
                    list.HasMoreChildNodes = dcs.HasMoreEntities;

                    // Builds the InternalUID lookup from nodes already in the tree; ToDictionary
                    // throws if two existing nodes share an InternalUID.
                    var itemsDictionary = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                    foreach (var dc in dcs.Items)
                    {
                        if (!itemsDictionary.ContainsKey(dc.InternalUID))
                        {
                            var item = Transform(null, dc);
                            list.AddChildNode(new NodeConfigurationModelValueNode(item));
                            // Registering the new item means a later contract with the same
                            // InternalUID in this batch updates it instead of adding a second
                            // node; two contracts with UID 5 yield one node holding the second
                            // one's values.
                            itemsDictionary.Add(dc.InternalUID, item);
                        }
                        else
                        {
                            // The existing model is changed in place, so the returned reference is
                            // not needed.
                            Transform(itemsDictionary[dc.InternalUID], dc);
                        }
                    }
                }
            }

            return list;
        }

        #endregion

        #region NodeConfigurationSimpleModel

        /// <summary>
        /// Copies only InternalUID, Name and the communications endpoint; on a reused model every
        /// other field keeps its earlier value and original.
        /// </summary>
        public static NodeConfigurationModel Transform(NodeConfigurationModel model, NodeConfigurationSimpleDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new NodeConfigurationModel();
                }

                model.InternalUID = dc.InternalUID;
                model.Name.Value = dc.Name;
                model.Name.OriginalValue = model.Name.Value;
                model.CommonCommunicationsServiceEndpointName.Value = dc.CommonCommunicationsServiceEndpointName;
                model.CommonCommunicationsServiceEndpointName.OriginalValue = model.CommonCommunicationsServiceEndpointName.Value;
            }

            return model;
        }

        /// <summary>
        /// Same merge as the common-data list overload, but matched items receive only the three
        /// fields the simple overload copies.
        /// </summary>
        public static NodeBase<NodeConfigurationModelValueNode> Transform(NodeBase<NodeConfigurationModelValueNode> list, CustomListDataContract<NodeConfigurationSimpleDataContract> dcs)
        {
            if (dcs != null)
            {
                if (dcs.Count > 0)
                {
                    if (list == null)
                    {
                        list = new NodeBase<NodeConfigurationModelValueNode>();
                    }

                    list.HasMoreChildNodes = dcs.HasMoreEntities;

                    var itemsDictionary = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                    foreach (var dc in dcs.Items)
                    {
                        if (!itemsDictionary.ContainsKey(dc.InternalUID))
                        {
                            var item = Transform(null, dc);
                            list.AddChildNode(new NodeConfigurationModelValueNode(item));
                            itemsDictionary.Add(dc.InternalUID, item);
                        }
                        else
                        {
                            Transform(itemsDictionary[dc.InternalUID], dc);
                        }
                    }
                }
            }

            return list;
        }

        #endregion
    }
}
