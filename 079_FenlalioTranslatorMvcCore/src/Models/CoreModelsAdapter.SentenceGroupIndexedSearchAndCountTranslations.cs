/*
 * Converts query parameters in both directions between editable models used by the MVC layer and
 * the data contracts exchanged with the services. Model-to-contract methods copy only the fields a
 * model actually holds and return null for null input. Contract-to-model methods fill an existing
 * model or a new one, and set each copied field's original value as well. The list overloads build
 * on the single-item ones: a contract list is merged into a node tree by InternalUID, and a node
 * tree is flattened into a new contract list. None of the methods reads or writes shared state, so
 * they can be called in any order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Fenlalio.Translator.Mvc.Core.Models;
using Fenlalio.Translator.Services.Contracts.Core;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Services.Contracts.Common;

namespace Fenlalio.Translator.Mvc.Core.Models 
{ 
    public static partial class CoreModelsAdapter 
    { 
        /// <summary>
        /// Returns the given model unchanged, possibly null, when dc is null. Otherwise it fills
        /// the model, creating one if it is null, and returns it. Fields that are null in dc are
        /// skipped, so when a model is refreshed it keeps whatever it already held for them.
        /// </summary>
        public static HorizontalLanguageIndexedSearchQueryParametersModel Transform(HorizontalLanguageIndexedSearchQueryParametersModel model, HorizontalLanguageIndexedSearchQueryParametersDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new HorizontalLanguageIndexedSearchQueryParametersModel();
                } 
           
                // InternalUID is copied unconditionally because the list merge below matches
                // models by it.
                model.InternalUID = dc.InternalUID;
                if (dc.Name != null) 
                {
                    model.Name.Value = dc.Name;
                    // Assigning OriginalValue right after Value leaves both holding the received
                    // value; every field below follows the same pattern.
                    model.Name.OriginalValue = model.Name.Value;
                }             
                if (dc.Code != null) 
                {
                    model.Code.Value = dc.Code;
                    model.Code.OriginalValue = model.Code.Value;
                }             
                if (dc.State.HasValue) 
                {
                    model.State.Value = dc.State;
                    model.State.OriginalValue = model.State.Value;
                }             
                if (dc.WithoutSentencesOnly.HasValue) 
                {
                    model.WithoutSentencesOnly.Value = dc.WithoutSentencesOnly;
                    model.WithoutSentencesOnly.OriginalValue = model.WithoutSentencesOnly.Value;
                }             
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
                if (dc.AllWords2Search != null) 
                {
                    model.AllWords2Search.Value = dc.AllWords2Search;
                    model.AllWords2Search.OriginalValue = model.AllWords2Search.Value;
                }
            }
            return model; 
        }

        /// <summary>
        /// Merges a list of contracts into a node tree, matching on InternalUID. Unknown items
        /// become new child nodes appended at the end, and known ones are updated in place by the
        /// single-item Transform. For example, a tree holding A merged with [A', B, B'] updates A
        /// from A', appends B, then updates B from B', and ends with two nodes.
        /// </summary>
        public static NodeBase<HorizontalLanguageIndexedSearchQueryParametersModelValueNode> Transform(NodeBase<HorizontalLanguageIndexedSearchQueryParametersModelValueNode> list, CustomListDataContract<HorizontalLanguageIndexedSearchQueryParametersDataContract> dcs)
        { 
            // A null or empty contract list returns the list untouched, possibly null, and leaves
            // HasMoreChildNodes as it was.
            if (dcs != null && dcs.Count > 0)
            { 
                if (list == null)
                {
                    list = new NodeBase<HorizontalLanguageIndexedSearchQueryParametersModelValueNode>();
                } 
           
                // Each non-empty merge overwrites this flag, so it reflects only the most recently
                // merged contract list.
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // The lookup is rebuilt from the tree on every call, so nodes added by earlier
                // merges are matched too. ToDictionary throws ArgumentException if two existing
                // nodes share an InternalUID, so the tree must keep those identifiers unique.
                Dictionary<Guid, HorizontalLanguageIndexedSearchQueryParametersModel> dict = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                foreach (HorizontalLanguageIndexedSearchQueryParametersDataContract horizontalLanguageIndexedSearchQueryParametersDataContract in dcs.Items)
                {
                    if (!dict.ContainsKey(horizontalLanguageIndexedSearchQueryParametersDataContract.InternalUID))
                    {
                        HorizontalLanguageIndexedSearchQueryParametersModel model = Transform((HorizontalLanguageIndexedSearchQueryParametersModel)null, horizontalLanguageIndexedSearchQueryParametersDataContract);
                        list.AddChildNode(new HorizontalLanguageIndexedSearchQueryParametersModelValueNode(model));
                        // Registering the new model here makes a later contract with the same
                        // InternalUID in this batch update this model instead of creating a second
                        // node.
                        dict.Add(horizontalLanguageIndexedSearchQueryParametersDataContract.InternalUID, model);
                    }
                    else
                    {
                        Transform(dict[horizontalLanguageIndexedSearchQueryParametersDataContract.InternalUID], horizontalLanguageIndexedSearchQueryParametersDataContract);
                    }
                }
            }
            return list; 
        }

        /// <summary>
        /// Returns null for a null model. Otherwise it returns a new contract whose fields are set
        /// only where the model's wrapper exists and reports a value; all other fields keep the
        /// contract's defaults.
        /// </summary>
        public static SentenceGroupIndexedSearchQueryParametersDataContract Transform(SentenceGroupIndexedSearchQueryParametersModel model)
        {
            SentenceGroupIndexedSearchQueryParametersDataContract dc = null; 
            if (model != null)
            {
                dc = new SentenceGroupIndexedSearchQueryParametersDataContract(); 
            
                if (model != null)
                {
                    dc.InternalUID = model.InternalUID;
                } 
             
                if (model.Code != null && model.Code.HasValue)
                {
                    dc.Code = model.Code.Value;
                }             
                if (model.GroupType != null && model.GroupType.HasValue)
                {
                    // The wrapper's value is a nullable type here, since the reverse Transform
                    // assigns dc.GroupType to it, so the second .Value unwraps it for the contract
                    // field; OrderParam below works the same way.
                    dc.GroupType = model.GroupType.Value.Value;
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
                    dc.OrderParam = model.OrderParam.Value.Value;
                }             
                if (model.AllWords2Search != null && model.AllWords2Search.HasValue)
                {
                    dc.AllWords2Search = model.AllWords2Search.Value;
                }       }
            return dc; 
        } 


        /// <summary>
        /// Flattens the tree's child nodes into a new contract list in child order. Returns null,
        /// not an empty list, when models is null or has no child nodes. HasMoreEntities is not set
        /// here.
        /// </summary>
        public static CustomListDataContract<SentenceGroupIndexedSearchQueryParametersDataContract> Transform(NodeBase<SentenceGroupIndexedSearchQueryParametersModelValueNode> models)
        {
            CustomListDataContract<SentenceGroupIndexedSearchQueryParametersDataContract> dcs = null; 
            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<SentenceGroupIndexedSearchQueryParametersDataContract>();
                dcs.Items = new CustomList<SentenceGroupIndexedSearchQueryParametersDataContract>();
                foreach (SentenceGroupIndexedSearchQueryParametersModelValueNode node in models.ChildNodes)
                {
                    // A node whose Value is null contributes a null item, because the single-item
                    // Transform returns null for it.
                    dcs.Items.Add(Transform(node.Value));
                }
            }
            return dcs; 
        }

        /// <summary>
        /// Uses the same fill rules as the horizontal-language version above. A null dc returns the
        /// model as given, and fields that are null in dc leave the model's current values in
        /// place.
        /// </summary>
        public static SentenceGroupIndexedSearchQueryParametersModel Transform(SentenceGroupIndexedSearchQueryParametersModel model, SentenceGroupIndexedSearchQueryParametersDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new SentenceGroupIndexedSearchQueryParametersModel();
                } 
           
                model.InternalUID = dc.InternalUID;
                if (dc.Code != null) 
                {
                    model.Code.Value = dc.Code;
                    model.Code.OriginalValue = model.Code.Value;
                }             
                if (dc.GroupType.HasValue) 
                {
                    model.GroupType.Value = dc.GroupType;
                    model.GroupType.OriginalValue = model.GroupType.Value;
                }             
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
                if (dc.AllWords2Search != null) 
                {
                    model.AllWords2Search.Value = dc.AllWords2Search;
                    model.AllWords2Search.OriginalValue = model.AllWords2Search.Value;
                }
            }
            return model; 
        }

        /// <summary>
        /// Applies the same merge-by-InternalUID rules as the horizontal-language overload.
        /// Existing nodes keep their position in the tree and only new identifiers are appended, so
        /// order follows first appearance.
        /// </summary>
        public static NodeBase<SentenceGroupIndexedSearchQueryParametersModelValueNode> Transform(NodeBase<SentenceGroupIndexedSearchQueryParametersModelValueNode> list, CustomListDataContract<SentenceGroupIndexedSearchQueryParametersDataContract> dcs)
        { 
            if (dcs != null && dcs.Count > 0)
            { 
                if (list == null)
                {
                    list = new NodeBase<SentenceGroupIndexedSearchQueryParametersModelValueNode>();
                } 
           
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                Dictionary<Guid, SentenceGroupIndexedSearchQueryParametersModel> dict = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                foreach (SentenceGroupIndexedSearchQueryParametersDataContract sentenceGroupIndexedSearchQueryParametersDataContract in dcs.Items)
                {
                    // For a duplicate InternalUID, the later contract's non-null fields overwrite
                    // the earlier ones, while its null fields leave the earlier values standing.
                    if (!dict.ContainsKey(sentenceGroupIndexedSearchQueryParametersDataContract.InternalUID))
                    {
                        SentenceGroupIndexedSearchQueryParametersModel model = Transform((SentenceGroupIndexedSearchQueryParametersModel)null, sentenceGroupIndexedSearchQueryParametersDataContract);
                        list.AddChildNode(new SentenceGroupIndexedSearchQueryParametersModelValueNode(model));
                        dict.Add(sentenceGroupIndexedSearchQueryParametersDataContract.InternalUID, model);
                    }
                    else
                    {
                        Transform(dict[sentenceGroupIndexedSearchQueryParametersDataContract.InternalUID], sentenceGroupIndexedSearchQueryParametersDataContract);
                    }
                }
            }
            return list; 
        }

        /// <summary>
        /// Carries over only InternalUID and Dummy. Dummy is set only when the model's wrapper
        /// exists and has a value, and a null model yields a null contract.
        /// </summary>
        public static CountTranslationsQueryParametersDataContract Transform(CountTranslationsQueryParametersModel model)
        {
            CountTranslationsQueryParametersDataContract dc = null; 
            if (model != null)
            {
                dc = new CountTranslationsQueryParametersDataContract(); 
            
                if (model != null)
                {
                    dc.InternalUID = model.InternalUID;
                } 
             
                if (model.Dummy != null && model.Dummy.HasValue)
                {
                    dc.Dummy = model.Dummy.Value;
                }       }
            return dc; 
        } 


        /// <summary>
        /// Flattens the tree the same way as the sentence-group overload. Null or childless input
        /// gives null, and each child's value is converted in order.
        /// </summary>
        public static CustomListDataContract<CountTranslationsQueryParametersDataContract> Transform(NodeBase<CountTranslationsQueryParametersModelValueNode> models)
        {
            CustomListDataContract<CountTranslationsQueryParametersDataContract> dcs = null; 
            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<CountTranslationsQueryParametersDataContract>();
                dcs.Items = new CustomList<CountTranslationsQueryParametersDataContract>();
                foreach (CountTranslationsQueryParametersModelValueNode node in models.ChildNodes)
                {
                    dcs.Items.Add(Transform(node.Value));
                }
            }
            return dcs; 
        }

        /// <summary>
        /// InternalUID is always overwritten from dc. Dummy is copied only when it is not null in
        /// the contract; otherwise the model keeps its previous Dummy. A null dc returns the model
        /// unchanged.
        /// </summary>
        public static CountTranslationsQueryParametersModel Transform(CountTranslationsQueryParametersModel model, CountTranslationsQueryParametersDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new CountTranslationsQueryParametersModel();
                } 
           
                model.InternalUID = dc.InternalUID;
                if (dc.Dummy != null) 
                {
                    model.Dummy.Value = dc.Dummy;
                    model.Dummy.OriginalValue = model.Dummy.Value;
                }
            }
            return model; 
        }
	} 
}
