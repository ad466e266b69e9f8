/*
 * Converts sentence query-parameter objects between service data contracts and the MVC model
 * classes, one at a time and as lists. The contract-to-model methods fill each wrapped property's
 * Value and set its OriginalValue to the same value, writing into a new model or into one passed
 * in. The list forms merge incoming contracts into a NodeBase tree by InternalUID, using the
 * single-item conversion for each entry. The model-to-contract direction, shown for search
 * parameters, builds new contracts and copies only the properties that report HasValue.
 */
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.Translator.Services.Contracts.Core;
using Fenlalio.Translator.Services.Contracts.Core.Generated;
using System.Linq;

namespace Fenlalio.Translator.Mvc.Core.Models
{
    public static partial class CoreModelsAdapter
    {
        #region Transform SentenceGetAllByLanguageAndGroupQueryParameters
        
        /// <summary>
        /// Returns the passed model updated from dc, or a new model when model is null. When dc is
        /// null nothing is created, and the input model comes back as it was, possibly null.
        /// </summary>
        public static SentenceGetAllByLanguageAndGroupQueryParametersModel Transform(
        			SentenceGetAllByLanguageAndGroupQueryParametersModel model,
        			Fenlalio.Translator.Services.Contracts.Core.SentenceGetAllByLanguageAndGroupQueryParametersDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                	model = new SentenceGetAllByLanguageAndGroupQueryParametersModel();                	
                }

                // InternalUID is copied without a check because the list merges below use it as
                // the key to match contracts to existing models.
                model.InternalUID = dc.InternalUID;

                // These three ids are copied without a null check, so they always overwrite what
                // an existing model held. OriginalValue is set to match, so the loaded value and
                // its baseline agree.
                model.MasterLanguageId.Value = dc.MasterLanguageId;
                model.MasterLanguageId.OriginalValue = model.MasterLanguageId.Value;
                model.LanguageId.Value = dc.LanguageId;
                model.LanguageId.OriginalValue = model.LanguageId.Value;
                model.SentenceGroupId.Value = dc.SentenceGroupId;
                model.SentenceGroupId.OriginalValue = model.SentenceGroupId.Value;

                // The paging and ordering fields are copied only when the contract carries them. A
                // null here leaves an existing model's earlier Value and OriginalValue in place
                // instead of clearing them.
                if(dc.StartIdx != null)
                {
                    model.StartIdx.Value = dc.StartIdx;
                    model.StartIdx.OriginalValue = model.StartIdx.Value;
                }
                if(dc.EndIdx != null)
                {
                    model.EndIdx.Value = dc.EndIdx;
                    model.EndIdx.OriginalValue = model.EndIdx.Value;
                }
                if(dc.OrderParam != null)
                {
                    model.OrderParam.Value = dc.OrderParam;
                    model.OrderParam.OriginalValue = model.OrderParam.Value;
                }
            }

            return model;
        }
        
        // Transform to List
        public static NodeBase<SentenceGetAllByLanguageAndGroupQueryParametersModelValueNode> Transform(
            		NodeBase<SentenceGetAllByLanguageAndGroupQueryParametersModelValueNode> list,
                    Fenlalio.CommonLibrary.SOA.CustomListDataContract<SentenceGetAllByLanguageAndGroupQueryParametersDataContract> dcs)
        {
            // A null or empty contract list returns the tree unchanged, possibly null, and
            // HasMoreChildNodes is not updated in that case.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                	list = new NodeBase<SentenceGetAllByLanguageAndGroupQueryParametersModelValueNode>();
                }
        
                // Copies the service's flag that more entities exist beyond this batch onto the
                // tree.
                list.HasMoreChildNodes = dcs.HasMoreEntities;
        
                // Indexes the nodes already in the tree by InternalUID so incoming contracts can
                // be matched to existing models. ToDictionary throws if two existing nodes share
                // the same InternalUID.
                var oldDictionary = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                SentenceGetAllByLanguageAndGroupQueryParametersModel newORModel;
                // Example: the tree holds A and the batch is A, B, A. The first A updates the
                // existing model, B is converted, appended and indexed, and the second A updates A
                // again. Nodes missing from the batch stay in the tree, so this merges and never
                // removes.
                foreach (SentenceGetAllByLanguageAndGroupQueryParametersDataContract newORDc in dcs.Items)
                {
                    if (!oldDictionary.ContainsKey(newORDc.InternalUID))
                    {
                        // The null cast selects the single-item overload and makes it allocate a
                        // new model.
                        newORModel = Transform((SentenceGetAllByLanguageAndGroupQueryParametersModel)null, newORDc);
                        list.AddChildNode(new SentenceGetAllByLanguageAndGroupQueryParametersModelValueNode(newORModel));
                        // Registering the new model stops a later contract with the same
                        // InternalUID in this batch from adding a second node.
                        oldDictionary.Add(newORDc.InternalUID, newORModel);
                    }
                    else
                    {
                        // Updates the existing model in place, so its node keeps its position and
                        // any reference held to that model sees the new values.
                        Transform(oldDictionary[newORDc.InternalUID], newORDc);
                    }
                }
            }
        
            return list;
        }
        #endregion
        
        #region Transform SentenceSearchQueryParameters
        
        /// <summary>
        /// Builds a new contract from the model's wrapped properties, and a null model yields null.
        /// Properties that are null or report no value are skipped, so those fields keep the new
        /// contract's defaults.
        /// </summary>
        public static Fenlalio.Translator.Services.Contracts.Core.SentenceSearchQueryParametersDataContract Transform(
        			SentenceSearchQueryParametersModel model)
        {
            Fenlalio.Translator.Services.Contracts.Core.SentenceSearchQueryParametersDataContract dc = null;
            if (model != null)
            {
            	dc = new Fenlalio.Translator.Services.Contracts.Core.SentenceSearchQueryParametersDataContract();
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
                if (model.Code != null && model.Code.HasValue)
                {
                    dc.Code = model.Code.Value;
                }
                if (model.SentenceType != null && model.SentenceType.HasValue)
                {
                    // SentenceType's Value is read through a further Value before assignment, as
                    // OrderParam's is below.
                    dc.SentenceType = model.SentenceType.Value.Value;
                }
                if (model.ValueToSearch != null && model.ValueToSearch.HasValue)
                {
                    dc.ValueToSearch = model.ValueToSearch.Value;
                }
                // Paging bounds and order are copied only when set, so an unset StartIdx or EndIdx
                // stays at the contract's default.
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
            }
        
            return dc;
        }
        
        // Transform to List
        public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.Translator.Services.Contracts.Core.SentenceSearchQueryParametersDataContract> Transform(
        			NodeBase<SentenceSearchQueryParametersModelValueNode> models)
        {
            Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.Translator.Services.Contracts.Core.SentenceSearchQueryParametersDataContract> dcs = null;
            // With no tree or no child nodes the result is null, not an empty list.
            // HasMoreEntities is not set on the result.
            if (models != null && models.HasChildNodes)
            {
                dcs = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.Translator.Services.Contracts.Core.SentenceSearchQueryParametersDataContract>();
                dcs.Items = new CustomList<Fenlalio.Translator.Services.Contracts.Core.SentenceSearchQueryParametersDataContract>();
        
                foreach (SentenceSearchQueryParametersModelValueNode SentenceSearchQueryParametersVN in models.ChildNodes)
                {
                    // Converts each child node's model in tree order. A node whose Value is null
                    // adds a null entry.
                    dcs.Items.Add(Transform(SentenceSearchQueryParametersVN.Value));
                }
            }
        
            return dcs;
        }
        
        /// <summary>
        /// Works like the by-language-and-group conversion, but every field here is guarded. Any
        /// null contract field leaves the existing model's value and baseline in place, and a null
        /// dc returns the input model as it was.
        /// </summary>
        public static SentenceSearchQueryParametersModel Transform(
        			SentenceSearchQueryParametersModel model,
        			Fenlalio.Translator.Services.Contracts.Core.SentenceSearchQueryParametersDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                	model = new SentenceSearchQueryParametersModel();                	
                }
        
                model.InternalUID = dc.InternalUID;
        
                if(dc.AllWords2Search != null)
                {
                    model.AllWords2Search.Value = dc.AllWords2Search;
                    model.AllWords2Search.OriginalValue = model.AllWords2Search.Value;
                }
                if(dc.ExactPhrase2Search != null)
                {
                    model.ExactPhrase2Search.Value = dc.ExactPhrase2Search;
                    model.ExactPhrase2Search.OriginalValue = model.ExactPhrase2Search.Value;
                }
                if(dc.OneOrMoreWords2Search != null)
                {
                    model.OneOrMoreWords2Search.Value = dc.OneOrMoreWords2Search;
                    model.OneOrMoreWords2Search.OriginalValue = model.OneOrMoreWords2Search.Value;
                }
                if(dc.WordsToExclude2Search != null)
                {
                    model.WordsToExclude2Search.Value = dc.WordsToExclude2Search;
                    model.WordsToExclude2Search.OriginalValue = model.WordsToExclude2Search.Value;
                }
                if(dc.Code != null)
                {
                    model.Code.Value = dc.Code;
                    model.Code.OriginalValue = model.Code.Value;
                }
                if(dc.SentenceType != null)
                {
                    model.SentenceType.Value = dc.SentenceType;
                    model.SentenceType.OriginalValue = model.SentenceType.Value;
                }
                if(dc.ValueToSearch != null)
                {
                    model.ValueToSearch.Value = dc.ValueToSearch;
                    model.ValueToSearch.OriginalValue = model.ValueToSearch.Value;
                }
                if(dc.StartIdx != null)
                {
                    model.StartIdx.Value = dc.StartIdx;
                    model.StartIdx.OriginalValue = model.StartIdx.Value;
                }
                if(dc.EndIdx != null)
                {
                    model.EndIdx.Value = dc.EndIdx;
                    model.EndIdx.OriginalValue = model.EndIdx.Value;
                }
                if(dc.OrderParam != null)
                {
                    model.OrderParam.Value = dc.OrderParam;
                    model.OrderParam.OriginalValue = model.OrderParam.Value;
                }
            }
        
            return model;
        }
        
        // Transform to List
        public static NodeBase<SentenceSearchQueryParametersModelValueNode> Transform(
            		NodeBase<SentenceSearchQueryParametersModelValueNode> list,
                    Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.Translator.Services.Contracts.Core.SentenceSearchQueryParametersDataContract> dcs)
        {
            // Mirrors the by-language-and-group merge. Null or empty input returns the tree
            // unchanged, existing models are updated in place by InternalUID, and unknown ones are
            // appended in batch order.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                	list = new NodeBase<SentenceSearchQueryParametersModelValueNode>();
                }
        
                list.HasMoreChildNodes = dcs.HasMoreEntities;
        
                // The same duplicate-key rule applies: two existing nodes with one InternalUID
                // make ToDictionary throw.
                var oldDictionary = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                SentenceSearchQueryParametersModel newORModel;
                foreach (Fenlalio.Translator.Services.Contracts.Core.SentenceSearchQueryParametersDataContract newORDc in dcs.Items)
                {
                    if (!oldDictionary.ContainsKey(newORDc.InternalUID))
                    {
                        newORModel = Transform((SentenceSearchQueryParametersModel)null, newORDc);
                        list.AddChildNode(new SentenceSearchQueryParametersModelValueNode(newORModel));
                        // Keeps repeated InternalUIDs within this batch merged into one node
                        // instead of appending duplicates.
                        oldDictionary.Add(newORDc.InternalUID, newORModel);
                    }
                    else
                    {
                        Transform(oldDictionary[newORDc.InternalUID], newORDc);
                    }
                }
            }
        
            return list;
        }
        #endregion
    }
}
