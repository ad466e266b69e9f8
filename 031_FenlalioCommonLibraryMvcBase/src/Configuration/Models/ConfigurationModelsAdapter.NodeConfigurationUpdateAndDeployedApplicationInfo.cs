/*
 * Copies configuration data in both directions between the MVC models and the service-layer data
 * contracts. Inbound, node configuration contracts fill editable model fields and record each
 * copied value as its original, so later edits can be compared against a clean baseline. A list
 * overload merges incoming contracts into an existing tree by InternalUID, reusing the single-item
 * overload for each entry. Outbound, deployed-application models become either the update
 * contract, which also receives audit data through ModelHelper, or the create contract, which does
 * not. The outbound list overloads call the single-item overload for each child node.
 */
using System.Linq;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using ServicesConfigurationContracts=Fenlalio.CommonLibrary.Services.Contracts.Configuration;

namespace Fenlalio.CommonLibrary.MvcBase.Configuration.Models
{
    /// <summary>
    /// Web Model adapter that adapts Mvc Models and data contracts from the Service layer. It hides
    /// specifics of the adaptation from MVC layer, so MVC layer can focus on the presentation issues, while
    /// Web Model adapter is responsible for copying all the corresponding properties between both sides.
    /// </summary>
    public static partial class ConfigurationModelsAdapter
    {
        #region NodeConfigurationUpdateDataContract version

        /// <summary>
        /// Fills the MVC Model from the data contract and marks the copied values as original values.
        /// </summary>
        /// <param name="model">MVC Model that should be filled; a new one is created when null.</param>
        /// <param name="dc">Data contract the values are taken from.</param>
        /// <returns>MVC Model filled from the data contract.</returns>
        public static NodeConfigurationModel Transform(NodeConfigurationModel model, ServicesConfigurationContracts.NodeConfigurationUpdateDataContract dc)
        {
            // With a null contract nothing is copied and the given model, possibly null, is
            // returned as is.
            if (dc != null)
            {
                // Creating the model here lets the list overload pass null to build a fresh entry.
                if (model == null)
                {
                    model = new NodeConfigurationModel();
                }

                // InternalUID is assigned directly rather than through a Value/OriginalValue pair;
                // the list overload uses it as the matching key.
                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                // Setting OriginalValue to the value just copied marks the field as unchanged
                // relative to the service data; each paired assignment below follows the same
                // rule.
                model.Id.OriginalValue = model.Id.Value;
                model.Name.Value = dc.Name;
                model.Name.OriginalValue = model.Name.Value;
                model.NodeUniqueId.Value = dc.NodeUniqueId;
                model.NodeUniqueId.OriginalValue = model.NodeUniqueId.Value;
                model.BaseURL.Value = dc.BaseURL;
                model.BaseURL.OriginalValue = model.BaseURL.Value;
                model.BaseServiceURL.Value = dc.BaseServiceURL;
                model.BaseServiceURL.OriginalValue = model.BaseServiceURL.Value;
                // A null service URL leaves the model's current value and original in place, so
                // updating an existing model keeps what it already had; new models keep their
                // default.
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
                // Same rule as above: only a non-null endpoint name overwrites what the model
                // holds.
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
                // When the contract has no parent id, the model's ParentNodeId is left untouched
                // instead of being cleared.
                if (dc.ParentNodeId.HasValue)
                {
                    model.ParentNodeId.Value = dc.ParentNodeId;
                    model.ParentNodeId.OriginalValue = model.ParentNodeId.Value;
                }
                model.VersionNumber.Value = dc.VersionNumber;
                model.VersionNumber.OriginalValue = model.VersionNumber.Value;
            }

            // Returns the created model, or the caller's instance when one was supplied, so
            // callers can ignore the return value when updating in place.
            return model;
        }

        /// <summary>
        /// Fills the list view Mvc Model from the list of data contracts, updating existing entries and adding new ones.
        /// </summary>
        /// <param name="list">List view Mvc Model; a new one is created when null.</param>
        /// <param name="dcs">List of data contracts.</param>
        /// <returns>List view Mvc Model filled from the data contracts.</returns>
        public static NodeBase<NodeConfigurationModelValueNode> Transform(
            NodeBase<NodeConfigurationModelValueNode> list,
            Fenlalio.CommonLibrary.SOA.CustomListDataContract<ServicesConfigurationContracts.NodeConfigurationUpdateDataContract> dcs)
        {
            // A null or empty contract list leaves the tree as given, including null, and
            // HasMoreChildNodes is not touched.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<NodeConfigurationModelValueNode>();
                }
                // Copies the service paging flag so the view can tell that more entries exist
                // beyond this batch.
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // Indexes the nodes already in the tree by InternalUID so incoming contracts can
                // be matched to them; ToDictionary throws if two existing nodes share an
                // InternalUID.
                var dict = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                NodeConfigurationModel transformedModel;

                // Entries are processed in contract order; nodes whose InternalUID does not appear
                // in this batch stay in the tree unchanged, since nothing here removes them.
                foreach (var item in dcs.Items)
                {
                    if (!dict.ContainsKey(item.InternalUID))
                    {
                        // Passing null makes the single-item overload create the model.
                        transformedModel = Transform(null, item);
                        list.AddChildNode(new NodeConfigurationModelValueNode(transformedModel));
                        // Registering the new model means a later contract with the same
                        // InternalUID updates it rather than adding a second node; for a tree
                        // holding A and contracts A, B, B, A is refreshed, B is added once, and
                        // the second B overwrites the first B's values.
                        dict.Add(item.InternalUID, transformedModel);
                    }
                    else
                    {
                        // Updates the existing model in place through its reference, so the node
                        // in the tree reflects the new values without being replaced.
                        Transform(dict[item.InternalUID], item);
                    }
 
                }
            }

            // Returns the merged tree, which may be a newly created one.
            return list;
        }
        #endregion

        #region DeployedApplicationInfoDataContract version
        /// <summary>
        /// Transforms single Model to the DeployedApplicationInfoDataContract version.
        /// </summary>
        /// <param name="model">Model that should be coverted to the DeployedApplicationInfoDataContract.</param>
        /// <returns>DeployedApplicationInfoDataContract created and filled from the Model.</returns>
        public static ServicesConfigurationContracts.DeployedApplicationInfoDataContract Transform(DeployedApplicationInfoModel model)
        {
            // Stays null when no model is supplied, so callers get null rather than an empty
            // contract.
            ServicesConfigurationContracts.DeployedApplicationInfoDataContract toReturn = null;

            // All copying is guarded by this check; the contract is only created for a real model.
            if (model != null)
            {
                toReturn = new ServicesConfigurationContracts.DeployedApplicationInfoDataContract();

                if (model != null)
                {
                    toReturn.InternalUID = model.InternalUID;
                }

                // Each field is copied only when its model wrapper exists and reports a value;
                // otherwise the contract keeps the default it was constructed with.
                if (model.PortalId != null && model.PortalId.HasValue)
                {
                    toReturn.PortalId = model.PortalId.Value;
                }

                if (model.ClusterId != null && model.ClusterId.HasValue)
                {
                    toReturn.ClusterId = model.ClusterId.Value;
                }

                if (model.NodeId != null && model.NodeId.HasValue)
                {
                    toReturn.NodeId = model.NodeId.Value;
                }

                if (model.ApplicationUrl != null && model.ApplicationUrl.HasValue)
                {
                    // The wrapped value is cast to string for the contract's ApplicationUrl.
                    toReturn.ApplicationUrl = (string)model.ApplicationUrl.Value;
                }

                if (model.IsFrontEndApplication != null && model.IsFrontEndApplication.HasValue)
                {
                    // The double Value unwraps the model wrapper and then the inner value it
                    // holds.
                    toReturn.IsFrontEndApplication = model.IsFrontEndApplication.Value.Value;
                }

                if (model.CacheInstanceApplication != null && model.CacheInstanceApplication.HasValue)
                {
                    toReturn.CacheInstanceApplication = (string)model.CacheInstanceApplication.Value;
                }

                if (model.Id != null && model.Id.HasValue)
                {
                    // The inner id value is cast to long to match the contract's Id.
                    toReturn.Id = (long)model.Id.Value.Value;
                }

                // Unlike TransformToCreate, the update contract also receives audit data from the
                // model through ModelHelper.
                ModelHelper.FillAuditData(toReturn, model);
            }

            // Null when the model was null, otherwise the filled contract.
            return toReturn;
        }

        /// <summary>
        /// Transforms list view Model to the list of DeployedApplicationInfoDataContracts.
        /// </summary>
        /// <param name="models">List view Model.</param>
        /// <returns>List containing DeployedApplicationInfoDataContracts.</returns>
        public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<ServicesConfigurationContracts.DeployedApplicationInfoDataContract> Transform(NodeBase<DeployedApplicationInfoModelValueNode> models)
        {
            Fenlalio.CommonLibrary.SOA.CustomListDataContract<ServicesConfigurationContracts.DeployedApplicationInfoDataContract> toReturn = null;

            // A null tree or one without child nodes yields null, not an empty list contract.
            if (models != null && models.HasChildNodes)
            {
                toReturn = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<ServicesConfigurationContracts.DeployedApplicationInfoDataContract>();
                // Items must be created explicitly before adding; the paging flag on the returned
                // contract is not set here.
                toReturn.Items = new Fenlalio.CommonLibrary.Collections.CustomList<ServicesConfigurationContracts.DeployedApplicationInfoDataContract>();

                // Child order is kept, so the contract list matches the order of nodes in the
                // tree.
                foreach (var item in models.ChildNodes)
                {
                    toReturn.Items.Add(Transform(item.Value));
                }
            }

            // Null when there were no child nodes to convert.
            return toReturn;
        }
        #endregion

        #region DeployedApplicationInfoCreateDataContract version
        /// <summary>
        /// Transforms single Model to the DeployedApplicationInfoCreateDataContract version.
        /// </summary>
        /// <param name="model">Model that should be coverted to the DeployedApplicationInfoCreateDataContract.</param>
        /// <returns>DeployedApplicationInfoCreateDataContract created and filled from the Model.</returns>
        public static ServicesConfigurationContracts.DeployedApplicationInfoCreateDataContract TransformToCreate(DeployedApplicationInfoModel model)
        {
            // Mirrors the update conversion but targets the create contract; null input still
            // yields null.
            ServicesConfigurationContracts.DeployedApplicationInfoCreateDataContract toReturn = null;

            if (model != null)
            {
                toReturn = new ServicesConfigurationContracts.DeployedApplicationInfoCreateDataContract();

                if (model != null)
                {
                    toReturn.InternalUID = model.InternalUID;
                }

                // The same null and HasValue guard as the update version applies to every field,
                // leaving contract defaults for missing values.
                if (model.PortalId != null && model.PortalId.HasValue)
                {
                    toReturn.PortalId = model.PortalId.Value;
                }

                if (model.ClusterId != null && model.ClusterId.HasValue)
                {
                    toReturn.ClusterId = model.ClusterId.Value;
                }

                if (model.NodeId != null && model.NodeId.HasValue)
                {
                    toReturn.NodeId = model.NodeId.Value;
                }

                if (model.ApplicationUrl != null && model.ApplicationUrl.HasValue)
                {
                    toReturn.ApplicationUrl = (string)model.ApplicationUrl.Value;
                }

                if (model.IsFrontEndApplication != null && model.IsFrontEndApplication.HasValue)
                {
                    toReturn.IsFrontEndApplication = model.IsFrontEndApplication.Value.Value;
                }

                if (model.CacheInstanceApplication != null && model.CacheInstanceApplication.HasValue)
                {
                    toReturn.CacheInstanceApplication = (string)model.CacheInstanceApplication.Value;
                }

                // Id is still copied when present, even though this builds a create contract.
                if (model.Id != null && model.Id.HasValue)
                {
                    toReturn.Id = (long)model.Id.Value.Value;
                }
            }

            // No audit data is filled for the create contract, which is the only difference from
            // the update conversion.
            return toReturn;
        }

        /// <summary>
        /// Transforms list view Model to the list of DeployedApplicationInfoCreateDataContracts.
        /// </summary>
        /// <param name="models">List view Model.</param>
        /// <returns>List containing DeployedApplicationInfoCreateDataContracts.</returns>
        public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<ServicesConfigurationContracts.DeployedApplicationInfoCreateDataContract> TransformToCreate(NodeBase<DeployedApplicationInfoModelValueNode> models)
        {
            Fenlalio.CommonLibrary.SOA.CustomListDataContract<ServicesConfigurationContracts.DeployedApplicationInfoCreateDataContract> toReturn = null;

            // As with the update list, a null tree or one with no children returns null.
            if (models != null && models.HasChildNodes)
            {
                toReturn = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<ServicesConfigurationContracts.DeployedApplicationInfoCreateDataContract>();
                toReturn.Items = new Fenlalio.CommonLibrary.Collections.CustomList<ServicesConfigurationContracts.DeployedApplicationInfoCreateDataContract>();

                foreach (var item in models.ChildNodes)
                {
                    // Each child's model goes through the single-item create conversion; a child
                    // with a null model adds a null entry.
                    toReturn.Items.Add(TransformToCreate(item.Value));
                }
            }

            // Returns the list of create contracts in tree order, or null.
            return toReturn;
        }
        #endregion
    }
}
