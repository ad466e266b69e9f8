/*
 * Maps the read, create and update service data contracts for language reference data onto
 * LanguageRefDataModel, and merges lists of those contracts into a NodeBase tree of model nodes.
 * Each scalar field gets its Value and then an OriginalValue copied from it, so the two match once
 * loading ends. The list overloads index the tree's existing children by InternalUID and pass each
 * incoming contract to the matching single-item overload, either building a new model or refilling
 * the existing one in place. Only the read-contract overload also fills audit data, through
 * ModelAdapterHelper.FillModelAudit.
 */
using System;
using System.Linq;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.ReferenceData.Services.Contracts.Core;

namespace Fenlalio.ReferenceData.Mvc.Core.Models
{
    public static partial class CoreModelsAdapter
    {
        #region LanguageRefData

        // Transform LanguageRefDataDataContract -> LanguageRefDataModel
        public static LanguageRefDataModel Transform(LanguageRefDataModel model, LanguageRefDataDataContract dc)
        {
            // A null contract returns the model argument untouched, so a null model in gives null
            // out and no instance is created.
            if (dc != null)
            {
                if (model == null)
                    model = new LanguageRefDataModel();
  
                // InternalUID is the key the list overloads use to tell whether a child node
                // already exists for an incoming item.
                model.InternalUID = dc.InternalUID;
 
                model.Code639_2_T.Value = dc.Code639_2_T;
                // OriginalValue is read back from Value just assigned, so after loading both hold
                // the contract's value.
                model.Code639_2_T.OriginalValue = model.Code639_2_T.Value;
 
                model.Code639_2_B3.Value = dc.Code639_2_B3;
                model.Code639_2_B3.OriginalValue = model.Code639_2_B3.Value;
 
                // A null family in the contract leaves the model's current LanguageFamily and its
                // OriginalValue as they were, unlike the unguarded fields that are overwritten
                // even with null.
                if(dc.LanguageFamily != null)
                {
                    model.LanguageFamily.Value = dc.LanguageFamily;
                    model.LanguageFamily.OriginalValue = model.LanguageFamily.Value;
                }
 
                if(dc.Description != null && dc.Description != null)
                {
                    // Each entry is set for its own language in turn; languages missing from the
                    // contract are not touched by this loop, so an existing model keeps their
                    // earlier text.
                    foreach(var item in dc.Description)
                    {
                        model.Description.SetValueFromCulture(item.Language, item.Value);
                    }
                }
 
                model.Code.Value = dc.Code;
                model.Code.OriginalValue = model.Code.Value;
 
                model.Version.Value = dc.Version;
                model.Version.OriginalValue = model.Version.Value;
 
                model.Norm.Value = dc.Norm;
                model.Norm.OriginalValue = model.Norm.Value;
 
                model.IsActive.Value = dc.IsActive;
                model.IsActive.OriginalValue = model.IsActive.Value;
 
                if(dc.HtmlCode != null && dc.HtmlCode != null)
                {
                    foreach(var item in dc.HtmlCode)
                    {
                        model.HtmlCode.SetValueFromCulture(item.Language, item.Value);
                    }
                }
 
                model.DefaultLanguage.Value = dc.DefaultLanguage;
                model.DefaultLanguage.OriginalValue = model.DefaultLanguage.Value;
 
                // Audit fields are filled here only; the create and update overloads below skip
                // this step.
                ModelAdapterHelper.FillModelAudit(model, dc);
                
            }

            return model;
        }

        public static NodeBase<LanguageRefDataModelValueNode> Transform(NodeBase<LanguageRefDataModelValueNode> list, CustomListDataContract<LanguageRefDataDataContract> dcs)
        {
            // A null or empty contract list returns the tree argument as is, which may be null,
            // and HasMoreChildNodes keeps its old value.
            if(dcs != null && dcs.Count > 0)
            {
                if(list == null)
                    list = new NodeBase<LanguageRefDataModelValueNode>();

                // Copied from the contract list on every non-empty call, so the last page merged
                // decides whether more child nodes are reported.
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // ToDictionary throws if two existing children share an InternalUID, so the tree
                // must hold at most one node per key before merging.
                var resMap = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (var item in dcs.Items)
                {
                    // New keys get a fresh model wrapped in a node; adding it to resMap as well
                    // means a repeat of the same key later in this batch updates that node instead
                    // of adding a second one.
                    if (!resMap.ContainsKey(item.InternalUID))
                    {
                        var newItem = Transform(null, item);
                        list.AddChildNode(new LanguageRefDataModelValueNode(newItem));
                        resMap.Add(item.InternalUID, newItem);
                        continue;
                    }

                    // Existing keys are refilled in place, so the node already in the tree shows
                    // the new values without being replaced. Example: tree holds A, batch is A, B,
                    // B; A is updated, one node for B is added, and the second B overwrites that
                    // node's fields.
                    Transform(resMap[item.InternalUID], item);

                }
            }

            return list;
        }
 
        // Transform LanguageRefDataCreateDataContract -> LanguageRefDataModel
        public static LanguageRefDataModel Transform(LanguageRefDataModel model, LanguageRefDataCreateDataContract dc)
        {
            // Same null handling as the read overload: no contract means the model argument comes
            // back unchanged.
            if (dc != null)
            {
                if (model == null)
                    model = new LanguageRefDataModel();
  
                model.InternalUID = dc.InternalUID;
 
                model.Code639_2_T.Value = dc.Code639_2_T;
                model.Code639_2_T.OriginalValue = model.Code639_2_T.Value;
 
                model.Code639_2_B3.Value = dc.Code639_2_B3;
                model.Code639_2_B3.OriginalValue = model.Code639_2_B3.Value;
 
                if(dc.LanguageFamily != null)
                {
                    model.LanguageFamily.Value = dc.LanguageFamily;
                    model.LanguageFamily.OriginalValue = model.LanguageFamily.Value;
                }
 
                // As with the read contract, only the languages present here are written into the
                // model's Description.
                if(dc.Description != null && dc.Description != null)
                {
                    foreach(var item in dc.Description)
                    {
                        model.Description.SetValueFromCulture(item.Language, item.Value);
                    }
                }
 
                model.Code.Value = dc.Code;
                model.Code.OriginalValue = model.Code.Value;
 
                model.Version.Value = dc.Version;
                model.Version.OriginalValue = model.Version.Value;
 
                model.Norm.Value = dc.Norm;
                model.Norm.OriginalValue = model.Norm.Value;
 
                model.IsActive.Value = dc.IsActive;
                model.IsActive.OriginalValue = model.IsActive.Value;
 
                if(dc.HtmlCode != null && dc.HtmlCode != null)
                {
                    foreach(var item in dc.HtmlCode)
                    {
                        model.HtmlCode.SetValueFromCulture(item.Language, item.Value);
                    }
                }
 
                // This overload ends without filling audit data, so any audit values on a reused
                // model stay as they were.
                model.DefaultLanguage.Value = dc.DefaultLanguage;
                model.DefaultLanguage.OriginalValue = model.DefaultLanguage.Value;
 
            }

            return model;
        }

        public static NodeBase<LanguageRefDataModelValueNode> Transform(NodeBase<LanguageRefDataModelValueNode> list, CustomListDataContract<LanguageRefDataCreateDataContract> dcs)
        {
            // Merges create contracts with the same rules as the read-contract list overload: skip
            // on null or empty, index by InternalUID, add or refill.
            if(dcs != null && dcs.Count > 0)
            {
                if(list == null)
                    list = new NodeBase<LanguageRefDataModelValueNode>();

                list.HasMoreChildNodes = dcs.HasMoreEntities;
                var resMap = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (var item in dcs.Items)
                {
                    if (!resMap.ContainsKey(item.InternalUID))
                    {
                        var newItem = Transform(null, item);
                        list.AddChildNode(new LanguageRefDataModelValueNode(newItem));
                        resMap.Add(item.InternalUID, newItem);
                        continue;
                    }

                    // Calls the create-contract overload, so refilled nodes get no audit data
                    // either.
                    Transform(resMap[item.InternalUID], item);

                }
            }

            return list;
        }
 
        // Transform LanguageRefDataUpdateDataContract -> LanguageRefDataModel
        public static LanguageRefDataModel Transform(LanguageRefDataModel model, LanguageRefDataUpdateDataContract dc)
        {
            // Update contracts follow the create mapping field for field, including the null guard
            // on LanguageFamily and no audit step.
            if (dc != null)
            {
                if (model == null)
                    model = new LanguageRefDataModel();
  
                model.InternalUID = dc.InternalUID;
 
                model.Code639_2_T.Value = dc.Code639_2_T;
                model.Code639_2_T.OriginalValue = model.Code639_2_T.Value;
 
                model.Code639_2_B3.Value = dc.Code639_2_B3;
                model.Code639_2_B3.OriginalValue = model.Code639_2_B3.Value;
 
                if(dc.LanguageFamily != null)
                {
                    model.LanguageFamily.Value = dc.LanguageFamily;
                    model.LanguageFamily.OriginalValue = model.LanguageFamily.Value;
                }
 
                if(dc.Description != null && dc.Description != null)
                {
                    foreach(var item in dc.Description)
                    {
                        model.Description.SetValueFromCulture(item.Language, item.Value);
                    }
                }
 
                model.Code.Value = dc.Code;
                model.Code.OriginalValue = model.Code.Value;
 
                model.Version.Value = dc.Version;
                model.Version.OriginalValue = model.Version.Value;
 
                model.Norm.Value = dc.Norm;
                model.Norm.OriginalValue = model.Norm.Value;
 
                model.IsActive.Value = dc.IsActive;
                model.IsActive.OriginalValue = model.IsActive.Value;
 
                // HtmlCode entries are applied per language like Description; languages absent
                // from the contract keep their earlier values on a reused model.
                if(dc.HtmlCode != null && dc.HtmlCode != null)
                {
                    foreach(var item in dc.HtmlCode)
                    {
                        model.HtmlCode.SetValueFromCulture(item.Language, item.Value);
                    }
                }
 
                model.DefaultLanguage.Value = dc.DefaultLanguage;
                model.DefaultLanguage.OriginalValue = model.DefaultLanguage.Value;
 
            }

            return model;
        }

        public static NodeBase<LanguageRefDataModelValueNode> Transform(NodeBase<LanguageRefDataModelValueNode> list, CustomListDataContract<LanguageRefDataUpdateDataContract> dcs)
        {
            // Update contracts are merged into the tree by InternalUID exactly as in the other two
            // list overloads.
            if(dcs != null && dcs.Count > 0)
            {
                if(list == null)
                    list = new NodeBase<LanguageRefDataModelValueNode>();

                list.HasMoreChildNodes = dcs.HasMoreEntities;
                var resMap = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (var item in dcs.Items)
                {
                    if (!resMap.ContainsKey(item.InternalUID))
                    {
                        var newItem = Transform(null, item);
                        list.AddChildNode(new LanguageRefDataModelValueNode(newItem));
                        resMap.Add(item.InternalUID, newItem);
                        continue;
                    }

                    // The existing model for this key is overwritten from the update contract; the
                    // node itself stays in the same place in the tree.
                    Transform(resMap[item.InternalUID], item);

                }
            }

            // The returned tree is the same instance passed in unless a new one was created
            // because the argument was null and the contract list was non-empty.
            return list;
        }
 

        #endregion // LanguageRefData
    }
}
