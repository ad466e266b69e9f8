/*
 * Converts between MVC-side models and service data contracts for three kinds of data:
 * sentence-list-by-fallback query parameters, duplicate-search result rows, and
 * sentence-list-by-code query parameters, plus model-to-contract conversion for
 * sentence-group-by-code parameters. The first three kinds each have four overloads of Transform.
 * The model-to-contract overload copies InternalUID, then copies each wrapped field only when its
 * wrapper is non-null and has a value. A node-tree overload maps each child through that overload
 * into a CustomListDataContract. The contract-to-model overload fills a given or new model,
 * setting Value and OriginalValue together. A merge overload folds a contract list into an
 * existing tree by InternalUID, reusing the contract-to-model overload for both new and matched
 * entries.
 */
using System.Linq;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.Translator.Services.Contracts.Core;

namespace Fenlalio.Translator.Mvc.Core.Models
{
    /// <summary>Provides Modeling Adapter for Models Project functionality.</summary>
    public static partial class CoreModelsAdapter
    {
        /// <summary>
        /// Transforms GetSentenceListByFallbackSentenceIdQueryParametersModel to GetSentenceListByFallbackSentenceIdQueryParametersDataContract.
        /// </summary>
        public static GetSentenceListByFallbackSentenceIdQueryParametersDataContract Transform(GetSentenceListByFallbackSentenceIdQueryParametersModel model)
        {
            // Stays null when model is null, so callers receive null rather than an empty
            // contract.
            GetSentenceListByFallbackSentenceIdQueryParametersDataContract result = null;

            if (model != null)
            {
                result = new GetSentenceListByFallbackSentenceIdQueryParametersDataContract();
                if (model != null)
                {
                    result.InternalUID = model.InternalUID;
                }

                // Model fields are wrapper objects; a null wrapper, or one without a value, leaves
                // the contract property at its default.
                if (model.FallBackSentenceId != null && model.FallBackSentenceId.HasValue)
                {
                    result.FallBackSentenceId = model.FallBackSentenceId.Value;
                }
            }

            return result;
        }

        /// <summary>
        /// Transforms node collection as CustomListDataContract<GetSentenceListByFallbackSentenceIdQueryParametersDataContract>.
        /// </summary>
        public static CustomListDataContract<GetSentenceListByFallbackSentenceIdQueryParametersDataContract> Transform(NodeBase<GetSentenceListByFallbackSentenceIdQueryParametersModelValueNode> models)
        {
            CustomListDataContract<GetSentenceListByFallbackSentenceIdQueryParametersDataContract> result = null;

            // A null tree or one with no children yields null, not an empty list, so callers must
            // handle null before reading Items.
            if (models != null && models.HasChildNodes)
            {
                result = new CustomListDataContract<GetSentenceListByFallbackSentenceIdQueryParametersDataContract>();
                result.Items = new CustomList<GetSentenceListByFallbackSentenceIdQueryParametersDataContract>();

                // Child order is kept, and each child's Value goes through the single-item
                // overload; a null Value therefore adds a null item.
                foreach (GetSentenceListByFallbackSentenceIdQueryParametersModelValueNode temp in models.ChildNodes)
                {
                    result.Items.Add(Transform(temp.Value));
                }
            }

            return result;
        }

        /// <summary>
        /// Transforms Model to GetSentenceListByFallbackSentenceIdQueryParametersModel.
        /// </summary>
        public static GetSentenceListByFallbackSentenceIdQueryParametersModel Transform(GetSentenceListByFallbackSentenceIdQueryParametersModel model, GetSentenceListByFallbackSentenceIdQueryParametersDataContract dc)
        {
            // A null contract returns the model argument unchanged, which may itself be null.
            if (dc != null)
            {
                if (model == null)
                {
                    model = new GetSentenceListByFallbackSentenceIdQueryParametersModel();
                }

                // InternalUID is always overwritten, so a reused model takes on the contract's
                // identity.
                model.InternalUID = dc.InternalUID;

                // When the contract carries no value, the model's existing FallBackSentenceId is
                // left as it was rather than cleared, which matters when updating a model already
                // in a tree.
                if (dc.FallBackSentenceId.HasValue)
                {
                    model.FallBackSentenceId.Value = dc.FallBackSentenceId;
                    // OriginalValue is set to the value just loaded, so Value and OriginalValue
                    // match right after loading.
                    model.FallBackSentenceId.OriginalValue = model.FallBackSentenceId.Value;
                }
            }

            return model;
        }

        /// <summary>
        /// Transforms node collection as NodeBase<GetSentenceListByFallbackSentenceIdQueryParametersModelValueNodes>.
        /// </summary>
        public static NodeBase<GetSentenceListByFallbackSentenceIdQueryParametersModelValueNode> Transform(NodeBase<GetSentenceListByFallbackSentenceIdQueryParametersModelValueNode> list, CustomListDataContract<GetSentenceListByFallbackSentenceIdQueryParametersDataContract> dcs)
        {
            // Null or empty input returns the list as passed, possibly null, and leaves
            // HasMoreChildNodes untouched.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<GetSentenceListByFallbackSentenceIdQueryParametersModelValueNode>();
                }

                // Copied from the incoming page before merging, so it reflects only the most
                // recent contract list.
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // Indexes the current children by InternalUID; ToDictionary throws
                // ArgumentException if two existing children share an InternalUID.
                var existingTable = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                foreach (GetSentenceListByFallbackSentenceIdQueryParametersDataContract temp in dcs.Items)
                {
                    GetSentenceListByFallbackSentenceIdQueryParametersModel searchResult;
                    // Unknown UIDs become new child nodes; registering each new model in the table
                    // means a repeated UID later in the same list updates that model instead of
                    // adding a second node. Example: existing {A}, incoming A, B, B gives A
                    // updated, B added once, then updated with the second B's fields.
                    if (existingTable.ContainsKey(temp.InternalUID) == false)
                    {
                        searchResult = Transform(null, temp);
                        list.AddChildNode(new GetSentenceListByFallbackSentenceIdQueryParametersModelValueNode(searchResult));
                        existingTable.Add(temp.InternalUID, searchResult);
                    }
                    else
                    {
                        // Updates the existing model in place; the return value is not needed
                        // because the same instance is returned for a non-null model.
                        Transform(existingTable[temp.InternalUID], temp);
                    }
                }
            }

            return list;
        }

        /// <summary>
        /// Transforms FindDuplicatesQueryResultSetModel to FindDuplicatesQueryResultSetDataContract.
        /// </summary>
        public static FindDuplicatesQueryResultSetDataContract Transform(FindDuplicatesQueryResultSetModel model)
        {
            FindDuplicatesQueryResultSetDataContract result = null;

            if (model != null)
            {
                result = new FindDuplicatesQueryResultSetDataContract();
                if (model != null)
                {
                    result.InternalUID = model.InternalUID;
                }

                // Code is assigned from the wrapper's Value directly, while SentenceType and
                // NumDuplicates below unwrap a further .Value.
                if (model.Code != null && model.Code.HasValue)
                {
                    result.Code = model.Code.Value;
                }

                if (model.SentenceType != null && model.SentenceType.HasValue)
                {
                    result.SentenceType = model.SentenceType.Value.Value;
                }

                if (model.NumDuplicates != null && model.NumDuplicates.HasValue)
                {
                    // Same guarded pattern; an absent NumDuplicates leaves the contract field at
                    // its default.
                    result.NumDuplicates = model.NumDuplicates.Value.Value;
                }
            }

            return result;
        }

        /// <summary>
        /// Transforms node collection as CustomListDataContract<FindDuplicatesQueryResultSetDataContract>.
        /// </summary>
        public static CustomListDataContract<FindDuplicatesQueryResultSetDataContract> Transform(NodeBase<FindDuplicatesQueryResultSetModelValueNode> models)
        {
            // A null tree or a tree without children gives null, mirroring the fallback-sentence
            // list overload.
            CustomListDataContract<FindDuplicatesQueryResultSetDataContract> result = null;

            if (models != null && models.HasChildNodes)
            {
                result = new CustomListDataContract<FindDuplicatesQueryResultSetDataContract>();
                result.Items = new CustomList<FindDuplicatesQueryResultSetDataContract>();

                foreach (FindDuplicatesQueryResultSetModelValueNode temp in models.ChildNodes)
                {
                    result.Items.Add(Transform(temp.Value));
                }
            }

            return result;
        }

        /// <summary>
        /// Transforms Model to FindDuplicatesQueryResultSetModel.
        /// </summary>
        public static FindDuplicatesQueryResultSetModel Transform(FindDuplicatesQueryResultSetModel model, FindDuplicatesQueryResultSetDataContract dc)
        {
            // Returns the model argument unchanged, possibly null, when no contract is supplied.
            if (dc != null)
            {
                if (model == null)
                {
                    model = new FindDuplicatesQueryResultSetModel();
                }

                // Unlike the fallback-sentence conversion, all three fields are copied without a
                // HasValue check, so a reused model always takes the contract's values, including
                // empty ones.
                model.InternalUID = dc.InternalUID;
                model.Code.Value = dc.Code;
                model.Code.OriginalValue = model.Code.Value;
                model.SentenceType.Value = dc.SentenceType;
                model.SentenceType.OriginalValue = model.SentenceType.Value;
                model.NumDuplicates.Value = dc.NumDuplicates;
                // Each field's OriginalValue is aligned with its freshly loaded Value.
                model.NumDuplicates.OriginalValue = model.NumDuplicates.Value;
            }

            return model;
        }

        /// <summary>
        /// Transforms node collection as NodeBase<FindDuplicatesQueryResultSetModelValueNodes>.
        /// </summary>
        public static NodeBase<FindDuplicatesQueryResultSetModelValueNode> Transform(NodeBase<FindDuplicatesQueryResultSetModelValueNode> list, CustomListDataContract<FindDuplicatesQueryResultSetDataContract> dcs)
        {
            // Nothing is created or changed for a null or empty contract list.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<FindDuplicatesQueryResultSetModelValueNode>();
                }

                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // Existing children are keyed by InternalUID; duplicate keys among them make
                // ToDictionary throw.
                var existingTable = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                foreach (FindDuplicatesQueryResultSetDataContract temp in dcs.Items)
                {
                    FindDuplicatesQueryResultSetModel searchResult;
                    // New UIDs are appended in contract order and recorded so that later repeats
                    // in this list update rather than duplicate.
                    if (existingTable.ContainsKey(temp.InternalUID) == false)
                    {
                        searchResult = Transform(null, temp);
                        list.AddChildNode(new FindDuplicatesQueryResultSetModelValueNode(searchResult));
                        existingTable.Add(temp.InternalUID, searchResult);
                    }
                    else
                    {
                        // Matched rows are overwritten in place through the contract-to-model
                        // overload.
                        Transform(existingTable[temp.InternalUID], temp);
                    }
                }
            }

            return list;
        }

        /// <summary>
        /// Transforms GetSentenceListByCodeQueryParametersModel to GetSentenceListByCodeQueryParametersDataContract.
        /// </summary>
        public static GetSentenceListByCodeQueryParametersDataContract Transform(GetSentenceListByCodeQueryParametersModel model)
        {
            GetSentenceListByCodeQueryParametersDataContract result = null;

            if (model != null)
            {
                result = new GetSentenceListByCodeQueryParametersDataContract();
                if (model != null)
                {
                    result.InternalUID = model.InternalUID;
                }

                // Each of the four fields is copied only when its wrapper exists and holds a
                // value; the rest keep the contract's defaults.
                if (model.Code != null && model.Code.HasValue)
                {
                    result.Code = model.Code.Value;
                }

                if (model.StartIdx != null && model.StartIdx.HasValue)
                {
                    result.StartIdx = model.StartIdx.Value;
                }

                if (model.EndIdx != null && model.EndIdx.HasValue)
                {
                    result.EndIdx = model.EndIdx.Value;
                }

                if (model.OrderParam != null && model.OrderParam.HasValue)
                {
                    // OrderParam's wrapper Value is unwrapped once more before assignment, unlike
                    // StartIdx and EndIdx.
                    result.OrderParam = model.OrderParam.Value.Value;
                }
            }

            return result;
        }

        /// <summary>
        /// Transforms node collection as CustomListDataContract<GetSentenceListByCodeQueryParametersDataContract>.
        /// </summary>
        public static CustomListDataContract<GetSentenceListByCodeQueryParametersDataContract> Transform(NodeBase<GetSentenceListByCodeQueryParametersModelValueNode> models)
        {
            CustomListDataContract<GetSentenceListByCodeQueryParametersDataContract> result = null;

            // Null or childless input produces null instead of an empty list.
            if (models != null && models.HasChildNodes)
            {
                result = new CustomListDataContract<GetSentenceListByCodeQueryParametersDataContract>();
                result.Items = new CustomList<GetSentenceListByCodeQueryParametersDataContract>();

                foreach (GetSentenceListByCodeQueryParametersModelValueNode temp in models.ChildNodes)
                {
                    result.Items.Add(Transform(temp.Value));
                }
            }

            return result;
        }

        /// <summary>
        /// Transforms Model to GetSentenceListByCodeQueryParametersModel.
        /// </summary>
        public static GetSentenceListByCodeQueryParametersModel Transform(GetSentenceListByCodeQueryParametersModel model, GetSentenceListByCodeQueryParametersDataContract dc)
        {
            // A null contract leaves the model argument as passed, possibly null.
            if (dc != null)
            {
                if (model == null)
                {
                    model = new GetSentenceListByCodeQueryParametersModel();
                }

                model.InternalUID = dc.InternalUID;
                // Code is copied unconditionally, while StartIdx, EndIdx and OrderParam below are
                // copied only when the contract has them, so those three keep any earlier values
                // on a reused model.
                model.Code.Value = dc.Code;
                model.Code.OriginalValue = model.Code.Value;
                if (dc.StartIdx.HasValue)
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
            }

            return model;
        }

        /// <summary>
        /// Transforms node collection as NodeBase<GetSentenceListByCodeQueryParametersModelValueNodes>.
        /// </summary>
        public static NodeBase<GetSentenceListByCodeQueryParametersModelValueNode> Transform(NodeBase<GetSentenceListByCodeQueryParametersModelValueNode> list, CustomListDataContract<GetSentenceListByCodeQueryParametersDataContract> dcs)
        {
            // Returns the list unchanged, even null, when there is nothing to merge.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<GetSentenceListByCodeQueryParametersModelValueNode>();
                }

                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // Existing children are indexed by InternalUID for in-place updates; duplicate
                // keys make ToDictionary throw.
                var existingTable = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                foreach (GetSentenceListByCodeQueryParametersDataContract temp in dcs.Items)
                {
                    GetSentenceListByCodeQueryParametersModel searchResult;
                    // A new UID adds a node and a table entry, so a second contract with the same
                    // UID in this list updates that new model.
                    if (existingTable.ContainsKey(temp.InternalUID) == false)
                    {
                        searchResult = Transform(null, temp);
                        list.AddChildNode(new GetSentenceListByCodeQueryParametersModelValueNode(searchResult));
                        existingTable.Add(temp.InternalUID, searchResult);
                    }
                    else
                    {
                        // Existing models keep their node and are refreshed from the contract.
                        Transform(existingTable[temp.InternalUID], temp);
                    }
                }
            }

            return list;
        }

        /// <summary>
        /// Transforms SentenceGroupGetByCodeQueryParametersModel to SentenceGroupGetByCodeQueryParametersDataContract.
        /// </summary>
        public static SentenceGroupGetByCodeQueryParametersDataContract Transform(SentenceGroupGetByCodeQueryParametersModel model)
        {
            // Only the model-to-contract direction is provided for sentence-group parameters; the
            // result is null for a null model.
            SentenceGroupGetByCodeQueryParametersDataContract result = null;

            if (model != null)
            {
                result = new SentenceGroupGetByCodeQueryParametersDataContract();
                if (model != null)
                {
                    result.InternalUID = model.InternalUID;
                }

                if (model.Code != null && model.Code.HasValue)
                {
                    result.Code = model.Code.Value;
                }

                if (model.GroupType != null && model.GroupType.HasValue)
                {
                    // GroupType's wrapper Value is unwrapped again before assignment, while Code
                    // and GetAuditFields are assigned directly.
                    result.GroupType = model.GroupType.Value.Value;
                }

                if (model.GetAuditFields != null && model.GetAuditFields.HasValue)
                {
                    // Left at the contract's default when the wrapper is null or has no value.
                    result.GetAuditFields = model.GetAuditFields.Value;
                }
            }

            return result;
        }
    }
}
