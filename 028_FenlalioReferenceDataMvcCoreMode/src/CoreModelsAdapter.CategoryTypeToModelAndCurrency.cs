/*
 * Converts between service data contracts and MVC view models for category types and currencies.
 * Update and create contracts are copied into CategoryTypeRefDataModel objects: each multilingual
 * field is filled one language at a time, and each scalar field has its Value copied into
 * OriginalValue. The list overloads merge a page of contracts into an existing tree node, keyed by
 * InternalUID. They add new children and update existing models in place. In the other direction,
 * a currency model, or every child of a node of currency models, becomes a contract that carries
 * only the fields that have a value, plus audit data.
 */
using System;
using System.Linq;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.ReferenceData.Services.Contracts.Core;

namespace Fenlalio.ReferenceData.Mvc.Core.Models
{
    public static partial class CoreModelsAdapter
    {
        /// <summary>
        /// Copies an update contract into a model, creating a new model when none is passed. With a
        /// null dc the input model is returned untouched, so the result can be null. Multilingual
        /// fields are filled through SetValueFromCulture, one call per language entry in dc.
        /// Nothing here removes a language that the model already holds but dc lacks.
        /// </summary>
        public static CategoryTypeRefDataModel Transform(CategoryTypeRefDataModel model, CategoryTypeRefDataUpdateDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new CategoryTypeRefDataModel();
                }
                model.InternalUID = dc.InternalUID;
                // A null collection skips the field entirely, leaving whatever the model already
                // held for it.
                if (dc.Name != null)
                {
                    foreach (var vNode in dc.Name)
                    {
                        model.Name.SetValueFromCulture(vNode.Language, vNode.Value);
                    }
                }
                if (dc.Scope != null)
                {
                    foreach (var vNode in dc.Scope)
                    {
                        model.Scope.SetValueFromCulture(vNode.Language, vNode.Value);
                    }
                }
                if (dc.Description != null && dc.Description != null)
                {
                    foreach (var vNode in dc.Description)
                    {
                        model.Description.SetValueFromCulture(vNode.Language, vNode.Value);
                    }
                }
                model.Code.Value = dc.Code;
                // Copying the just-assigned value into OriginalValue records the loaded value as
                // this field's baseline. The fresh data therefore starts out equal to its
                // original.
                model.Code.OriginalValue = model.Code.Value;
                model.IsActive.Value = dc.IsActive;
                model.IsActive.OriginalValue = model.IsActive.Value;
                if (dc.HtmlCode != null && dc.HtmlCode != null)
                {
                    foreach (var vNode in dc.HtmlCode)
                    {
                        model.HtmlCode.SetValueFromCulture(vNode.Language, vNode.Value);
                    }
                }
                model.DefaultLanguage.Value = dc.DefaultLanguage;
                model.DefaultLanguage.OriginalValue = model.DefaultLanguage.Value;
            }
            return model;
        }
        /// <summary>
        /// Merges a page of update contracts into a tree node. When dcs is null or empty, list is
        /// returned as given, possibly null, and HasMoreChildNodes is left alone. Example: the node
        /// holds children A and B and dcs holds B and C. B's model is updated in place, C is added
        /// as a new child, and A stays as it was.
        /// </summary>
        public static NodeBase<CategoryTypeRefDataModelValueNode> Transform(NodeBase<CategoryTypeRefDataModelValueNode> list, CustomListDataContract<CategoryTypeRefDataUpdateDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<CategoryTypeRefDataModelValueNode>();
                }
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // Indexes the existing children by InternalUID so each incoming contract can be
                // matched directly. ToDictionary throws if two existing children share a UID.
                var dict = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (var dc in dcs.Items)
                {
                    if (!dict.ContainsKey(dc.InternalUID))
                    {
                        var model = Transform(null, dc);
                        list.AddChildNode(new CategoryTypeRefDataModelValueNode(model));
                        // Registering the new model means a later contract in the same batch with
                        // the same UID updates this model instead of adding a second child.
                        dict.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        // The result is discarded because the model passed in is non-null and is
                        // filled in place, so the child node already sees the changes.
                        Transform(dict[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }
        /// <summary>
        /// Same field mapping as the update overload above, applied to the create contract type.
        /// </summary>
        public static CategoryTypeRefDataModel Transform(CategoryTypeRefDataModel model, CategoryTypeRefDataCreateDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new CategoryTypeRefDataModel();
                }
                model.InternalUID = dc.InternalUID;
                if (dc.Name != null)
                {
                    foreach (var vNode in dc.Name)
                    {
                        model.Name.SetValueFromCulture(vNode.Language, vNode.Value);
                    }
                }
                if (dc.Scope != null)
                {
                    foreach (var vNode in dc.Scope)
                    {
                        model.Scope.SetValueFromCulture(vNode.Language, vNode.Value);
                    }
                }
                if (dc.Description != null && dc.Description != null)
                {
                    foreach (var vNode in dc.Description)
                    {
                        model.Description.SetValueFromCulture(vNode.Language, vNode.Value);
                    }
                }
                model.Code.Value = dc.Code;
                model.Code.OriginalValue = model.Code.Value;
                model.IsActive.Value = dc.IsActive;
                model.IsActive.OriginalValue = model.IsActive.Value;
                if (dc.HtmlCode != null && dc.HtmlCode != null)
                {
                    foreach (var vNode in dc.HtmlCode)
                    {
                        model.HtmlCode.SetValueFromCulture(vNode.Language, vNode.Value);
                    }
                }
                model.DefaultLanguage.Value = dc.DefaultLanguage;
                model.DefaultLanguage.OriginalValue = model.DefaultLanguage.Value;
            }
            return model;
        }
        /// <summary>
        /// Same merge as the update-list overload: match by InternalUID, add unknown UIDs as new
        /// children and update known ones in place.
        /// </summary>
        public static NodeBase<CategoryTypeRefDataModelValueNode> Transform(NodeBase<CategoryTypeRefDataModelValueNode> list, CustomListDataContract<CategoryTypeRefDataCreateDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<CategoryTypeRefDataModelValueNode>();
                }
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                var dict = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (var dc in dcs.Items)
                {
                    if (!dict.ContainsKey(dc.InternalUID))
                    {
                        var model = Transform(null, dc);
                        list.AddChildNode(new CategoryTypeRefDataModelValueNode(model));
                        dict.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        Transform(dict[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }
        /// <summary>
        /// Builds a new contract from a currency model; a null model yields null. Each field is
        /// copied only when its wrapper is non-null and reports HasValue. Unset fields therefore
        /// keep the contract's defaults instead of being overwritten.
        /// </summary>
        public static CurrencyRefDataDataContract Transform(CurrencyRefDataModel model)
        {
            CurrencyRefDataDataContract dc = null;
            if (model != null)
            {
                dc = new CurrencyRefDataDataContract();
                if (model != null)
                {
                    dc.InternalUID = model.InternalUID;
                }
                if (model.NumericCode != null && model.NumericCode.HasValue)
                {
                    dc.NumericCode = model.NumericCode.Value;
                }
                if (model.NumberOfDecimalDigits != null && model.NumberOfDecimalDigits.HasValue)
                {
                    dc.NumberOfDecimalDigits = model.NumberOfDecimalDigits.Value;
                }
                if (model.IsRepeated != null && model.IsRepeated.HasValue)
                {
                    dc.IsRepeated = model.IsRepeated.Value;
                }
                if (model.Description != null && model.Description.HasValue)
                {
                    // Flattens the multilingual value into language/value pairs, one per entry
                    // returned by GetAllValues.
                    dc.Description = new MultiLanguageDataContractValueCollection<string>();
                    foreach (var node in model.Description.GetAllValues())
                    {
                        dc.Description.Add(new MultiLanguageDataContractValue<string>()
                        {
                            Language = node.Language,
                            Value = node.Value
                        });

                    }
                }
                if (model.Code != null && model.Code.HasValue)
                {
                    dc.Code = model.Code.Value;
                }
                if (model.IsActive != null && model.IsActive.HasValue)
                {
                    // IsActive wraps a nullable bool, so it is unwrapped twice to get the plain
                    // value the contract stores.
                    dc.IsActive = model.IsActive.Value.Value;
                }
                if (model.HtmlCode != null && model.HtmlCode.HasValue)
                {
                    dc.HtmlCode = new MultiLanguageDataContractValueCollection<string>();
                    foreach (var node in model.HtmlCode.GetAllValues())
                    {
                        dc.HtmlCode.Add(new MultiLanguageDataContractValue<string>()
                        {
                            Language = node.Language,
                            Value = node.Value
                        });

                    }
                }
                if (model.Version != null && model.Version.HasValue)
                {
                    dc.Version = model.Version.Value;
                }
                if (model.Norm != null && model.Norm.HasValue)
                {
                    dc.Norm = model.Norm.Value;
                }
                if (model.Resources != null && model.Resources.HasValue)
                {
                    // Resources is flattened the same way as Description and HtmlCode; the
                    // collection is created only when the model has a value, otherwise the
                    // contract keeps its default.
                    dc.Resources = new MultiLanguageDataContractValueCollection<string>();
                    foreach (var node in model.Resources.GetAllValues())
                    {
                        dc.Resources.Add(new MultiLanguageDataContractValue<string>()
                        {
                            Language = node.Language,
                            Value = node.Value
                        });

                    }
                }
                if (model.DefaultLanguage != null && model.DefaultLanguage.HasValue)
                {
                    dc.DefaultLanguage = model.DefaultLanguage.Value;
                }
                // Audit data is copied from the model onto the contract through ModelHelper after
                // all the field mapping.
                ModelHelper.FillAuditData(dc, model);
            }
            return dc;
        }
        /// <summary>
        /// Converts each child node's model to a contract, keeping the children's order. A null
        /// node or one without children yields null rather than an empty list, so callers must
        /// check for null.
        /// </summary>
        public static CustomListDataContract<CurrencyRefDataDataContract> Transform(NodeBase<CurrencyRefDataModelValueNode> models)
        {
            CustomListDataContract<CurrencyRefDataDataContract> dcs = null;
            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<CurrencyRefDataDataContract>();
                dcs.Items = new CustomList<CurrencyRefDataDataContract>();
                foreach (var node in models.ChildNodes)
                {
                    // Each child's model goes through the single-model overload above, so a child
                    // whose Value is null adds a null entry to Items.
                    dcs.Items.Add(Transform(node.Value));
                }
            }
            return dcs;
        }
    }
}
