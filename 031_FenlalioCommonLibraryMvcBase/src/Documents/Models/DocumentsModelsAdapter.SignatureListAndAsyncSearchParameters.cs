/*
 * Converts document signature and asynchronous search-parameter data between the service's data
 * contracts and the MVC view models and tree nodes. The two list-merge overloads work the same
 * way. They index the nodes already in a tree by InternalUID, update models whose id reappears in
 * the incoming list, and append new nodes for the rest, using the single-item overloads to copy
 * the fields. The search-parameter single-item overloads map one way each: model fields copy
 * across only when set, and contract fields load into both Value and OriginalValue.
 */
namespace Fenlalio.CommonLibrary.MvcBase.Documents.Models
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Services.Contracts.Documents;

    public static partial class DocumentsModelsAdapter
    {
        /// <summary>
        /// Merges signature contracts into a tree. If dcs is null or empty, list is returned as
        /// passed, which may be null. Otherwise a null list is replaced by a new node. Example: a
        /// tree holding A with dcs [A, B] updates A's model in place and appends B. Nodes missing
        /// from dcs are kept.
        /// </summary>
        public static NodeBase<SignatureModelValueNode> Transform(NodeBase<SignatureModelValueNode> list, CustomListDataContract<SignatureUpdateDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<SignatureModelValueNode>();
                }
                // The paging flag is copied from the incoming batch on every merge, so the tree
                // reflects only the latest batch's HasMoreEntities.
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // The lookup holds the existing models by id. ToDictionary throws if two existing
                // nodes share an InternalUID.
                Dictionary<Guid, SignatureModel> dics = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                SignatureModel temp;
                foreach (var dc in dcs.Items)
                {
                    if (!dics.ContainsKey(dc.InternalUID))
                    {
                        // Passing null as the model gets a newly built model from the contract.
                        temp = Transform(null, dc);
                        list.AddChildNode(new SignatureModelValueNode(temp));
                        // Registering the new model means a repeated id later in the same batch
                        // updates this model instead of adding a second node.
                        dics.Add(dc.InternalUID, temp);
                    }
                    else
                    {
                        // The existing model is changed in place, so the node keeps its position
                        // and its object identity.
                        Transform(dics[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }

        /// <summary>
        /// Returns null for a null model. Otherwise only fields whose wrapper exists and HasValue
        /// are copied, and the rest keep the contract's defaults.
        /// </summary>
        public static DocumentAsyncSearchQueryParametersDataContract Transform(DocumentAsyncSearchQueryParametersModel model)
        {
            DocumentAsyncSearchQueryParametersDataContract dc = null;

            if (model != null)
            {
                dc = new DocumentAsyncSearchQueryParametersDataContract();

                if (model != null)
                {
                    dc.InternalUID = model.InternalUID;
                }
                if (model.AllWords2Search != null && model.AllWords2Search.HasValue)
                {
                    dc.AllWords2Search = model.AllWords2Search.Value;
                }
                if (model.ExactPhrase2Search != null && model.ExactPhrase2Search.HasValue)
                {
                    dc.ExactPhrase2Search = model.ExactPhrase2Search.Value;
                }
                if (model.OneOrMoreWords2Search != null && model.OneOrMoreWords2Search.HasValue)
                {
                    dc.OneOrMoreWords2Search = model.OneOrMoreWords2Search.Value;
                }
                if (model.WordsToExclude2Search != null && model.WordsToExclude2Search.HasValue)
                {
                    dc.WordsToExclude2Search = model.WordsToExclude2Search.Value;
                }
                if (model.Name != null && model.Name.HasValue)
                {
                    dc.Name = model.Name.Value;
                }
                if (model.UserCode != null && model.UserCode.HasValue)
                {
                    dc.UserCode = model.UserCode.Value;
                }
                if (model.Reference != null && model.Reference.HasValue)
                {
                    dc.Reference = model.Reference.Value;
                }
                if (model.CompanyCode != null && model.CompanyCode.HasValue)
                {
                    dc.CompanyCode = model.CompanyCode.Value;
                }
                if (model.ProcessingFinished != null && model.ProcessingFinished.HasValue)
                {
                    dc.ProcessingFinished = model.ProcessingFinished.Value;
                }
                if (model.StartIdx != null && model.StartIdx.HasValue)
                {
                    dc.StartIdx = model.StartIdx.Value;
                }
                if (model.EndIdx != null && model.EndIdx.HasValue)
                {
                    dc.EndIdx = model.EndIdx.Value;
                }
                if (model.OrderParam != null && model.OrderParam.HasValue)
                {
                    // OrderParam is unwrapped twice: once from the model wrapper, then from the
                    // nullable value it holds.
                    dc.OrderParam = model.OrderParam.Value.Value;
                }
            }
            return dc;
        }

        /// <summary>
        /// Returns null, not an empty list, when the tree is null or has no child nodes. The
        /// result's HasMoreEntities is not set here.
        /// </summary>
        public static CustomListDataContract<DocumentAsyncSearchQueryParametersDataContract> Transform(NodeBase<DocumentAsyncSearchQueryParametersModelValueNode> models)
        {
            CustomListDataContract<DocumentAsyncSearchQueryParametersDataContract> dcs = null;

            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<DocumentAsyncSearchQueryParametersDataContract>();
                dcs.Items = new Fenlalio.CommonLibrary.Collections.CustomList<DocumentAsyncSearchQueryParametersDataContract>();
                foreach (var model in models.ChildNodes)
                {
                    // Each child's model goes through the single-model overload, so a child
                    // holding a null model adds a null entry.
                    dcs.Items.Add(Transform(model.Value));
                }
            }
            return dcs;
        }

        /// <summary>
        /// With a null dc the model is returned untouched, even if it is null. Each copied field
        /// sets OriginalValue equal to Value, so the field starts out matching what the service
        /// sent.
        /// </summary>
        public static DocumentAsyncSearchQueryParametersModel Transform(DocumentAsyncSearchQueryParametersModel model, DocumentAsyncSearchQueryParametersDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new DocumentAsyncSearchQueryParametersModel();
                }

                model.InternalUID = dc.InternalUID;
                // Text fields are copied only when the contract has them. When an existing model
                // is reused by the merge, a null contract field leaves the earlier value in place
                // instead of clearing it.
                if (dc.AllWords2Search != null)
                {
                    model.AllWords2Search.Value = dc.AllWords2Search;
                    model.AllWords2Search.OriginalValue = model.AllWords2Search.Value;
                }
                if (dc.ExactPhrase2Search != null)
                {
                    model.ExactPhrase2Search.Value = dc.ExactPhrase2Search;
                    model.ExactPhrase2Search.OriginalValue = model.ExactPhrase2Search.Value;
                }
                if (dc.OneOrMoreWords2Search != null)
                {
                    model.OneOrMoreWords2Search.Value = dc.OneOrMoreWords2Search;
                    model.OneOrMoreWords2Search.OriginalValue = model.OneOrMoreWords2Search.Value;
                }
                if (dc.WordsToExclude2Search != null)
                {
                    model.WordsToExclude2Search.Value = dc.WordsToExclude2Search;
                    model.WordsToExclude2Search.OriginalValue = model.WordsToExclude2Search.Value;
                }
                if (dc.Name != null)
                {
                    model.Name.Value = dc.Name;
                    model.Name.OriginalValue = model.Name.Value;
                }
                // UserCode and CompanyCode have no null check, so they are always overwritten,
                // even on a reused model.
                model.UserCode.Value = dc.UserCode;
                model.UserCode.OriginalValue = model.UserCode.Value;
                if (dc.Reference != null)
                {
                    model.Reference.Value = dc.Reference;
                    model.Reference.OriginalValue = model.Reference.Value;
                }
                model.CompanyCode.Value = dc.CompanyCode;
                model.CompanyCode.OriginalValue = model.CompanyCode.Value;
                // Nullable fields are copied only when they hold a value. A missing StartIdx, for
                // example, keeps whatever the model already had.
                if (dc.ProcessingFinished != null && dc.ProcessingFinished.HasValue)
                {
                    model.ProcessingFinished.Value = dc.ProcessingFinished;
                    model.ProcessingFinished.OriginalValue = model.ProcessingFinished.Value;
                }
                if (dc.StartIdx != null && dc.StartIdx.HasValue)
                {
                    model.StartIdx.Value = dc.StartIdx;
                    model.StartIdx.OriginalValue = model.StartIdx.Value;
                }
                if (dc.EndIdx != null && dc.EndIdx.HasValue)
                {
                    model.EndIdx.Value = dc.EndIdx;
                    model.EndIdx.OriginalValue = model.EndIdx.Value;
                }
                if (dc.OrderParam != null && dc.OrderParam.HasValue)
                {
                    model.OrderParam.Value = dc.OrderParam;
                    model.OrderParam.OriginalValue = model.OrderParam.Value;
                }
            }
            return model;
        }

        /// <summary>
        /// Same merge as the signature overload, for search-parameter nodes. A null or empty dcs
        /// returns list unchanged. Otherwise contracts are matched by InternalUID, and matches are
        /// updated in place while the rest are appended in batch order.
        /// </summary>
        public static NodeBase<DocumentAsyncSearchQueryParametersModelValueNode> Transform(NodeBase<DocumentAsyncSearchQueryParametersModelValueNode> list, CustomListDataContract<DocumentAsyncSearchQueryParametersDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<DocumentAsyncSearchQueryParametersModelValueNode>();
                }
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // A duplicate InternalUID among the existing nodes makes ToDictionary throw before
                // any merging happens.
                Dictionary<Guid, DocumentAsyncSearchQueryParametersModel> dics = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                DocumentAsyncSearchQueryParametersModel temp;
                foreach (var dc in dcs.Items)
                {
                    if (!dics.ContainsKey(dc.InternalUID))
                    {
                        temp = Transform(null, dc);
                        list.AddChildNode(new DocumentAsyncSearchQueryParametersModelValueNode(temp));
                        // Adding the id here makes a duplicate later in the same batch update this
                        // model rather than append another node.
                        dics.Add(dc.InternalUID, temp);
                    }
                    else
                    {
                        // The in-place update skips any null text or unset nullable fields in dc,
                        // so those keep their earlier values in the tree.
                        Transform(dics[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }
    }
}
