/*
 * Converts message template indexed search parameters between MVC models and service data
 * contracts in both directions, and merges contract lists into node trees keyed by InternalUID.
 * Model-to-contract conversion copies only wrapper fields that hold a value, while
 * contract-to-model conversion writes each value together with its OriginalValue. The list merges
 * index existing child nodes by InternalUID, update matching models in place through the
 * single-item overload and append nodes for new ones. The same merge pattern serves the
 * last-message-received-by-buyer parameters type.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Messages;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Common.Extensions;
            
namespace Fenlalio.CommonLibrary.MvcBase.Messages.Models
{
    public static partial class MessagesModelsAdapter
    {
        public static NodeBase<GetLastMessageReceivedDateTimeByBuyerPPIQueryParametersModelValueNode> Transform(NodeBase<GetLastMessageReceivedDateTimeByBuyerPPIQueryParametersModelValueNode> list, CustomListDataContract<GetLastMessageReceivedDateTimeByBuyerPPIQueryParametersDataContract> dcs)
        {
            // A null or empty contract list leaves the tree untouched, so the caller gets back
            // whatever was passed in, including null.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                    list = new NodeBase<GetLastMessageReceivedDateTimeByBuyerPPIQueryParametersModelValueNode>();

                // Overwritten on every non-empty merge, so the flag reflects the most recent page
                // of contracts only.
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // Indexes the existing children by InternalUID; ToDictionary throws
                // ArgumentException if two existing children already share an InternalUID.
                Dictionary<Guid, GetLastMessageReceivedDateTimeByBuyerPPIQueryParametersModel> dic = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);



                foreach (GetLastMessageReceivedDateTimeByBuyerPPIQueryParametersDataContract dc in dcs.Items)
                {
                    // New identifiers are also added to the dictionary, so a repeated UID later in
                    // the same batch updates that model instead of adding a second node. For
                    // example, UIDs A, B, A into an empty tree give two nodes, and the second A
                    // overwrites model A's fields.
                    if (!dic.ContainsKey(dc.InternalUID))
                    {
                        GetLastMessageReceivedDateTimeByBuyerPPIQueryParametersModel GetLastMessageReceivedDateTimeByBuyerPPIQueryParametersModel = Transform(null, dc);
                        list.AddChildNode(new GetLastMessageReceivedDateTimeByBuyerPPIQueryParametersModelValueNode(GetLastMessageReceivedDateTimeByBuyerPPIQueryParametersModel));
                        dic.Add(dc.InternalUID, GetLastMessageReceivedDateTimeByBuyerPPIQueryParametersModel);
                    }
                    else
                    {
                        // The return value is ignored because the overload mutates and returns the
                        // same non-null model instance.
                        Transform(dic[dc.InternalUID], dc);
                    }
                }
            }

            return list;
        }
        /// <summary>
        /// Returns null for a null model; fields whose wrapper is null or has no value keep the
        /// contract's defaults.
        /// </summary>
        public static MessageTemplateIndexedSearchQueryParametersDataContract Transform(MessageTemplateIndexedSearchQueryParametersModel model)
        {
            MessageTemplateIndexedSearchQueryParametersDataContract contract = null;

            if (model != null)
            {
                contract = new MessageTemplateIndexedSearchQueryParametersDataContract();

                if (model != null)
                    contract.InternalUID = model.InternalUID;
                if (model.CompanyCode != null && model.CompanyCode.HasValue)
                    contract.CompanyCode = model.CompanyCode.Value;
                // OwnedOnly's wrapped value is itself unwrapped with a second .Value before
                // assignment.
                if (model.OwnedOnly != null && model.OwnedOnly.HasValue)
                    contract.OwnedOnly = model.OwnedOnly.Value.Value;
                if (model.Name != null && model.Name.HasValue)
                    contract.Name = model.Name.Value;
                if (model.Description != null && model.Description.HasValue)
                    contract.Description = model.Description.Value;
                if (model.Type != null && model.Type.HasValue)
                    contract.Type = model.Type.Value;
                if (model.State != null && model.State.HasValue)
                    contract.State = model.State.Value;
                if (model.StartIdx != null && model.StartIdx.HasValue)
                    contract.StartIdx = model.StartIdx.Value;
                if (model.EndIdx != null && model.EndIdx.HasValue)
                    contract.EndIdx = model.EndIdx.Value;
                if (model.OrderParam != null && model.OrderParam.HasValue)
                    contract.OrderParam = model.OrderParam.Value;
                if (model.AllWords2Search != null && model.AllWords2Search.HasValue)
                    contract.AllWords2Search = model.AllWords2Search.Value;
            }
            return contract;
        }
        /// <summary>
        /// Yields null, not an empty list, when the tree is null or has no children.
        /// </summary>
        public static CustomListDataContract<MessageTemplateIndexedSearchQueryParametersDataContract> Transform(NodeBase<MessageTemplateIndexedSearchQueryParametersModelValueNode> models)
        {
            CustomListDataContract<MessageTemplateIndexedSearchQueryParametersDataContract> contracts = null;

            if (models != null && models.HasChildNodes)
            {
                contracts = new CustomListDataContract<MessageTemplateIndexedSearchQueryParametersDataContract>();
                contracts.Items = new Fenlalio.CommonLibrary.Collections.CustomList<MessageTemplateIndexedSearchQueryParametersDataContract>();

                // Items follow child-node order, one contract per node, converted by the
                // single-model overload.
                foreach (MessageTemplateIndexedSearchQueryParametersModelValueNode node in models.ChildNodes)
                {
                    contracts.Items.Add(Transform(node.Value));
                }
            }

            return contracts;
        }
        /// <summary>
        /// A null contract returns the given model untouched, which may be null.
        /// </summary>
        public static MessageTemplateIndexedSearchQueryParametersModel Transform(MessageTemplateIndexedSearchQueryParametersModel model, MessageTemplateIndexedSearchQueryParametersDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new MessageTemplateIndexedSearchQueryParametersModel();
                }

                // InternalUID, CompanyCode and OwnedOnly are written unconditionally; the wrapper
                // properties are dereferenced without null checks, so the model's wrappers must
                // already exist.
                model.InternalUID = dc.InternalUID;
                model.CompanyCode.Value = dc.CompanyCode;
                // Setting OriginalValue to the freshly loaded value makes the two match right
                // after loading.
                model.CompanyCode.OriginalValue = model.CompanyCode.Value;
                model.OwnedOnly.Value = dc.OwnedOnly;
                model.OwnedOnly.OriginalValue = model.OwnedOnly.Value;

                // Fields that are null in the contract are skipped, so on an existing model they
                // keep whatever value was loaded before.
                if (dc.Name != null)
                {
                    model.Name.Value = dc.Name;
                    model.Name.OriginalValue = model.Name.Value;
                }
                if (dc.Description != null)
                {
                    model.Description.Value = dc.Description;
                    model.Description.OriginalValue = model.Description.Value;
                }
                if (dc.Type != null)
                {
                    // Type, State and OrderParam are unwrapped with .Value, whereas StartIdx,
                    // EndIdx and AllWords2Search are assigned as they are.
                    model.Type.Value = dc.Type.Value;
                    model.Type.OriginalValue = model.Type.Value;
                }
                if (dc.State != null)
                {
                    model.State.Value = dc.State.Value;
                    model.State.OriginalValue = model.State.Value;
                }
                if (dc.StartIdx != null)
                {
                    model.StartIdx.Value = dc.StartIdx;
                    model.StartIdx.OriginalValue = model.StartIdx.Value;
                }
                if (dc.EndIdx != null)
                {
                    model.EndIdx.Value = dc.EndIdx;
                    model.EndIdx.OriginalValue = model.EndIdx.Value;
                }
                if (dc.OrderParam != null)
                {
                    model.OrderParam.Value = dc.OrderParam.Value;
                    model.OrderParam.OriginalValue = model.OrderParam.Value;
                }
                if (dc.AllWords2Search != null)
                {
                    model.AllWords2Search.Value = dc.AllWords2Search;
                    model.AllWords2Search.OriginalValue = model.AllWords2Search.Value;
                }
            }
            // Returns the same instance it received when one was given, which is why the merge can
            // discard the result.
            return model;
        }
        /// <summary>
        /// Same merge as the last-message-received overload above: InternalUID lookup, in-place
        /// update for matches, appended nodes for new ones.
        /// </summary>
        public static NodeBase<MessageTemplateIndexedSearchQueryParametersModelValueNode> Transform(NodeBase<MessageTemplateIndexedSearchQueryParametersModelValueNode> list, CustomListDataContract<MessageTemplateIndexedSearchQueryParametersDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                    list = new NodeBase<MessageTemplateIndexedSearchQueryParametersModelValueNode>();

                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // Duplicate InternalUIDs among the existing children make this ToDictionary call
                // throw before any contract is merged.
                Dictionary<Guid, MessageTemplateIndexedSearchQueryParametersModel> dic = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);



                foreach (MessageTemplateIndexedSearchQueryParametersDataContract dc in dcs.Items)
                {
                    if (!dic.ContainsKey(dc.InternalUID))
                    {
                        // Passing null makes the overload create a fresh model; the result is
                        // registered in the dictionary just after so duplicates later in the batch
                        // update it.
                        MessageTemplateIndexedSearchQueryParametersModel messageTemplateIndexedSearchQueryParametersModel = Transform(null, dc);
                        list.AddChildNode(new MessageTemplateIndexedSearchQueryParametersModelValueNode(messageTemplateIndexedSearchQueryParametersModel));
                        dic.Add(dc.InternalUID, messageTemplateIndexedSearchQueryParametersModel);
                    }
                    else
                    {
                        Transform(dic[dc.InternalUID], dc);
                    }
                }
            }

            // The same tree instance is returned when one was supplied; a new one is created only
            // if it was null and contracts exist.
            return list;
        }
    }
}
