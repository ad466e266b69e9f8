/*
 * Copies the values of category create data contracts into CategoryRefDataModel instances, either
 * one contract at a time or a whole batch into a tree node collection. For each scalar property it
 * sets Value and then OriginalValue to the same value, so a freshly loaded model starts out with
 * no pending changes. Localized fields are filled per language through SetValueFromCulture. The
 * batch overload indexes the existing child nodes by InternalUID, updates matching models in place
 * through the single-item overload, and appends new nodes for the rest.
 */
using System;
using System.Linq;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.ReferenceData.Services.Contracts.Core;

namespace Fenlalio.ReferenceData.Mvc.Core.Models
{
    public static partial class CoreModelsAdapter
    {
        /// <summary>
        /// When dc is null, the model is returned untouched, even if it is null; otherwise a null
        /// model is replaced by a new one, which is then filled and returned.
        /// </summary>
        public static CategoryRefDataModel Transform(CategoryRefDataModel model, CategoryRefDataCreateDataContract dc)
        {
            if (dc != null)
            {
                if (model == null) { model = new CategoryRefDataModel(); }

                model.InternalUID = dc.InternalUID;
                if (dc.Tags != null && dc.Tags != null)
                {
                    foreach (var dcItem in dc.Tags)
                    {
                        model.Tags.SetValueFromCulture(dcItem.Language, dcItem.Value);
                    }
                }
                model.State.Value = dc.State;
                // OriginalValue is copied from Value after the assignment, so the two stay equal
                // and the property starts out as unchanged.
                model.State.OriginalValue = model.State.Value;
                model.NotSelectableForInterests.Value = dc.NotSelectableForInterests;
                model.NotSelectableForInterests.OriginalValue = model.NotSelectableForInterests.Value;
                model.HasChilds.Value = dc.HasChilds;
                model.HasChilds.OriginalValue = model.HasChilds.Value;
                model.NotSelectableForMainCategory.Value = dc.NotSelectableForMainCategory;
                model.NotSelectableForMainCategory.OriginalValue = model.NotSelectableForMainCategory.Value;
                // VisibleNode and Order are written only when the contract carries a value; a
                // reused model keeps its earlier values and a new model keeps its defaults.
                if (dc.VisibleNode.HasValue)
                {
                    model.VisibleNode.Value = dc.VisibleNode;
                    model.VisibleNode.OriginalValue = model.VisibleNode.Value;
                }
                if (dc.Order.HasValue)
                {
                    model.Order.Value = dc.Order;
                    model.Order.OriginalValue = model.Order.Value;
                }
                if (dc.Description != null && dc.Description != null)
                {
                    foreach (var dcItem in dc.Description)
                    {
                        model.Description.SetValueFromCulture(dcItem.Language, dcItem.Value);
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
                if (dc.HtmlCode != null && dc.HtmlCode != null)
                {
                    foreach (var dcItem in dc.HtmlCode)
                    {
                        model.HtmlCode.SetValueFromCulture(dcItem.Language, dcItem.Value);
                    }
                }
                // The parent-category fields follow the same rule: a null in the contract leaves
                // the model's current value in place.
                if (dc.ParentCategoryCode != null)
                {
                    model.ParentCategoryCode.Value = dc.ParentCategoryCode;
                    model.ParentCategoryCode.OriginalValue = model.ParentCategoryCode.Value;
                }
                if (dc.ParentCategoryVersion != null)
                {
                    model.ParentCategoryVersion.Value = dc.ParentCategoryVersion;
                    model.ParentCategoryVersion.OriginalValue = model.ParentCategoryVersion.Value;
                }
                if (dc.ParentCategoryNorm != null)
                {
                    model.ParentCategoryNorm.Value = dc.ParentCategoryNorm;
                    model.ParentCategoryNorm.OriginalValue = model.ParentCategoryNorm.Value;
                }
                if (dc.ParentCategoryDefaultCategoryCode != null)
                {
                    model.ParentCategoryDefaultCategoryCode.Value = dc.ParentCategoryDefaultCategoryCode;
                    model.ParentCategoryDefaultCategoryCode.OriginalValue = model.ParentCategoryDefaultCategoryCode.Value;
                }
                model.DefaultLanguage.Value = dc.DefaultLanguage;
                model.DefaultLanguage.OriginalValue = model.DefaultLanguage.Value;
            }
            return model;
        }
        /// <summary>
        /// For a null or empty batch, the list is returned as given, possibly null, and
        /// HasMoreChildNodes is left unchanged.
        /// </summary>
        public static NodeBase<CategoryRefDataModelValueNode> Transform(NodeBase<CategoryRefDataModelValueNode> list, CommonLibrary.SOA.CustomListDataContract<CategoryRefDataCreateDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null) { list = new NodeBase<CategoryRefDataModelValueNode>(); }
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // ToDictionary throws if two existing child nodes share an InternalUID.
                var dic = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                foreach (var dc in dcs.Items)
                {
                    if (!dic.ContainsKey(dc.InternalUID))
                    {
                        // The cast selects the single-item overload, and the null model makes that
                        // overload create a new instance.
                        var dcModel = Transform((CategoryRefDataModel)null, dc);
                        list.AddChildNode(new CategoryRefDataModelValueNode(dcModel));
                        // Registering the new model means a later item with the same InternalUID
                        // updates it. For a batch A, B, A, this gives two nodes, and the second
                        // A's values overwrite the first's.
                        dic.Add(dc.InternalUID, dcModel);
                    }
                    else
                    {
                        // The model in the dictionary is the same object the node holds, so
                        // updating it in place changes the node without replacing it.
                        Transform(dic[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }
    }
}
