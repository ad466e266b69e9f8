using System;
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.Translator.Services.Contracts.Core;

namespace Fenlalio.Translator.Mvc.Core.Models
{
    /// <summary>
    /// Adapter class- transforms Core models to and from service data contracts
    /// </summary>
    public static partial class CoreModelsAdapter
    {

        /// <summary>
        /// Loads service values into the model and marks each one as original, so change tracking
        /// treats freshly loaded data as unchanged. Returns the model as given, which may be null,
        /// when dc is null.
        /// </summary>
        public static LanguageModel Transform(LanguageModel model, LanguageUpdateDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new LanguageModel();
                }
                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                // Copying into OriginalValue straight after Value makes the field read as
                // unmodified; the same pairing follows for every field below.
                model.Id.OriginalValue = model.Id.Value;
                model.Code.Value = dc.Code;
                model.Code.OriginalValue = model.Code.Value;
                model.Name.Value = dc.Name;
                model.Name.OriginalValue = model.Name.Value;
                model.Description.Value = dc.Description;
                model.Description.OriginalValue = model.Description.Value;
                // Nullable fields are only overwritten when the contract carries a value, so a
                // null from the service keeps whatever the existing model already held instead of
                // clearing it.
                if (dc.FallBackLanguageId != null)
                {
                    model.FallBackLanguageId.Value = dc.FallBackLanguageId;
                    model.FallBackLanguageId.OriginalValue = model.FallBackLanguageId.Value;
                }

                if (dc.FlagImageHash != null)
                {
                    model.FlagImageHash.Value = dc.FlagImageHash;
                    model.FlagImageHash.OriginalValue = model.FlagImageHash.Value;
                }

                // Non-guarded fields such as this one are always replaced, even when merging into
                // an existing model.
                model.IsHorizontal.Value = dc.IsHorizontal;
                model.IsHorizontal.OriginalValue = model.IsHorizontal.Value;
                if (dc.ParentLanguageId != null)
                {
                    model.ParentLanguageId.Value = dc.ParentLanguageId;
                    model.ParentLanguageId.OriginalValue = model.ParentLanguageId.Value;
                }
                model.ActivationState.Value = dc.ActivationState;
                model.ActivationState.OriginalValue = model.ActivationState.Value;
                model.VersionNumber.Value = dc.VersionNumber;
                model.VersionNumber.OriginalValue = model.VersionNumber.Value;

            }
            return model;
        }



        /// <summary>
        /// Merges a batch of language contracts into the tree: unknown InternalUIDs become new
        /// child nodes at the end, known ones are updated in place. Existing children absent from
        /// the batch are kept.
        /// </summary>
        public static NodeBase<LanguageModelValueNode> Transform(NodeBase<LanguageModelValueNode> list, CustomListDataContract<LanguageUpdateDataContract> dcs)
        {
            // A null or empty incoming list leaves the tree untouched, including
            // HasMoreChildNodes, and a null tree is then returned as null rather than as an empty
            // node.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<LanguageModelValueNode>();
                }
                // Overwritten on every non-empty merge, so the paging flag always reflects the
                // most recent batch, not the whole tree.
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // Keyed by InternalUID so incoming items update the model already in the tree
                // rather than being appended again; two existing children with the same
                // InternalUID make ToDictionary throw an ArgumentException before any item is
                // merged.
                Dictionary<Guid, LanguageModel> existingModels = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                // Iterator for incoming data contracts
                foreach (LanguageUpdateDataContract dc in dcs.Items)
                {
                    // If there is no model with the same InternalUID as the data contract
                    if (!existingModels.ContainsKey(dc.InternalUID))
                    {
                        // Create a new list model instance
                        LanguageModel listModel = Transform((LanguageModel)null, dc);
                        // Add the instance to the current list
                        list.AddChildNode(new LanguageModelValueNode(listModel));
                        // Add the new model to the dictionary of existing models which will be used by the transformation
                        existingModels.Add(dc.InternalUID, listModel);

                    }
                    // If a model with the same InternalUID exist
                    else
                    {
                        // Update the instance
                        Transform(existingModels[dc.InternalUID], dc);
                    }

                }
            }
            return list;
        }

        /// <summary>
        /// Builds a search contract from only the filter fields that hold a value; unset fields
        /// keep the contract's defaults. Returns null for a null model.
        /// </summary>
        public static SentenceIndexedSearchQueryParametersDataContract Transform(SentenceIndexedSearchQueryParametersModel model)
        {
            SentenceIndexedSearchQueryParametersDataContract dc = null;
            // Check if there is a model
            if (model != null)
            {
                // Create a new data contract instance
                dc = new SentenceIndexedSearchQueryParametersDataContract();

                // to give back the internal identificator UID
                if (model != null)
                {
                    // Carrying the InternalUID back lets a later merge of the service reply find
                    // and update this same model.
                    dc.InternalUID = model.InternalUID;
                }

                // If the model has a value to unload
                if (model.Code != null && model.Code.HasValue)
                {
                    // Unload the value
                    dc.Code = model.Code.Value;
                }
                // If the model has a value to unload
                if (model.SentenceType != null && model.SentenceType.HasValue)
                {
                    // Unload the value
                    dc.SentenceType = model.SentenceType.Value;
                }
                // If the model has a value to unload
                if (model.ValueToSearch != null && model.ValueToSearch.HasValue)
                {
                    // Unload the value
                    dc.ValueToSearch = model.ValueToSearch.Value;
                }
                // If the model has a value to unload
                if (model.AvailableTranslation != null && model.AvailableTranslation.HasValue)
                {
                    // Unload the value
                    dc.AvailableTranslation = model.AvailableTranslation.Value;
                }
                // If the model has a value to unload
                if (model.StartIdx != null && model.StartIdx.HasValue)
                {
                    // Unload the value
                    dc.StartIdx = model.StartIdx.Value;
                }
                // If the model has a value to unload
                if (model.EndIdx != null && model.EndIdx.HasValue)
                {
                    // Unload the value
                    dc.EndIdx = model.EndIdx.Value;
                }
                // If the model has a value to unload
                if (model.OrderParam != null && model.OrderParam.HasValue)
                {
                    // Unload the value
                    dc.OrderParam = model.OrderParam.Value;
                }
                // If the model has a value to unload
                if (model.AllWords2Search != null && model.AllWords2Search.HasValue)
                {
                    // Unload the value
                    dc.AllWords2Search = model.AllWords2Search.Value;
                }
            }
            return dc;
        }

        /// <summary>
        /// Returns null, not an empty list, when there are no models or no child nodes, so callers
        /// must handle a null result.
        /// </summary>
        public static CustomListDataContract<SentenceIndexedSearchQueryParametersDataContract> Transform(NodeBase<SentenceIndexedSearchQueryParametersModelValueNode> models)
        {
            CustomListDataContract<SentenceIndexedSearchQueryParametersDataContract> dcs = null;
            // Check if there are models
            if (models != null && models.HasChildNodes)
            {
                // Create new list data contract
                dcs = new CustomListDataContract<SentenceIndexedSearchQueryParametersDataContract>();
                dcs.Items = new Fenlalio.CommonLibrary.Collections.CustomList<SentenceIndexedSearchQueryParametersDataContract>();
                // Cast models into data contracts
                foreach (SentenceIndexedSearchQueryParametersModelValueNode node in models.ChildNodes)
                {
                    // Each child's model is converted independently; a node whose Value is null
                    // adds a null entry to the list.
                    dcs.Items.Add(Transform(node.Value));
                }
            }

            return dcs;
        }

        /// <summary>
        /// Mirror of the language load: each search field is written and marked original only when
        /// the contract holds a value, so nulls never clear an existing filter.
        /// </summary>
        public static SentenceIndexedSearchQueryParametersModel Transform(SentenceIndexedSearchQueryParametersModel model, SentenceIndexedSearchQueryParametersDataContract dc)
        {
            // Check if there is a data contract
            if (dc != null)
            {
                // Create a new list model
                if (model == null)
                {
                    // Created only when the caller passed no model; otherwise the given instance
                    // is updated in place and returned.
                    model = new SentenceIndexedSearchQueryParametersModel();
                }

                // Copy all possible values
                model.InternalUID = dc.InternalUID;
                if (dc.Code != null)
                {
                    model.Code.Value = dc.Code;
                    model.Code.OriginalValue = model.Code.Value;
                }
                if (dc.SentenceType != null)
                {
                    model.SentenceType.Value = dc.SentenceType;
                    model.SentenceType.OriginalValue = model.SentenceType.Value;
                }
                if (dc.ValueToSearch != null)
                {
                    model.ValueToSearch.Value = dc.ValueToSearch;
                    model.ValueToSearch.OriginalValue = model.ValueToSearch.Value;
                }
                if (dc.AvailableTranslation != null)
                {
                    model.AvailableTranslation.Value = dc.AvailableTranslation;
                    model.AvailableTranslation.OriginalValue = model.AvailableTranslation.Value;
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
                    model.OrderParam.Value = dc.OrderParam;
                    model.OrderParam.OriginalValue = model.OrderParam.Value;
                }
                if (dc.AllWords2Search != null)
                {
                    model.AllWords2Search.Value = dc.AllWords2Search;
                    model.AllWords2Search.OriginalValue = model.AllWords2Search.Value;
                }

            }
            return model;
        }

        /// <summary>
        /// Merges a batch of search-parameter contracts into the tree: unknown InternalUIDs become
        /// new child nodes at the end, known ones are updated in place. Existing children absent
        /// from the batch are kept.
        /// </summary>
        public static NodeBase<SentenceIndexedSearchQueryParametersModelValueNode> Transform(NodeBase<SentenceIndexedSearchQueryParametersModelValueNode> list, CustomListDataContract<SentenceIndexedSearchQueryParametersDataContract> dcs)
        {
            // A null or empty incoming list leaves the tree untouched, including
            // HasMoreChildNodes, and a null tree is then returned as null rather than as an empty
            // node.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<SentenceIndexedSearchQueryParametersModelValueNode>();
                }
                // Overwritten on every non-empty merge, so the paging flag always reflects the
                // most recent batch, not the whole tree.
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // Keyed by InternalUID so incoming items update the model already in the tree
                // rather than being appended again; two existing children with the same
                // InternalUID make ToDictionary throw an ArgumentException before any item is
                // merged.
                Dictionary<Guid, SentenceIndexedSearchQueryParametersModel> existingModels = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                // Iterator for incoming data contracts
                foreach (SentenceIndexedSearchQueryParametersDataContract dc in dcs.Items)
                {
                    // If there is no model with the same InternalUID as the data contract
                    if (!existingModels.ContainsKey(dc.InternalUID))
                    {
                        // Create a new list model instance
                        SentenceIndexedSearchQueryParametersModel listModel = Transform((SentenceIndexedSearchQueryParametersModel)null, dc);
                        // Add the instance to the current list
                        list.AddChildNode(new SentenceIndexedSearchQueryParametersModelValueNode(listModel));
                        // Add the new model to the dictionary of existing models which will be used by the transformation
                        existingModels.Add(dc.InternalUID, listModel);

                    }
                    // If a model with the same InternalUID exist
                    else
                    {
                        // Update the instance
                        Transform(existingModels[dc.InternalUID], dc);
                    }

                }
            }
            return list;
        }
    }
}
