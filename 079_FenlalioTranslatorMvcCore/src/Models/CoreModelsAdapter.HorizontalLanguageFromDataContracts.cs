/*
 * Converts HorizontalLanguage view models to and from service data contracts, and converts
 * sentence-values query parameter models into their contracts. Model fields are wrappers with
 * Value, OriginalValue and HasValue. Outgoing conversions copy only the fields whose wrapper
 * exists and reports a value. Incoming conversions overwrite both Value and OriginalValue of every
 * field, creating the model when none is passed. The list overloads merge contracts into an
 * existing tree node by InternalUID: matched children are updated in place and new ones are
 * appended.
 */
namespace Fenlalio.Translator.Mvc.Core.Models
{
    using global::System;
    using global::System.Collections.Generic;
    using global::System.Linq;
    using global::Fenlalio.CommonLibrary.Collections;
    using global::Fenlalio.CommonLibrary.MvcLib.Helpers;
    using global::Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using global::Fenlalio.CommonLibrary.SOA;
    using global::Fenlalio.Translator.Services.Contracts.Core;

    public static partial class CoreModelsAdapter
    {
        /// <summary>
        /// Builds an update contract from a model, or returns null when the model is null.
        /// InternalUID is always copied; each other field is copied only when its wrapper is
        /// non-null and HasValue is true. Id, ActivationState and VersionNumber read Value.Value,
        /// unwrapping a second level that Code, Name and Description do not have.
        /// </summary>
        public static HorizontalLanguageUpdateDataContract TransformToUpdate(HorizontalLanguageModel model)
        {
            HorizontalLanguageUpdateDataContract retVal = null;
            if (model != null)
            {
                retVal = new HorizontalLanguageUpdateDataContract
                             {
                                 InternalUID = model.InternalUID,
                             };

                // The null test comes before HasValue so a missing wrapper is skipped rather than
                // dereferenced. A skipped field keeps the contract's default; for example, a model
                // with only Name set yields a contract whose Code is left at its default.
                if (model.Code != null && model.Code.HasValue)
                    retVal.Code = model.Code.Value;
                if (model.Name != null && model.Name.HasValue)
                    retVal.Name = model.Name.Value;
                if (model.Description != null && model.Description.HasValue)
                    retVal.Description = model.Description.Value;
                if (model.Id != null && model.Id.HasValue)
                    retVal.Id = model.Id.Value.Value;
                if (model.ActivationState != null && model.ActivationState.HasValue)
                    retVal.ActivationState = model.ActivationState.Value.Value;
                if (model.VersionNumber != null && model.VersionNumber.HasValue)
                    retVal.VersionNumber = model.VersionNumber.Value.Value;

            }
            return retVal;
        }
        /// <summary>
        /// Returns null rather than an empty list when the node is null or has no children.
        /// Otherwise each child's Value is converted in child order, so the result has one item per
        /// child.
        /// </summary>
        public static CustomListDataContract<HorizontalLanguageUpdateDataContract> TransformToUpdate(NodeBase<HorizontalLanguageModelValueNode> models)
        {
            CustomListDataContract<HorizontalLanguageUpdateDataContract> retVal = null;
            if (models != null && models.HasChildNodes)
            {
                retVal = new CustomListDataContract<HorizontalLanguageUpdateDataContract>
                             {
                                 Items = new CustomList<HorizontalLanguageUpdateDataContract>()
                             };
                foreach (var item in models.ChildNodes)
                {
                    retVal.Items.Add(TransformToUpdate(item.Value));
                }
            }
            return retVal;
        }

        #region Transform from Data Contract to Model
        /// <summary>
        /// Fills a model from a read contract, allocating a new model when none is given. The
        /// model's wrapper properties must already be non-null, because each assignment goes
        /// through model.Id, model.Code and so on. When dc is null, the model passed in is returned
        /// untouched, which may be null.
        /// </summary>
        public static HorizontalLanguageModel Transform(HorizontalLanguageModel model, HorizontalLanguageDataContract dc)
        {
            
            if (dc != null)
            {
                if (model == null)
                    model = new HorizontalLanguageModel();
                model.InternalUID = dc.InternalUID;
                // Copying Value into OriginalValue right after setting it leaves the two equal for
                // every field. A later difference between them therefore comes only from edits
                // made after this load.
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                model.Code.Value = dc.Code;
                model.Code.OriginalValue = model.Code.Value;
                model.Name.Value = dc.Name;
                model.Name.OriginalValue = model.Name.Value;
                model.Description.Value = dc.Description;
                model.Description.OriginalValue = model.Description.Value;
                model.ActivationState.Value = dc.ActivationState;
                model.ActivationState.OriginalValue = model.ActivationState.Value;

                // Audit data is filled only in this read-contract overload; the create and update
                // overloads below do not call the helper.
                ModelAdapterHelper.FillModelAudit(model, dc);
            }
            return model;
        }
        /// <summary>
        /// Merges a page of read contracts into a tree node and returns that node. A null or empty
        /// contract list returns the node exactly as passed, possibly null, without touching
        /// HasMoreChildNodes.
        /// </summary>
        public static NodeBase<HorizontalLanguageModelValueNode> Transform(NodeBase<HorizontalLanguageModelValueNode> list, CustomListDataContract<HorizontalLanguageDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                    list = new NodeBase<HorizontalLanguageModelValueNode>();
                // The paging flag is copied only when at least one contract arrived, because the
                // empty case returns earlier.
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // Indexes the node's current children by InternalUID. ToDictionary throws if two
                // existing children share an InternalUID, so the node's children must have
                // distinct InternalUIDs before the merge.
                var existingList = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (var dc in dcs.Items)
                {
                    if (!existingList.ContainsKey(dc.InternalUID))
                    {
                        var model = Transform((HorizontalLanguageModel)null, dc);
                        list.AddChildNode(new HorizontalLanguageModelValueNode(model));
                        // Registering the new model means a repeated InternalUID later in the same
                        // batch updates it instead of adding a second child. For example,
                        // contracts A, B, A produce two children, and A ends with the second A's
                        // values.
                        existingList.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        // The existing model is overwritten in place, so its node keeps its
                        // position among the children.
                        Transform(existingList[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }
        #endregion Transform from Data Contract to Model

        #region Create Method
        /// <summary>
        /// Same field mapping as the read-contract overload, but no audit data is filled. The
        /// model's wrappers must likewise already exist.
        /// </summary>
        public static HorizontalLanguageModel Transform(HorizontalLanguageModel model, HorizontalLanguageCreateDataContract dc)
        {
            
            if (dc != null)
            {
                if (model == null)
                    model = new HorizontalLanguageModel();
                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                model.Code.Value = dc.Code;
                model.Code.OriginalValue = model.Code.Value;
                model.Name.Value = dc.Name;
                model.Name.OriginalValue = model.Name.Value;
                model.Description.Value = dc.Description;
                model.Description.OriginalValue = model.Description.Value;
                model.ActivationState.Value = dc.ActivationState;
                model.ActivationState.OriginalValue = model.ActivationState.Value;
            }
            return model;
        }

        /// <summary>
        /// Same merge rules as the read-contract list overload: match by InternalUID, update
        /// matched children in place, append new ones, and leave the node untouched on null or
        /// empty input.
        /// </summary>
        public static NodeBase<HorizontalLanguageModelValueNode> Transform(NodeBase<HorizontalLanguageModelValueNode> list, CustomListDataContract<HorizontalLanguageCreateDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                    list = new NodeBase<HorizontalLanguageModelValueNode>();
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                var existingList = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (var dc in dcs.Items)
                {
                    if (!existingList.ContainsKey(dc.InternalUID))
                    {
                        var model = Transform((HorizontalLanguageModel)null, dc);
                        list.AddChildNode(new HorizontalLanguageModelValueNode(model));
                        existingList.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        Transform(existingList[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }
        #endregion Create Method
        #region Update Method
        /// <summary>
        /// Unlike the read and create overloads, this one also sets VersionNumber. Its Value and
        /// OriginalValue end equal, like every other field.
        /// </summary>
        public static HorizontalLanguageModel Transform(HorizontalLanguageModel model, HorizontalLanguageUpdateDataContract dc)
        {
            
            if (dc != null)
            {
                if (model == null)
                    model = new HorizontalLanguageModel();
                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                model.Code.Value = dc.Code;
                model.Code.OriginalValue = model.Code.Value;
                model.Name.Value = dc.Name;
                model.Name.OriginalValue = model.Name.Value;
                model.Description.Value = dc.Description;
                model.Description.OriginalValue = model.Description.Value;
                model.ActivationState.Value = dc.ActivationState;
                model.ActivationState.OriginalValue = model.ActivationState.Value;
                model.VersionNumber.Value = dc.VersionNumber;
                model.VersionNumber.OriginalValue = model.VersionNumber.Value;
            }
            return model;
        }
        /// <summary>
        /// Merges update contracts by InternalUID with the same duplicate and empty-input behaviour
        /// as the other list overloads.
        /// </summary>
        public static NodeBase<HorizontalLanguageModelValueNode> Transform(NodeBase<HorizontalLanguageModelValueNode> list, CustomListDataContract<HorizontalLanguageUpdateDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                    list = new NodeBase<HorizontalLanguageModelValueNode>();
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                var existingList = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (var dc in dcs.Items)
                {
                    if (!existingList.ContainsKey(dc.InternalUID))
                    {
                        var model = Transform((HorizontalLanguageModel)null, dc);
                        list.AddChildNode(new HorizontalLanguageModelValueNode(model));
                        existingList.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        Transform(existingList[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }
        #endregion Update Method

        #region SentenceGetSentenceValuesAllLanguagesQueryParameters
        #region Outgoing
        /// <summary>
        /// Builds the query parameter contract, or returns null for a null model. SentenceId is
        /// unwrapped twice through Value.Value, while HorizontalLanguageCode and ActiveLanguages
        /// are unwrapped once. Fields whose wrapper is missing or has no value keep the contract's
        /// defaults.
        /// </summary>
        public static SentenceGetSentenceValuesAllLanguagesQueryParametersDataContract Transform(SentenceGetSentenceValuesAllLanguagesQueryParametersModel model)
        {
            SentenceGetSentenceValuesAllLanguagesQueryParametersDataContract retVal = null;
            if (model != null)
            {
                retVal = new SentenceGetSentenceValuesAllLanguagesQueryParametersDataContract
                             {
                                 InternalUID = model.InternalUID,
                             };

                if (model.SentenceId != null && model.SentenceId.HasValue)
                    retVal.SentenceId = model.SentenceId.Value.Value;
                if (model.HorizontalLanguageCode != null && model.HorizontalLanguageCode.HasValue)
                    retVal.HorizontalLanguageCode = model.HorizontalLanguageCode.Value;
                if (model.ActiveLanguages != null && model.ActiveLanguages.HasValue)
                    retVal.ActiveLanguages = model.ActiveLanguages.Value;

            }
            return retVal;
        }
        /// <summary>
        /// Returns null for a null node or one without children, instead of an empty list.
        /// Otherwise each child's Value passes through the single-item overload, so a child whose
        /// Value is null adds a null item.
        /// </summary>
        public static CustomListDataContract<SentenceGetSentenceValuesAllLanguagesQueryParametersDataContract> Transform(NodeBase<SentenceGetSentenceValuesAllLanguagesQueryParametersModelValueNode> models)
        {
            CustomListDataContract<SentenceGetSentenceValuesAllLanguagesQueryParametersDataContract> retVal = null;
            if (models != null && models.HasChildNodes)
            {
                retVal = new CustomListDataContract<SentenceGetSentenceValuesAllLanguagesQueryParametersDataContract>
                             {
                                 Items = new CustomList<SentenceGetSentenceValuesAllLanguagesQueryParametersDataContract>()
                             };
                foreach (var item in models.ChildNodes)
                {
                    retVal.Items.Add(Transform(item.Value));
                }
            }
            return retVal;
        }

        #endregion Outgoing

        #endregion SentenceGetSentenceValuesAllLanguagesQueryParameters
    }
}
