/*
 * Copies search-query parameters from service data contracts into view models whose fields are
 * value nodes holding a current Value and an OriginalValue. The single-item overload fills a given
 * model or creates one, and sets each OriginalValue right after its Value so that the model starts
 * out matching the contract. The list overload merges a contract list into a node tree keyed by
 * InternalUID. Unknown ids get a new model from the single-item overload, and known ids are
 * updated in place.
 */
namespace Fenlalio.CommonLibrary.MvcBase.Documents.Models
{
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.Services.Contracts;
    using Fenlalio.CommonLibrary.Services.Contracts.Documents;
    using Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated;
    using Fenlalio.CommonLibrary.SOA;
    using System;
    using System.Collections.Generic;
    using System.Linq;

    public static partial class DocumentsModelsAdapter
    {
        /// <summary>
        /// When dc is null, the model passed in is returned untouched, so a null model stays null.
        /// </summary>
        public static SearchDocumentsQueryParametersModel Transform(SearchDocumentsQueryParametersModel model, SearchDocumentsQueryParametersDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new SearchDocumentsQueryParametersModel();
                }

                // The identifier and the three text fields are assigned even when the contract
                // holds null for them, so they always overwrite what the model held.
                model.InternalUID = dc.InternalUID;
                model.SearchString.Value = dc.SearchString;
                model.SearchString.OriginalValue = model.SearchString.Value;
                model.OwnerCode.Value = dc.OwnerCode;
                model.OwnerCode.OriginalValue = model.OwnerCode.Value;
                model.OwnerType.Value = dc.OwnerType;
                model.OwnerType.OriginalValue = model.OwnerType.Value;

                // A null or empty collection leaves the model's existing DocIds as they were. A
                // non-empty one replaces them with a new node, which the loop then fills.
                if (dc.DocIds != null && dc.DocIds.Count > 0)
                {
                    model.DocIds.Value = new NodeBase<StringValueNode>();
                    model.DocIds.OriginalValue = model.DocIds.Value;

                    foreach (var item in dc.DocIds)
                    {
                        model.DocIds.Value.AddChildNode(new StringValueNode(item));
                    }
                }

                // Unlike SearchString, this field is copied only when the contract sets it.
                if (dc.DocClassificationUI != null)
                {
                    model.DocClassificationUI.Value = dc.DocClassificationUI;
                    model.DocClassificationUI.OriginalValue = model.DocClassificationUI.Value;
                }

                // Follows the same rule as DocIds: only a non-empty collection replaces the
                // current node.
                if (dc.UserCodes != null && dc.UserCodes.Count > 0)
                {
                    model.UserCodes.Value = new NodeBase<StringValueNode>();
                    model.UserCodes.OriginalValue = model.UserCodes.Value;

                    foreach (var item in dc.UserCodes)
                    {
                        model.UserCodes.Value.AddChildNode(new StringValueNode(item));
                    }
                }

                if (dc.UsersGroupUniqueIDs != null && dc.UsersGroupUniqueIDs.Count > 0)
                {
                    model.UsersGroupUniqueIDs.Value = new NodeBase<StringValueNode>();
                    model.UsersGroupUniqueIDs.OriginalValue = model.UsersGroupUniqueIDs.Value;

                    foreach (var item in dc.UsersGroupUniqueIDs)
                    {
                        model.UsersGroupUniqueIDs.Value.AddChildNode(new StringValueNode(item));
                    }
                }

                if (dc.BusinessUnitUniqueIDs != null && dc.BusinessUnitUniqueIDs.Count > 0)
                {
                    model.BusinessUnitUniqueIDs.Value = new NodeBase<StringValueNode>();
                    model.BusinessUnitUniqueIDs.OriginalValue = model.BusinessUnitUniqueIDs.Value;

                    foreach (var item in dc.BusinessUnitUniqueIDs)
                    {
                        model.BusinessUnitUniqueIDs.Value.AddChildNode(new StringValueNode(item));
                    }
                }

                // The paging, ordering and audit flags are copied only when present. A missing one
                // keeps the model's previous value.
                if (dc.StartIdx != null)
                {
                    model.StartIdx.Value = dc.StartIdx;
                    model.StartIdx.OriginalValue = model.StartIdx.Value;
                }

                if (dc.EndIdx.HasValue)
                {
                    model.EndIdx.Value = dc.EndIdx;
                    model.EndIdx.OriginalValue = model.EndIdx.Value;
                }

                if (dc.OrderParam.HasValue)
                {
                    model.OrderParam.Value = dc.OrderParam;
                    model.OrderParam.OriginalValue = model.OrderParam.Value;
                }

                if (dc.GetAuditFields.HasValue)
                {
                    model.GetAuditFields.Value = dc.GetAuditFields;
                    model.GetAuditFields.OriginalValue = model.GetAuditFields.Value;
                }
            }

            return model;
        }

        /// <summary>
        /// When dcs is null or empty, the list is returned as given, possibly null, and
        /// HasMoreChildNodes is not changed.
        /// </summary>
        public static NodeBase<SearchDocumentsQueryParametersModelValueNode> Transform(NodeBase<SearchDocumentsQueryParametersModelValueNode> list, CustomListDataContract<SearchDocumentsQueryParametersDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<SearchDocumentsQueryParametersModelValueNode>();
                }
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // Indexes the existing children by InternalUID. ToDictionary throws if two
                // existing children share an id.
                Dictionary<Guid, SearchDocumentsQueryParametersModel> dict = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (SearchDocumentsQueryParametersDataContract dc in dcs.Items)
                {
                    // Adding each new model to dict means a repeated id within dcs updates the
                    // node created earlier instead of adding a second one. For example, with
                    // incoming ids A, B, A and an existing child B: A is added, B is updated, and
                    // then A is updated again.
                    if (!dict.ContainsKey(dc.InternalUID))
                    {
                        // The cast selects the single-item overload, which then builds a fresh
                        // model.
                        SearchDocumentsQueryParametersModel mdl = Transform((SearchDocumentsQueryParametersModel)null, dc);
                        list.AddChildNode(new SearchDocumentsQueryParametersModelValueNode(mdl));
                        dict.Add(dc.InternalUID, mdl);
                    }
                    else
                    {
                        Transform(dict[dc.InternalUID], dc);
                    }
                }
            }

            return list;
        }
    }
}
