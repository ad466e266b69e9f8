/*
 * Converts app-profile data between service data contracts and MVC models for two kinds of data.
 * Point activity detail search parameters flow from contract to model. A contract fills a new or
 * existing model, and a list overload merges a batch of contracts into a node tree keyed by
 * InternalUID. Menu configurations flow from model to contract. A model becomes either an update
 * contract that carries audit data or a create contract that does not. Each list overload walks
 * the child nodes and calls its single-item overload for every entry.
 */
using System.Linq;

using Fenlalio.CommonLibrary.MvcLib.TreeModel;

using Fenlalio.CommonLibrary.Services.Contracts.AppProfiles;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.Generated;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcLib.Models;
using System.Web;

namespace Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models
{
    public static partial class AppProfilesModelsAdapter
    {

        #region PointActivityDetailSearchQueryParametersDataContract

        /// <summary>
        /// When dc is null the model is returned as passed in, which may be null. When only model
        /// is null, a fresh model is created and filled. Each copied field receives the same value
        /// in both OriginalValue and Value, so the field starts out matching what the service sent.
        /// </summary>
        public static PointActivityDetailSearchQueryParametersModel Transform(PointActivityDetailSearchQueryParametersModel model, PointActivityDetailSearchQueryParametersDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new PointActivityDetailSearchQueryParametersModel();
                }

                model.InternalUID = dc.InternalUID;
                // Null contract values are skipped, so an existing model keeps its earlier values
                // for those fields instead of being cleared. CompanyCode and BalancePointId are
                // the only fields copied without a null check.
                if (dc.AllWords2Search != null)
                    model.AllWords2Search.OriginalValue = model.AllWords2Search.Value = dc.AllWords2Search;
                if (dc.ExactPhrase2Search != null)
                    model.ExactPhrase2Search.OriginalValue = model.ExactPhrase2Search.Value = dc.ExactPhrase2Search;
                if (dc.OneOrMoreWords2Search != null)
                    model.OneOrMoreWords2Search.OriginalValue = model.OneOrMoreWords2Search.Value = dc.OneOrMoreWords2Search;
                if (dc.WordsToExclude2Search != null)
                    model.WordsToExclude2Search.OriginalValue = model.WordsToExclude2Search.Value = dc.WordsToExclude2Search;
                model.CompanyCode.OriginalValue = model.CompanyCode.Value = dc.CompanyCode;
                model.BalancePointId.OriginalValue = model.BalancePointId.Value = dc.BalancePointId;

                if (dc.CreditQueueId != null)
                    model.CreditQueueId.OriginalValue = model.CreditQueueId.Value = dc.CreditQueueId;
                if (dc.TransactionDateFrom != null)
                    model.TransactionDateFrom.OriginalValue = model.TransactionDateFrom.Value = dc.TransactionDateFrom;
                if (dc.TransactionDateTo != null)
                    model.TransactionDateTo.OriginalValue = model.TransactionDateTo.Value = dc.TransactionDateTo;

                if (dc.UserToDisplayName != null)
                    model.UserToDisplayName.OriginalValue = model.UserToDisplayName.Value = dc.UserToDisplayName;

                if (dc.Events != null)
                    model.Events.OriginalValue = model.Events.Value = dc.Events;
                if (dc.Reference != null)
                    model.Reference.OriginalValue = model.Reference.Value = dc.Reference;

                if (dc.TransactionType != null)
                    model.TransactionType.OriginalValue = model.TransactionType.Value = dc.TransactionType;

                if (dc.ValueFrom != null)
                    model.ValueFrom.OriginalValue = model.ValueFrom.Value = dc.ValueFrom;
                if (dc.ValueTo != null)
                    model.ValueTo.OriginalValue = model.ValueTo.Value = dc.ValueTo;
                if (dc.NotChargedTransaction != null)
                    model.NotChargedTransaction.OriginalValue = model.NotChargedTransaction.Value = dc.NotChargedTransaction;

                if (dc.StartIdx != null)
                    model.StartIdx.OriginalValue = model.StartIdx.Value = dc.StartIdx;
                if (dc.EndIdx != null)
                    model.EndIdx.OriginalValue = model.EndIdx.Value = dc.EndIdx;
                if (dc.OrderParam != null)
                    model.OrderParam.OriginalValue = model.OrderParam.Value = dc.OrderParam;
            }
            return model;
        }

        /// <summary>
        /// Merges contracts into an existing tree rather than rebuilding it. When dcs is null or
        /// empty, the list is returned untouched, and HasMoreChildNodes keeps its previous value.
        /// </summary>
        public static NodeBase<PointActivityDetailSearchQueryParametersModelValueNode>
            Transform(NodeBase<PointActivityDetailSearchQueryParametersModelValueNode> list, CustomListDataContract<PointActivityDetailSearchQueryParametersDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<PointActivityDetailSearchQueryParametersModelValueNode>();
                }

                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // Indexes the nodes already in the tree by InternalUID. ToDictionary throws if two
                // existing nodes share the same key.
                var dic = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                PointActivityDetailSearchQueryParametersModel model;

                foreach (var dc in dcs.Items)
                {
                    // Unknown UIDs are appended as new nodes in contract order and also added to
                    // dic. As a result, a repeated UID later in the same batch updates the model
                    // just created instead of adding a second node. For example, if the tree holds
                    // A and the batch is A, B, B, then A is updated, B is added once, and B is
                    // then overwritten by the second B.
                    if (!dic.ContainsKey(dc.InternalUID))
                    {
                        // The cast to the model type selects the single-item overload, since a
                        // bare null would also fit the NodeBase parameter.
                        model = Transform((PointActivityDetailSearchQueryParametersModel)null, dc);
                        list.AddChildNode(new PointActivityDetailSearchQueryParametersModelValueNode(model));
                        dic.Add(dc.InternalUID, model);
                    }
                    else
                        Transform(dic[dc.InternalUID], dc);
                }
            }
            return list;
        }
        #endregion //END PointActivityDetailSearchQueryParametersDataContract

        #region MenuConfiguration

        /// <summary>
        /// Builds an update contract, or returns null for a null model. Any field whose wrapper is
        /// null or has no value is left at the contract's default.
        /// </summary>
        public static MenuConfigurationDataContract Transform(MenuConfigurationModel model)
        {
            MenuConfigurationDataContract dc = null;
            if (model != null)
            {
                dc = new MenuConfigurationDataContract()
                {
                    InternalUID = model.InternalUID,

                };
                if (model.Name != null && model.Name.HasValue)
                {
                    dc.Name = model.Name.Value;
                }
                if (model.Description != null && model.Description.HasValue)
                {
                    dc.Description = model.Description.Value;
                }
                if (model.Id != null && model.Id.HasValue)
                {
                    // The wrapped Id value is itself a nullable, so its inner Value is what the
                    // contract stores.
                    dc.Id = model.Id.Value.Value;
                }
                if (model.UniqueIdentifier != null && model.UniqueIdentifier.HasValue)
                {
                    dc.UniqueIdentifier = model.UniqueIdentifier.Value;
                }
                // Audit data is copied only on this update path; TransformToCreate does not copy
                // it.
                ModelHelper.FillAuditData(dc, model);

            }
            return dc;
        }

        /// <summary>
        /// Returns null, not an empty list, when there are no models or no child nodes. Children
        /// are mapped in tree order. A child whose Value is null yields a null entry, because the
        /// single-item Transform returns null for it.
        /// </summary>
        public static CustomListDataContract<MenuConfigurationDataContract> Transform(NodeBase<MenuConfigurationModelValueNode> models)
        {
            CustomListDataContract<MenuConfigurationDataContract> dcs = null;
            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<MenuConfigurationDataContract>();
                dcs.Items = new CustomList<MenuConfigurationDataContract>();
                foreach (var node in models.ChildNodes)
                {
                    dcs.Items.Add(Transform(node.Value));
                }
            }
            return dcs;
        }

        /// <summary>
        /// Copies the same four fields as the update Transform but produces a create contract with
        /// no audit data.
        /// </summary>
        public static MenuConfigurationCreateDataContract TransformToCreate(MenuConfigurationModel model)
        {
            MenuConfigurationCreateDataContract dc = null;
            if (model != null)
            {
                dc = new MenuConfigurationCreateDataContract()
                {
                    InternalUID = model.InternalUID,

                };
                if (model.Name != null && model.Name.HasValue)
                {
                    dc.Name = model.Name.Value;
                }
                if (model.Description != null && model.Description.HasValue)
                {
                    dc.Description = model.Description.Value;
                }
                if (model.Id != null && model.Id.HasValue)
                {
                    dc.Id = model.Id.Value.Value;
                }
                if (model.UniqueIdentifier != null && model.UniqueIdentifier.HasValue)
                {
                    dc.UniqueIdentifier = model.UniqueIdentifier.Value;
                }
            }
            return dc;
        }

        /// <summary>
        /// Follows the update list overload: it returns null when there are no child nodes and
        /// otherwise maps each child through TransformToCreate in order.
        /// </summary>
        public static CustomListDataContract<MenuConfigurationCreateDataContract> TransformToCreate(NodeBase<MenuConfigurationModelValueNode> models)
        {
            CustomListDataContract<MenuConfigurationCreateDataContract> dcs = null;
            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<MenuConfigurationCreateDataContract>();
                dcs.Items = new CustomList<MenuConfigurationCreateDataContract>();
                foreach (var node in models.ChildNodes)
                {
                    dcs.Items.Add(TransformToCreate(node.Value));
                }
            }
            return dcs;
        }
        #endregion //END MenuConfiguration
    }
}
