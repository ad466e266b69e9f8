/*
 * Converts balance-point query results between models held as child nodes of a tree root and paged
 * data-contract lists, and turns company platform resource models into contracts. The tree-to-list
 * overloads walk the root's children and convert each value one by one. The list-to-tree overload
 * merges incoming contracts into an existing tree, matching them by InternalUID. A matched model
 * is refilled in place through the model/contract overload, and an unmatched contract becomes a
 * new child node. A null or empty input yields null or the untouched target rather than an empty
 * collection.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;

using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.Services.Contracts.AppProfiles;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcLib.Models;
using log4net.Core;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models
{
    public static partial class AppProfilesModelsAdapter
    {
        /// <summary>
        /// Builds a paged contract list from the root's child nodes, converting each node's model
        /// through the single-argument Transform overload.
        /// </summary>
        public static CustomListDataContract<GetBalancePointByDefaultConfigurationQueryResultSetDataContract> Transform(NodeBase<GetBalancePointByDefaultConfigurationQueryResultSetModelValueNode> models)
        {
            CustomListDataContract<GetBalancePointByDefaultConfigurationQueryResultSetDataContract> pagedList = null;

            // A null root or a root without children returns null, not an empty list, so callers
            // must check for null.
            if (models != null && models.HasChildNodes)
            {
                pagedList = new CustomListDataContract<GetBalancePointByDefaultConfigurationQueryResultSetDataContract>();

                pagedList.Items = new CustomList<GetBalancePointByDefaultConfigurationQueryResultSetDataContract>();

                foreach (GetBalancePointByDefaultConfigurationQueryResultSetModelValueNode node in models.ChildNodes)
                {
                    pagedList.Items.Add(Transform(node.Value));
                }
            }

            return pagedList;
        }

        /// <summary>
        /// Copies every field of the contract into the model, creating the model when none is
        /// passed. A null contract returns the model unchanged, which may be null.
        /// </summary>
        public static GetBalancePointByDefaultConfigurationQueryResultSetModel Transform(GetBalancePointByDefaultConfigurationQueryResultSetModel model, GetBalancePointByDefaultConfigurationQueryResultSetDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new GetBalancePointByDefaultConfigurationQueryResultSetModel();
                }

                // InternalUID is the key that the merge overload uses to match contracts to
                // existing nodes.
                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                // Setting OriginalValue to the value just loaded leaves each field with Value
                // equal to OriginalValue. A later edit to Value is then the only thing that makes
                // the two differ.
                model.Id.OriginalValue = model.Id.Value;
                model.CompanyCode.Value = dc.CompanyCode;
                model.CompanyCode.OriginalValue = model.CompanyCode.Value;
                model.UserCode.Value = dc.UserCode;
                model.UserCode.OriginalValue = model.UserCode.Value;
                model.CreditPoints.Value = dc.CreditPoints;
                model.CreditPoints.OriginalValue = model.CreditPoints.Value;
                model.DebitPoints.Value = dc.DebitPoints;
                model.DebitPoints.OriginalValue = model.DebitPoints.Value;
                model.NotChargedPoints.Value = dc.NotChargedPoints;
                model.NotChargedPoints.OriginalValue = model.NotChargedPoints.Value;
                model.FirstMovement.Value = dc.FirstMovement;
                model.FirstMovement.OriginalValue = model.FirstMovement.Value;
                model.LastMovement.Value = dc.LastMovement;
                model.LastMovement.OriginalValue = model.LastMovement.Value;
                model.BPIsVisible.Value = dc.BPIsVisible;
                model.BPIsVisible.OriginalValue = model.BPIsVisible.Value;
                model.Balance.Value = dc.Balance;
                model.Balance.OriginalValue = model.Balance.Value;
                model.PreviousBalance.Value = dc.PreviousBalance;
                model.PreviousBalance.OriginalValue = model.PreviousBalance.Value;
                model.CreditQueueName.Value = dc.CreditQueueName;
                model.CreditQueueName.OriginalValue = model.CreditQueueName.Value;
                model.CreditQueueId.Value = dc.CreditQueueId;
                model.CreditQueueId.OriginalValue = model.CreditQueueId.Value;
                model.FallBackCreditQueueName.Value = dc.FallBackCreditQueueName;
                model.FallBackCreditQueueName.OriginalValue = model.FallBackCreditQueueName.Value;
                model.CanGoNegative.Value = dc.CanGoNegative;
                model.CanGoNegative.OriginalValue = model.CanGoNegative.Value;
                model.UnLimited.Value = dc.UnLimited;
                model.UnLimited.OriginalValue = model.UnLimited.Value;
                model.IsVisible.Value = dc.IsVisible;
                model.IsVisible.OriginalValue = model.IsVisible.Value;
                model.VersionNumber.Value = dc.VersionNumber;
                model.VersionNumber.OriginalValue = model.VersionNumber.Value;

            }

            return model;
        }

        /// <summary>
        /// Merges a page of contracts into the tree and returns it. A null or empty contract list
        /// returns the tree as passed, possibly null, without touching its paging flag.
        /// </summary>
        public static NodeBase<GetBalancePointByDefaultConfigurationQueryResultSetModelValueNode> Transform(NodeBase<GetBalancePointByDefaultConfigurationQueryResultSetModelValueNode> list, CustomListDataContract<GetBalancePointByDefaultConfigurationQueryResultSetDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<GetBalancePointByDefaultConfigurationQueryResultSetModelValueNode>();
                }

                // Carries the contract list's more-entities flag onto the tree, so the tree knows
                // whether further pages exist.
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // Indexes the models already in the tree by InternalUID. If two existing children
                // share an InternalUID, ToDictionary throws.
                Dictionary<Guid, GetBalancePointByDefaultConfigurationQueryResultSetModel> dic = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                foreach (GetBalancePointByDefaultConfigurationQueryResultSetDataContract dc in dcs.Items)
                {
                    // For example, a tree holding UIDs A and B merged with contracts for B and C
                    // refreshes B's model in place and appends C, which gives A, B, C.
                    if (!dic.ContainsKey(dc.InternalUID))
                    {
                        GetBalancePointByDefaultConfigurationQueryResultSetModel model = Transform(null, dc);

                        list.AddChildNode(new GetBalancePointByDefaultConfigurationQueryResultSetModelValueNode(model));

                        // Recording the new model means a later contract in the same page with the
                        // same InternalUID updates this model instead of adding a second node.
                        dic.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        // Refills the existing model in place, so its node keeps its position in
                        // the tree.
                        Transform(dic[dc.InternalUID], dc);
                    }
                }
            }

            return list;

        }

        /// <summary>
        /// Builds a contract from a resource model, or returns null for a null model.
        /// </summary>
        public static CompanyPlatformResourceDataContract Transform(CompanyPlatformResourceModel model)
        {
            CompanyPlatformResourceDataContract dc = null;

            if (model != null)
            {
                dc = new CompanyPlatformResourceDataContract();

                if (model != null)
                {
                    dc.InternalUID = model.InternalUID;
                }
                
                // A field is copied only when its wrapper exists and HasValue is true. Otherwise
                // the contract property keeps its default.
                if (model.CompanyCode != null && model.CompanyCode.HasValue)
                {
                    dc.CompanyCode = model.CompanyCode.Value;
                }
                    
                if (model.Marketplace != null && model.Marketplace.HasValue)
                {
                    dc.Marketplace = model.Marketplace.Value;
                }
                    
                if (model.ResourceName != null && model.ResourceName.HasValue)
                {
                    dc.ResourceName = model.ResourceName.Value;
                }
                    
                if (model.IsActive != null && model.IsActive.HasValue)
                {
                    // The first Value is the wrapper's nullable content, and the second unwraps it
                    // to the non-nullable contract type. This is safe only after the HasValue
                    // check.
                    dc.IsActive = model.IsActive.Value.Value;
                }
                    
                if (model.StartDate != null && model.StartDate.HasValue)
                {
                    dc.StartDate = model.StartDate.Value.Value;
                }
                    
                if (model.EndDate != null && model.EndDate.HasValue)
                {
                    dc.EndDate = model.EndDate.Value.Value;
                }
                    
                if (model.Id != null && model.Id.HasValue)
                {
                    dc.Id = model.Id.Value.Value;
                }

                // Runs after the field copies, with both the filled contract and the source model
                // passed to the helper.
                Helpers.ModelHelper.FillAuditData(dc, model);
            }

            return dc;
        }

        /// <summary>
        /// Same child-walking conversion as the balance-point list overload, and it also returns
        /// null for a null or childless root.
        /// </summary>
        public static CustomListDataContract<CompanyPlatformResourceDataContract> Transform(NodeBase<CompanyPlatformResourceModelValueNode> models)
        {
            CustomListDataContract<CompanyPlatformResourceDataContract> pagedList = null;

            if (models != null && models.HasChildNodes)
            {
                pagedList = new CustomListDataContract<CompanyPlatformResourceDataContract>();

                pagedList.Items = new CustomList<CompanyPlatformResourceDataContract>();

                foreach (CompanyPlatformResourceModelValueNode node in models.ChildNodes)
                {
                    pagedList.Items.Add(Transform(node.Value));
                }
            }
            return pagedList;
        }
    }
}
