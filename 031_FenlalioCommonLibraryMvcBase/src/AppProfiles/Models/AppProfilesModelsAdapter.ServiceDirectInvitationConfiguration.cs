/*
 * Converts service-direct-invitation configuration data between the MVC tree model and the service
 * data contracts, in both directions. TransformToCreate and TransformToUpdate build outgoing
 * contracts from a model, copying only the value nodes that hold a value, and their list overloads
 * map each child node of a tree. The Transform overloads go the other way: they fill a new or
 * existing model from an incoming contract and set each node's OriginalValue to the loaded value.
 * The list Transform merges a contract list into an existing node tree by InternalUID, so repeated
 * loads update models in place instead of duplicating them.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Services.Contracts.AppProfiles;
using Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.Generated;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcLib.Helpers;

namespace Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models
{
    public static partial class AppProfilesModelsAdapter
    {

        #region TransformToCreate

        /// <summary>
        /// Returns null for a null model; otherwise InternalUID is always copied, and each other
        /// field is copied only when its value node exists and reports HasValue, so unset fields
        /// keep the contract's own defaults.
        /// </summary>
        public static ServiceDirectInvitationConfigurationCreateDataContract TransformToCreate(ServiceDirectInvitationConfigurationModel model)
        {
            ServiceDirectInvitationConfigurationCreateDataContract dataContract = null;

            if (model != null)
            {
                dataContract = new ServiceDirectInvitationConfigurationCreateDataContract();

                if (model != null)
                {
                    dataContract.InternalUID = model.InternalUID;
                }
            // Each field is guarded twice, first against a missing node object and then against a
            // node with no value, before its Value is read.
            if (model.CompanyCode != null && (model.CompanyCode.HasValue))
            {
                dataContract.CompanyCode = model.CompanyCode.Value;
            }
            if (model.MarketCode != null && (model.MarketCode.HasValue))
            {
                dataContract.MarketCode = model.MarketCode.Value;
            }
            if (model.CountryCode != null && (model.CountryCode.HasValue))
            {
                dataContract.CountryCode = model.CountryCode.Value;
            }
            if (model.RegionCode != null && (model.RegionCode.HasValue))
            {
                dataContract.RegionCode = model.RegionCode.Value;
            }
            if (model.ProcedureProfileName != null && (model.ProcedureProfileName.HasValue))
            {
                dataContract.ProcedureProfileName = model.ProcedureProfileName.Value;
            }
            if (model.AccessToContractNotice != null && (model.AccessToContractNotice.HasValue))
            {
                // The node's Value is a nullable bool, so the second .Value unwraps it to the
                // contract's field, and only after HasValue has been checked.
                dataContract.AccessToContractNotice = model.AccessToContractNotice.Value.Value;
            }
            if (model.Id != null && (model.Id.HasValue))
            {
                // Id is sent on create as well, when the model's Id node carries a value.
                dataContract.Id = model.Id.Value.Value;
            }
            }

            return dataContract;
        }

        /// <summary>
        /// Maps every child node of the tree to a create contract, keeping child order.
        /// </summary>
        public static CustomListDataContract<ServiceDirectInvitationConfigurationCreateDataContract> TransformToCreate(
            NodeBase<ServiceDirectInvitationConfigurationModelValueNode> models)
        {
            CustomListDataContract<ServiceDirectInvitationConfigurationCreateDataContract> dataContracts = null;

            // A null tree or one without child nodes yields null rather than an empty list, so
            // callers must check the result for null.
            if (models != null && models.HasChildNodes)
            {
                dataContracts = new CustomListDataContract<ServiceDirectInvitationConfigurationCreateDataContract>();
                dataContracts.Items = new CustomList<ServiceDirectInvitationConfigurationCreateDataContract>();

                foreach (ServiceDirectInvitationConfigurationModelValueNode model in models.ChildNodes)
                {
                    // Each child's Value goes through the single-model overload, so a child whose
                    // Value is null adds a null entry to Items.
                    dataContracts.Items.Add(TransformToCreate(model.Value));
                }
            }

            return dataContracts;
        }

        #endregion

        #region TransformToUpdate

        /// <summary>
        /// Builds an update contract by the same rules as TransformToCreate, and also carries
        /// VersionNumber.
        /// </summary>
        public static ServiceDirectInvitationConfigurationUpdateDataContract TransformToUpdate(ServiceDirectInvitationConfigurationModel model)
        {
            ServiceDirectInvitationConfigurationUpdateDataContract dataContract = null;

            if (model != null)
            {
                dataContract = new ServiceDirectInvitationConfigurationUpdateDataContract();

                if (model != null)
                {
                    dataContract.InternalUID = model.InternalUID;
                }
            if (model.CompanyCode != null && (model.CompanyCode.HasValue))
            {
                dataContract.CompanyCode = model.CompanyCode.Value;
            }
            if (model.MarketCode != null && (model.MarketCode.HasValue))
            {
                dataContract.MarketCode = model.MarketCode.Value;
            }
            if (model.CountryCode != null && (model.CountryCode.HasValue))
            {
                dataContract.CountryCode = model.CountryCode.Value;
            }
            if (model.RegionCode != null && (model.RegionCode.HasValue))
            {
                dataContract.RegionCode = model.RegionCode.Value;
            }
            if (model.ProcedureProfileName != null && (model.ProcedureProfileName.HasValue))
            {
                dataContract.ProcedureProfileName = model.ProcedureProfileName.Value;
            }
            if (model.AccessToContractNotice != null && (model.AccessToContractNotice.HasValue))
            {
                dataContract.AccessToContractNotice = model.AccessToContractNotice.Value.Value;
            }
            if (model.Id != null && (model.Id.HasValue))
            {
                dataContract.Id = model.Id.Value.Value;
            }
            // VersionNumber is the only field the update contract takes that the create contract
            // does not.
            if (model.VersionNumber != null && (model.VersionNumber.HasValue))
            {
                dataContract.VersionNumber = model.VersionNumber.Value.Value;
            }
            }

            return dataContract;
        }

        /// <summary>
        /// Maps every child node to an update contract; as with the create overload, a null or
        /// childless tree returns null.
        /// </summary>
        public static CustomListDataContract<ServiceDirectInvitationConfigurationUpdateDataContract> TransformToUpdate(
            NodeBase<ServiceDirectInvitationConfigurationModelValueNode> models)
        {
            CustomListDataContract<ServiceDirectInvitationConfigurationUpdateDataContract> dataContracts = null;

            if (models != null && models.HasChildNodes)
            {
                dataContracts = new CustomListDataContract<ServiceDirectInvitationConfigurationUpdateDataContract>();
                dataContracts.Items = new CustomList<ServiceDirectInvitationConfigurationUpdateDataContract>();

                foreach (ServiceDirectInvitationConfigurationModelValueNode model in models.ChildNodes)
                {
                    dataContracts.Items.Add(TransformToUpdate(model.Value));
                }
            }

            return dataContracts;
        }

        #endregion

        #region Transform DataContract to Model

        /// <summary>
        /// Loads a full data contract into a model, creating the model if none is given, and
        /// returns null only when both arguments are null. Each node's OriginalValue is set to the
        /// value just loaded, so the node holds the loaded value as its baseline.
        /// </summary>
        public static ServiceDirectInvitationConfigurationModel Transform(ServiceDirectInvitationConfigurationModel model, ServiceDirectInvitationConfigurationDataContract dc)
        {
            if (dc != null)
            {
                // Passing an existing model refreshes it in place, which is how the list overload
                // updates entries it already holds.
                if (model == null)
                {
                    model = new ServiceDirectInvitationConfigurationModel();
                }

                ((MVCModelBase)model).InternalUID = ((EntityDataContract)dc).InternalUID;

                ((ValueNodeBase<long?, INode>)model.Id).Value =  ((ServiceDirectInvitationConfigurationDataContractGenerated)dc).Id;
                ((ValueNodeBase<long?, INode>)model.Id).OriginalValue = ((ValueNodeBase<long?, INode>)model.Id).Value;

                ((ValueNodeBase<string, INode>)model.CompanyCode).Value =  ((ServiceDirectInvitationConfigurationDataContractGenerated)dc).CompanyCode;
                ((ValueNodeBase<string, INode>)model.CompanyCode).OriginalValue = ((ValueNodeBase<string, INode>)model.CompanyCode).Value;

                // Market, country, region and profile name overwrite the model only when the
                // contract holds a non-null string, whereas Id, CompanyCode and
                // AccessToContractNotice are always overwritten. For example, a model with
                // MarketCode "A" reloaded from a contract whose MarketCode is null keeps "A", but
                // a null CompanyCode in the contract replaces the model's CompanyCode with null.
                if (((ServiceDirectInvitationConfigurationDataContractGenerated)dc).MarketCode != null)
                {
                    ((ValueNodeBase<string, INode>)model.MarketCode).Value = ((ServiceDirectInvitationConfigurationDataContractGenerated)dc).MarketCode;
                    ((ValueNodeBase<string, INode>)model.MarketCode).OriginalValue = ((ValueNodeBase<string, INode>)model.MarketCode).Value;
                }

                if (((ServiceDirectInvitationConfigurationDataContractGenerated)dc).CountryCode != null)
                {
                    ((ValueNodeBase<string, INode>)model.CountryCode).Value = ((ServiceDirectInvitationConfigurationDataContractGenerated)dc).CountryCode;
                    ((ValueNodeBase<string, INode>)model.CountryCode).OriginalValue = ((ValueNodeBase<string, INode>)model.CountryCode).Value;
                }

                if (((ServiceDirectInvitationConfigurationDataContractGenerated)dc).RegionCode != null)
                {
                    ((ValueNodeBase<string, INode>)model.RegionCode).Value = ((ServiceDirectInvitationConfigurationDataContractGenerated)dc).RegionCode;
                    ((ValueNodeBase<string, INode>)model.RegionCode).OriginalValue = ((ValueNodeBase<string, INode>)model.RegionCode).Value;
                }

                if (((ServiceDirectInvitationConfigurationDataContractGenerated)dc).ProcedureProfileName != null)
                {
                    ((ValueNodeBase<string, INode>)model.ProcedureProfileName).Value = ((ServiceDirectInvitationConfigurationDataContractGenerated)dc).ProcedureProfileName;
                    ((ValueNodeBase<string, INode>)model.ProcedureProfileName).OriginalValue = ((ValueNodeBase<string, INode>)model.ProcedureProfileName).Value;
                }

                ((ValueNodeBase<bool?, INode>)model.AccessToContractNotice).Value =  ((ServiceDirectInvitationConfigurationDataContractGenerated)dc).AccessToContractNotice;
                ((ValueNodeBase<bool?, INode>)model.AccessToContractNotice).OriginalValue = ((ValueNodeBase<bool?, INode>)model.AccessToContractNotice).Value;

                // Audit data is filled only here, from the full contract; the create-contract
                // overload below does not call it.
                ModelAdapterHelper.FillModelAudit(model, dc);
            }

            return model;
        }

        /// <summary>
        /// Merges a contract list into a node tree: contracts whose InternalUID is already in the
        /// tree update that model, and the others are appended as new child nodes in contract
        /// order.
        /// </summary>
        public static NodeBase<ServiceDirectInvitationConfigurationModelValueNode> Transform(NodeBase<ServiceDirectInvitationConfigurationModelValueNode> list, CustomListDataContract<ServiceDirectInvitationConfigurationDataContract> dcs)
        {
            // A null or empty contract list returns the tree untouched, possibly null, and leaves
            // HasMoreChildNodes as it was.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<ServiceDirectInvitationConfigurationModelValueNode>();
                }

                // Copies the service's more-entities flag so the tree can tell whether further
                // pages exist.
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // Indexes the models already in the tree by InternalUID; two existing nodes
                // sharing an InternalUID would make ToDictionary throw an ArgumentException.
                Dictionary<Guid, ServiceDirectInvitationConfigurationModel> flatDictionary = list.ToDictionary(o => ((MVCModelBase)o.Value).InternalUID, o => o.Value);
                foreach (ServiceDirectInvitationConfigurationDataContract dataContract in dcs.Items)
                {
                    if (!flatDictionary.ContainsKey(dataContract.InternalUID))
                    {
                        // A new model is built from scratch, so its nodes start from the model's
                        // own defaults before the contract is applied.
                        ServiceDirectInvitationConfigurationModel model = Transform(null, dataContract);
                        list.AddChildNode(new ServiceDirectInvitationConfigurationModelValueNode(model));
                        // The new model is added to the index at once, so a later contract in the
                        // same batch with the same InternalUID updates this model instead of
                        // appending a second node. For example, contracts with InternalUIDs X, Y,
                        // X against an empty tree produce two child nodes, and X holds the values
                        // of the third contract wherever they are applied.
                        flatDictionary.Add(dataContract.InternalUID, model);
                    }
                    else
                    {
                        // Updates the existing model in place; the node and its position in the
                        // tree stay unchanged.
                        Transform(flatDictionary[dataContract.InternalUID], dataContract);
                    }
                }
            }

            return list;
        }

        #endregion

        #region Transform Create DataContract to Model


        /// <summary>
        /// Loads a create contract into a model by the same field rules as the full-contract
        /// overload, including the null-skip for the four string fields. No audit data is filled,
        /// and VersionNumber is not read, so a model built here keeps the default values of those
        /// nodes.
        /// </summary>
        public static ServiceDirectInvitationConfigurationModel Transform(ServiceDirectInvitationConfigurationModel model, ServiceDirectInvitationConfigurationCreateDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new ServiceDirectInvitationConfigurationModel();
                }

                ((MVCModelBase)model).InternalUID = ((EntityDataContract)dc).InternalUID;

                ((ValueNodeBase<long?, INode>)model.Id).Value =  ((ServiceDirectInvitationConfigurationCreateDataContractGenerated)dc).Id;
                ((ValueNodeBase<long?, INode>)model.Id).OriginalValue = ((ValueNodeBase<long?, INode>)model.Id).Value;

                ((ValueNodeBase<string, INode>)model.CompanyCode).Value =  ((ServiceDirectInvitationConfigurationCreateDataContractGenerated)dc).CompanyCode;
                ((ValueNodeBase<string, INode>)model.CompanyCode).OriginalValue = ((ValueNodeBase<string, INode>)model.CompanyCode).Value;

                if (((ServiceDirectInvitationConfigurationCreateDataContractGenerated)dc).MarketCode != null)
                {
                    ((ValueNodeBase<string, INode>)model.MarketCode).Value = ((ServiceDirectInvitationConfigurationCreateDataContractGenerated)dc).MarketCode;
                    ((ValueNodeBase<string, INode>)model.MarketCode).OriginalValue = ((ValueNodeBase<string, INode>)model.MarketCode).Value;
                }

                if (((ServiceDirectInvitationConfigurationCreateDataContractGenerated)dc).CountryCode != null)
                {
                    ((ValueNodeBase<string, INode>)model.CountryCode).Value = ((ServiceDirectInvitationConfigurationCreateDataContractGenerated)dc).CountryCode;
                    ((ValueNodeBase<string, INode>)model.CountryCode).OriginalValue = ((ValueNodeBase<string, INode>)model.CountryCode).Value;
                }

                if (((ServiceDirectInvitationConfigurationCreateDataContractGenerated)dc).RegionCode != null)
                {
                    ((ValueNodeBase<string, INode>)model.RegionCode).Value = ((ServiceDirectInvitationConfigurationCreateDataContractGenerated)dc).RegionCode;
                    ((ValueNodeBase<string, INode>)model.RegionCode).OriginalValue = ((ValueNodeBase<string, INode>)model.RegionCode).Value;
                }

                if (((ServiceDirectInvitationConfigurationCreateDataContractGenerated)dc).ProcedureProfileName != null)
                {
                    ((ValueNodeBase<string, INode>)model.ProcedureProfileName).Value = ((ServiceDirectInvitationConfigurationCreateDataContractGenerated)dc).ProcedureProfileName;
                    ((ValueNodeBase<string, INode>)model.ProcedureProfileName).OriginalValue = ((ValueNodeBase<string, INode>)model.ProcedureProfileName).Value;
                }

                ((ValueNodeBase<bool?, INode>)model.AccessToContractNotice).Value =  ((ServiceDirectInvitationConfigurationCreateDataContractGenerated)dc).AccessToContractNotice;
                ((ValueNodeBase<bool?, INode>)model.AccessToContractNotice).OriginalValue = ((ValueNodeBase<bool?, INode>)model.AccessToContractNotice).Value;

            }

            // Returns the given model unchanged when dc is null, which is null when no model was
            // passed.
            return model;
        }

        #endregion

    }
}
