/*
 * Maps reference data between service contracts and MVC tree models, in two directions. Time-zone
 * update contracts are read into TimeZoneRefDataModel objects, either singly or as a list merged
 * into a NodeBase tree keyed by InternalUID. Category models go the other way: each
 * CategoryRefDataModel becomes a CategoryRefDataDataContract, and a node list becomes a
 * CustomListDataContract. The list overloads call the single-item overloads for each entry, so any
 * change to field mapping belongs in the single-item methods.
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
        /// Преобразува данни от комуникационен модел в модел
        /// </summary>
        public static TimeZoneRefDataModel Transform(TimeZoneRefDataModel model, TimeZoneRefDataUpdateDataContract dc )
        {
            // A null contract returns the given model unchanged, even when that model is null; a
            // null model is created only when there is data to load.
            if (dc != null)
            {
                if (model == null) model = new TimeZoneRefDataModel();
                // Each scalar field below gets OriginalValue set to the freshly assigned Value, so
                // value and original match once loading is done.
                model.InternalUID = dc.InternalUID;
                // Order, Subdivisions, Version and Norm are copied only when non-null, so a null
                // in the contract keeps the model's existing value.
                if (dc.Order != null)
                {
                    model.Order.Value = dc.Order;
                    model.Order.OriginalValue = model.Order.Value;
                }
                if (dc.Subdivisions != null)
                {
                    model.Subdivisions.Value = dc.Subdivisions;
                    model.Subdivisions.OriginalValue = model.Subdivisions.Value;
                }
                if (dc.Description != null && dc.Description != null)
                {
                    // Localized values are set one culture at a time; cultures that are not listed
                    // in the contract are not touched here.
                    foreach (var description in dc.Description)
                    {
                        model.Description.SetValueFromCulture(description.Language, description.Value);
                    }
                }
                // Unlike the guarded fields, Code, IsActive and DefaultLanguage are always
                // overwritten, even with null.
                model.Code.Value = dc.Code;
                model.Code.OriginalValue = model.Code.Value;
                model.IsActive.Value = dc.IsActive;
                model.IsActive.OriginalValue = model.IsActive.Value;
                if (dc.HtmlCode != null && dc.HtmlCode != null)
                {
                    foreach (var htmlCode in dc.HtmlCode)
                    {
                        model.HtmlCode.SetValueFromCulture(htmlCode.Language, htmlCode.Value);
                    }
                }
                if (dc.Version != null)
                {
                    model.Version.Value = dc.Version;
                    model.Version.OriginalValue = model.Version.Value;
                }
                if (dc.Norm != null)
                {
                    model.Norm.Value = dc.Norm;
                    model.Norm.OriginalValue = model.Norm.Value;
                }
                if (dc.Resources != null)
                {
                    foreach (var resources in dc.Resources)
                    {
                        model.Resources.SetValueFromCulture(resources.Language, resources.Value);
                    }
                } 
                model.DefaultLanguage.Value = dc.DefaultLanguage;
                model.DefaultLanguage.OriginalValue = model.DefaultLanguage.Value;
            }

            return model;
        }

        /// <summary>
        /// Преобразува данни от комуникационен модел в модел
        /// </summary>
        public static NodeBase<TimeZoneRefDataModelValueNode> Transform(NodeBase<TimeZoneRefDataModelValueNode> list, CustomListDataContract<TimeZoneRefDataUpdateDataContract> dcs)
        {
            // A null or empty contract list returns the given list as is, which may be null; a new
            // node list is created only when there are items.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null) list = new NodeBase<TimeZoneRefDataModelValueNode>();
                // The contract's flag for more entities is copied onto the node list.
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // Indexes models already in the tree by InternalUID; Enumerable.ToDictionary
                // throws if two existing nodes share an InternalUID.
                var modelsDict = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (var dc in dcs.Items)
                {
                    // New UIDs are added to the dictionary right after their node is created, so a
                    // later duplicate in the same batch updates that model. For example, two
                    // contracts with UID X give one node, loaded first from the first contract and
                    // then overwritten from the second.
                    if (!modelsDict.ContainsKey(dc.InternalUID))
                    {
                        var model = Transform(null, dc);
                        list.AddChildNode(new TimeZoneRefDataModelValueNode(model));
                        modelsDict.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        // Existing models are updated in place, so the node keeps its position in
                        // the tree.
                        Transform(modelsDict[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }
        /// <summary>
        /// Преобразува данни от модел в комуникационен модел
        /// </summary>
        public static CategoryRefDataDataContract Transform(CategoryRefDataModel model)
        {
            // Returns null for a null model; otherwise a new contract is filled only from fields
            // that exist and report HasValue.
            CategoryRefDataDataContract dc = null;

            if (model != null)
            {
                dc = new CategoryRefDataDataContract();

                if (model != null)
                    dc.InternalUID = model.InternalUID;

                if (model.Tags != null && model.Tags.HasValue)
                {
                    dc.Tags = new MultiLanguageDataContractValueCollection<string>();
                    // The explicit LocalizedStringValueNode type in this foreach casts each item
                    // at run time, unlike the var loops for Description and HtmlCode.
                    foreach (LocalizedStringValueNode item in model.Tags.GetAllValues())
                    {
                        dc.Tags.Add(new MultiLanguageDataContractValue<string> { Language = item.Language, Value = item.Value });
                    }
                }
                if (model.State != null && model.State.HasValue)
                {
                    // State, NotSelectableForInterests, HasChilds, NotSelectableForMainCategory
                    // and IsActive are read through Value.Value, one level deeper than fields such
                    // as Order or Code, whose Value is assigned directly.
                    dc.State = model.State.Value.Value;
                }
                if (model.NotSelectableForInterests != null && model.NotSelectableForInterests.HasValue)
                {
                    dc.NotSelectableForInterests = model.NotSelectableForInterests.Value.Value;
                }
                if (model.HasChilds != null && model.HasChilds.HasValue)
                {
                    dc.HasChilds = model.HasChilds.Value.Value;
                }
                if (model.NotSelectableForMainCategory != null && model.NotSelectableForMainCategory.HasValue)
                {
                    dc.NotSelectableForMainCategory = model.NotSelectableForMainCategory.Value.Value;
                }
                if (model.VisibleNode != null && model.VisibleNode.HasValue)
                {
                    dc.VisibleNode = model.VisibleNode.Value;
                }
                if (model.Order != null && model.Order.HasValue)
                {
                    dc.Order = model.Order.Value;
                }
                if (model.Description != null && model.Description.HasValue)
                {
                    // Each localized collection is built only when the model field has a value, so
                    // an empty model field leaves the contract property unset rather than an empty
                    // collection.
                    dc.Description = new MultiLanguageDataContractValueCollection<string>();
                    foreach (var item in model.Description.GetAllValues())
                    {
                        dc.Description.Add(new MultiLanguageDataContractValue<string> { Language = item.Language, Value = item.Value });
                    }
                }
                if (model.Code != null && model.Code.HasValue)
                {
                    dc.Code = model.Code.Value;
                }
                if (model.Version != null && model.Version.HasValue)
                {
                    dc.Version = model.Version.Value;
                }
                if (model.Norm != null && model.Norm.HasValue)
                {
                    dc.Norm = model.Norm.Value;
                }
                if (model.IsActive != null && model.IsActive.HasValue)
                {
                    dc.IsActive = model.IsActive.Value.Value;
                }
                if (model.HtmlCode != null && model.HtmlCode.HasValue)
                {
                    dc.HtmlCode = new MultiLanguageDataContractValueCollection<string>();
                    foreach (var item in model.HtmlCode.GetAllValues())
                    {
                        dc.HtmlCode.Add(new MultiLanguageDataContractValue<string> { Language = item.Language, Value = item.Value });
                    }
                }
                if (model.ParentCategoryCode != null && model.ParentCategoryCode.HasValue)
                {
                    dc.ParentCategoryCode = model.ParentCategoryCode.Value;
                }
                if (model.ParentCategoryVersion != null && model.ParentCategoryVersion.HasValue)
                {
                    dc.ParentCategoryVersion = model.ParentCategoryVersion.Value;
                }
                if (model.ParentCategoryNorm != null && model.ParentCategoryNorm.HasValue)
                {
                    dc.ParentCategoryNorm = model.ParentCategoryNorm.Value;
                }
                if (model.ParentCategoryDefaultCategoryCode != null && model.ParentCategoryDefaultCategoryCode.HasValue)
                {
                    dc.ParentCategoryDefaultCategoryCode = model.ParentCategoryDefaultCategoryCode.Value;
                }
                if (model.DefaultLanguage != null && model.DefaultLanguage.HasValue)
                {
                    dc.DefaultLanguage = model.DefaultLanguage.Value;
                }

                // ModelHelper.FillAuditData is given both the contract and the model as the last
                // step, after every field above is set.
                ModelHelper.FillAuditData(dc, model);
            }

            return dc;
        }


        /// <summary>
        /// Преобразува данни от модел в комуникационен модел
        /// </summary>
        public static CustomListDataContract<CategoryRefDataDataContract> Transform(NodeBase<CategoryRefDataModelValueNode> models)
        {
            CustomListDataContract<CategoryRefDataDataContract> dcs = null;

            // A null model list or one without child nodes gives null rather than an empty
            // contract list.
            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<CategoryRefDataDataContract>();
                dcs.Items = new CustomList<CategoryRefDataDataContract>();
                // Items keep the order of the child nodes, and each one goes through the
                // single-model overload, which puts a null into the list when a node's Value is
                // null.
                foreach (CategoryRefDataModelValueNode node in models.ChildNodes)
                {
                    dcs.Items.Add(Transform(node.Value));
                }
			}

            return dcs;
        }
    }
}
