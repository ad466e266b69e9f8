/*
 * Converts language records between the MVC-side LanguageModel and the service data contracts for
 * create, basic and update calls, and back again. Each LanguageModel field is a wrapper with
 * HasValue, Value and OriginalValue. The three outward single-item methods copy only the wrapped
 * fields that exist and hold a value, and leave the rest of the contract at its defaults. Each
 * list overload walks a node's children and calls its single-item sibling for each one. The inward
 * Transform copies the contract into the model and marks every field as loaded. Its list overload
 * merges contracts into an existing tree by InternalUID.
 */
using System;
using System.Linq;
using System.Web;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.Translator.Services.Contracts.Core;
using Fenlalio.CommonLibrary.MvcLib.Helpers;

namespace Fenlalio.Translator.Mvc.Core.Models
{
    /// <summary>
    /// Class for transforming models and data contracts
    /// </summary>
    public static partial class CoreModelsAdapter
    {
        /// <summary>
        /// Transforms single <see cref="LanguageModel"/> to instance of <see cref="LanguageCreateDataContract"/>.
        /// </summary>
        /// <param name="model">A instance of  <see cref="LanguageModel"/> that is transformed to instance of <see cref="LanguageCreateDataContract"/>.</param>
        public static LanguageCreateDataContract TransformToCreate(LanguageModel model)
        {
            // A null model yields null rather than an empty contract, so callers must be ready for
            // a null result.
            LanguageCreateDataContract dataContract = null;
            if (model != null)
            {
                dataContract = new LanguageCreateDataContract();
                if (model != null)
                {
                    // InternalUID is copied with no HasValue test, unlike the wrapped fields, so
                    // every contract keeps the identity that the list merge below uses to match
                    // records.
                    dataContract.InternalUID = model.InternalUID;
                }
                // Each wrapped field is copied only when its wrapper exists and HasValue is true,
                // and otherwise the contract field keeps its default. For example, a model whose
                // Name wrapper has no value gives a contract whose Name was never set.
                if (model.Code != null && model.Code.HasValue == true)
                {
                    dataContract.Code = model.Code.Value;
                }
                if (model.Name != null && model.Name.HasValue == true)
                {
                    dataContract.Name = model.Name.Value;
                }
                if (model.Description != null && model.Description.HasValue == true)
                {
                    dataContract.Description = model.Description.Value;
                }
                if (model.FallBackLanguageId != null && model.FallBackLanguageId.HasValue == true)
                {
                    dataContract.FallBackLanguageId = model.FallBackLanguageId.Value;
                }
                if (model.FlagImageHash != null && model.FlagImageHash.HasValue == true)
                {
                    dataContract.FlagImageHash = model.FlagImageHash.Value;
                }
                if (model.IsHorizontal != null && model.IsHorizontal.HasValue == true)
                {
                    // The inward Transform stores a nullable Boolean in this wrapper, so the cast
                    // unwraps it to the plain Boolean the contract field is assigned.
                    dataContract.IsHorizontal = (System.Boolean)model.IsHorizontal.Value;
                }
                if (model.ParentLanguageId != null && model.ParentLanguageId.HasValue == true)
                {
                    dataContract.ParentLanguageId = model.ParentLanguageId.Value;
                }
                if (model.Id != null && model.Id.HasValue == true)
                {
                    // Id is held as an Int64 (the inward Transform writes it with the same cast),
                    // and the cast hands the contract that type.
                    dataContract.Id = (System.Int64)model.Id.Value;
                }
                if (model.ActivationState != null && model.ActivationState.HasValue == true)
                {
                    // The first Value reads the wrapper and the second unwraps the nullable
                    // BaseStateDataContract that the inward Transform stores there.
                    dataContract.ActivationState = model.ActivationState.Value.Value;
                }
            }
            return dataContract;
        }

        /// <summary>
        /// Transforms list of <see cref="LanguageModel"/> model nodes to list of <see cref="LanguageCreateDataContract"/>.
        /// </summary>
        /// <param name="models">A list of models that is transformed to list of <see cref="LanguageCreateDataContract"/>.</param>
        public static CustomListDataContract<LanguageCreateDataContract> TransformToCreate(NodeBase<LanguageModelValueNode> models)
        {
            // Null, not an empty list, is returned when models is null or has no child nodes, so
            // an empty tree produces no contract list at all.
            CustomListDataContract<LanguageCreateDataContract> dataContracts = null;
            if (models != null && models.HasChildNodes)
            {
                dataContracts = new CustomListDataContract<LanguageCreateDataContract>();
                dataContracts.Items = new CustomList<LanguageCreateDataContract>();
                foreach (LanguageModelValueNode node in models.ChildNodes)
                {
                    // Each child's Value goes through the single-item overload. A child whose
                    // Value is null therefore adds a null entry rather than being skipped, which
                    // keeps items in step with the nodes.
                    dataContracts.Items.Add(TransformToCreate(node.Value));
                }
            }
            return dataContracts;
        }

        /// <summary>
        /// Transforms single <see cref="LanguageModel"/> to instance of <see cref="LanguageBasicDataContract"/>.
        /// </summary>
        /// <param name="model">A instance of  <see cref="LanguageModel"/> that is transformed to instance of <see cref="LanguageBasicDataContract"/>.</param>
        public static LanguageBasicDataContract TransformToBasic(LanguageModel model)
        {
            // The basic contract carries a different set of fields from the create contract: it
            // has no IsHorizontal or ParentLanguageId, but it does carry VersionNumber.
            LanguageBasicDataContract dataContract = null;
            if (model != null)
            {
                dataContract = new LanguageBasicDataContract();
                if (model != null)
                {
                    dataContract.InternalUID = model.InternalUID;
                }
                if (model.Id != null && model.Id.HasValue == true)
                {
                    dataContract.Id = (System.Int64)model.Id.Value;
                }
                if (model.Name != null && model.Name.HasValue == true)
                {
                    dataContract.Name = model.Name.Value;
                }
                if (model.Description != null && model.Description.HasValue == true)
                {
                    dataContract.Description = model.Description.Value;
                }
                if (model.Code != null && model.Code.HasValue == true)
                {
                    dataContract.Code = model.Code.Value;
                }
                if (model.FallBackLanguageId != null && model.FallBackLanguageId.HasValue == true)
                {
                    dataContract.FallBackLanguageId = model.FallBackLanguageId.Value;
                }
                if (model.FlagImageHash != null && model.FlagImageHash.HasValue == true)
                {
                    dataContract.FlagImageHash = model.FlagImageHash.Value;
                }
                if (model.VersionNumber != null && model.VersionNumber.HasValue == true)
                {
                    // VersionNumber is sent in the basic and update contracts only, cast to the
                    // Int32 the contract is given.
                    dataContract.VersionNumber = (System.Int32)model.VersionNumber.Value;
                }
                if (model.ActivationState != null && model.ActivationState.HasValue == true)
                {
                    dataContract.ActivationState = model.ActivationState.Value.Value;
                }
            }
            return dataContract;
        }

        /// <summary>
        /// Transforms list of <see cref="LanguageModel"/> model nodes to list of <see cref="LanguageBasicDataContract"/>.
        /// </summary>
        /// <param name="models">A list of models that is transformed to list of <see cref="LanguageBasicDataContract"/>.</param>
        public static CustomListDataContract<LanguageBasicDataContract> TransformToBasic(NodeBase<LanguageModelValueNode> models)
        {
            // As with the create list, a null or childless node gives null rather than an empty
            // list.
            CustomListDataContract<LanguageBasicDataContract> dataContracts = null;
            if (models != null && models.HasChildNodes)
            {
                dataContracts = new CustomListDataContract<LanguageBasicDataContract>();
                dataContracts.Items = new CustomList<LanguageBasicDataContract>();
                foreach (LanguageModelValueNode node in models.ChildNodes)
                {
                    dataContracts.Items.Add(TransformToBasic(node.Value));
                }
            }
            return dataContracts;
        }

        /// <summary>
        /// Transforms single <see cref="LanguageModel"/> to instance of <see cref="LanguageUpdateDataContract"/>.
        /// </summary>
        /// <param name="model">A instance of  <see cref="LanguageModel"/> that is transformed to instance of <see cref="LanguageUpdateDataContract"/>.</param>
        public static LanguageUpdateDataContract TransformToUpdate(LanguageModel model)
        {
            // The update contract carries every field the create contract does, plus
            // VersionNumber.
            LanguageUpdateDataContract dataContract = null;
            if (model != null)
            {
                dataContract = new LanguageUpdateDataContract();
                if (model != null)
                {
                    dataContract.InternalUID = model.InternalUID;
                }
                if (model.Code != null && model.Code.HasValue == true)
                {
                    dataContract.Code = model.Code.Value;
                }
                if (model.Name != null && model.Name.HasValue == true)
                {
                    dataContract.Name = model.Name.Value;
                }
                if (model.Description != null && model.Description.HasValue == true)
                {
                    dataContract.Description = model.Description.Value;
                }
                if (model.FallBackLanguageId != null && model.FallBackLanguageId.HasValue == true)
                {
                    dataContract.FallBackLanguageId = model.FallBackLanguageId.Value;
                }
                if (model.FlagImageHash != null && model.FlagImageHash.HasValue == true)
                {
                    dataContract.FlagImageHash = model.FlagImageHash.Value;
                }
                if (model.IsHorizontal != null && model.IsHorizontal.HasValue == true)
                {
                    dataContract.IsHorizontal = (System.Boolean)model.IsHorizontal.Value;
                }
                if (model.ParentLanguageId != null && model.ParentLanguageId.HasValue == true)
                {
                    dataContract.ParentLanguageId = model.ParentLanguageId.Value;
                }
                if (model.Id != null && model.Id.HasValue == true)
                {
                    dataContract.Id = (System.Int64)model.Id.Value;
                }
                if (model.ActivationState != null && model.ActivationState.HasValue == true)
                {
                    dataContract.ActivationState = model.ActivationState.Value.Value;
                }
                if (model.VersionNumber != null && model.VersionNumber.HasValue == true)
                {
                    // VersionNumber is copied last, under the same HasValue rule, so an update
                    // built from a model whose version wrapper is empty sends the contract's
                    // default version.
                    dataContract.VersionNumber = (System.Int32)model.VersionNumber.Value;
                }
            }
            return dataContract;
        }

        /// <summary>
        /// Transforms list of <see cref="LanguageModel"/> model nodes to list of <see cref="LanguageUpdateDataContract"/>.
        /// </summary>
        /// <param name="models">A list of models that is transformed to list of <see cref="LanguageUpdateDataContract"/>.</param>
        public static CustomListDataContract<LanguageUpdateDataContract> TransformToUpdate(NodeBase<LanguageModelValueNode> models)
        {
            CustomListDataContract<LanguageUpdateDataContract> dataContracts = null;
            if (models != null && models.HasChildNodes)
            {
                dataContracts = new CustomListDataContract<LanguageUpdateDataContract>();
                dataContracts.Items = new CustomList<LanguageUpdateDataContract>();
                foreach (LanguageModelValueNode node in models.ChildNodes)
                {
                    dataContracts.Items.Add(TransformToUpdate(node.Value));
                }
            }
            return dataContracts;
        }
        
        /// <summary>
        /// Transforms single <see cref="LanguageDataContract"/> to instance of <see cref="LanguageModel"/>.
        /// </summary>
        /// <param name="model">A instance of <see cref="LanguageModel"/> to which new data from data contract is merged.</param>
        /// <param name="dc">An instance of <see cref="LanguageDataContract"/> which is transformed to instance of <see cref="LanguageModel"/>.</param>
        public static LanguageModel Transform(LanguageModel model, LanguageDataContract dc)
        {
            // When dc is null, nothing is touched and the model passed in is returned as it came,
            // which may be null.
            if (dc != null)
            {
                if (model == null)
                {
                    // The lines below dereference each wrapper (Id, Code, Name and so on) without
                    // a null test, so a LanguageModel must arrive with its wrappers already
                    // created.
                    model = new LanguageModel();
                }
                // The model's InternalUID is overwritten with the contract's. The list merge
                // relies on this so that a model created here can later be found again by that
                // key.
                model.InternalUID = dc.InternalUID;
                model.Id.Value = (System.Int64)dc.Id;
                // Setting OriginalValue equal to Value makes the two agree right after loading. A
                // later edit to Value can then be told apart from the loaded value by comparing it
                // with OriginalValue.
                model.Id.OriginalValue = model.Id.Value;
                model.Code.Value = (System.String)dc.Code;
                model.Code.OriginalValue = model.Code.Value;
                model.Name.Value = (System.String)dc.Name;
                model.Name.OriginalValue = model.Name.Value;
                model.Description.Value = (System.String)dc.Description;
                model.Description.OriginalValue = model.Description.Value;
                // The fallback language, flag image hash and parent language are copied when
                // the record has them, and a null there clears the model's value.
                if (dc.FallBackLanguageId.HasValue == true)
                {
                    model.FallBackLanguageId.Value = (System.Int64?)dc.FallBackLanguageId;
                    model.FallBackLanguageId.OriginalValue = model.FallBackLanguageId.Value;
                }
                else
                {
                    model.FallBackLanguageId.Value = null;
                    model.FallBackLanguageId.OriginalValue = null;
                }
                if (dc.FlagImageHash != null)
                {
                    model.FlagImageHash.Value = (System.String)dc.FlagImageHash;
                    model.FlagImageHash.OriginalValue = model.FlagImageHash.Value;
                }
                else
                {
                    model.FlagImageHash.Value = null;
                    model.FlagImageHash.OriginalValue = null;
                }
                // IsHorizontal is assigned without a branch, so a null in the contract passes
                // straight through the nullable cast and clears the model's value, with the same
                // effect as the explicit branches above.
                model.IsHorizontal.Value = (System.Boolean?)dc.IsHorizontal;
                model.IsHorizontal.OriginalValue = model.IsHorizontal.Value;
                if (dc.ParentLanguageId.HasValue == true)
                {
                    model.ParentLanguageId.Value = (System.Int64?)dc.ParentLanguageId;
                    model.ParentLanguageId.OriginalValue = model.ParentLanguageId.Value;
                }
                else
                {
                    model.ParentLanguageId.Value = null;
                    model.ParentLanguageId.OriginalValue = null;
                }
                // ActivationState is likewise copied unconditionally as a nullable state, and its
                // original value is set to match.
                model.ActivationState.Value = (Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract?)dc.ActivationState;
                model.ActivationState.OriginalValue = model.ActivationState.Value;
                // Audit data is filled from the contract after every data field has been set,
                // through the shared helper that takes both the model and the contract.
                ModelAdapterHelper.FillModelAudit(model, dc);
            }
            return model;
        }

        /// <summary>
        /// Transforms list of <see cref="LanguageDataContract"/> to list of <see cref="LanguageModel"/> model nodes.
        /// </summary>
        /// <param name="list">A list to which new values are merged fro item in <paramref name="dcs"/> list. </param>
        /// <param name="dcs">A list of <see cref="LanguageDataContract"/> that is transformed to list of  <see cref="LanguageModel"/> model nodes.</param>
        public static NodeBase<LanguageModelValueNode> Transform(NodeBase<LanguageModelValueNode> list, CustomListDataContract<LanguageDataContract> dcs)
        {
            // A null or empty contract list leaves list untouched, including its HasMoreChildNodes
            // flag, and returns it as passed in, which may be null.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<LanguageModelValueNode>();
                }
                // The tree records whether the service reported more entities than this batch
                // holds, so callers can tell whether more can be fetched.
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // The existing nodes are indexed by InternalUID. ToDictionary throws if two
                // existing nodes share an InternalUID, and it reads o.Value.InternalUID, so a node
                // with a null Value also throws here.
                var currentList = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                LanguageModel subModel;
                foreach (var dc in dcs.Items)
                {
                    // Example: if the tree holds models with UIDs A and B and dcs holds B and C, B
                    // is updated in place and C is appended. A stays in the tree, because nodes
                    // are never removed here.
                    if (!currentList.ContainsKey(dc.InternalUID))
                    {
                        subModel = Transform(null, dc);
                        list.AddChildNode(new LanguageModelValueNode(subModel));
                        // The new model is added to the index as well, so a second contract with
                        // the same InternalUID later in this batch updates this model instead of
                        // appending a duplicate node.
                        currentList.Add(dc.InternalUID, subModel);
                    }
                    else 
                    {
                        // The return value is not needed here, because with a non-null model
                        // Transform writes into that same instance and returns it, so the node
                        // already in the tree sees the new values.
                        Transform(currentList[dc.InternalUID], dc);    
                    }
                }
            }
            return list;
        }
    }
}
