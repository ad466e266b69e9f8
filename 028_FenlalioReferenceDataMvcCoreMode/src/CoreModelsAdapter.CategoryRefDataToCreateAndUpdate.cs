/*
 * Turns MVC tree-model category reference data into service data contracts for create and update
 * calls. Each single-model transform copies a field only when its value node is non-null and
 * reports HasValue, so unset fields keep the contract's defaults. Multi-language fields are
 * rebuilt as collections of language and value pairs. The list overloads walk a tree node's direct
 * children and pass each child's model through the single-model transform. Null input, or a node
 * without children, gives null rather than an empty contract or list.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.ReferenceData.Services.Contracts.Core;
using Fenlalio.ReferenceData.Mvc.Core.Models;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace Fenlalio.ReferenceData.Mvc.Core.Models
{
    public static partial class CoreModelsAdapter
    {
        /// <summary>
        /// Returns null for a null model. Otherwise it builds a new contract and fills it field by
        /// field. For example, a model whose only filled node is Code yields a contract with
        /// InternalUID and Code set, and every other member left at the contract's default.
        /// </summary>
        public static CategoryRefDataCreateDataContract TransformToCreate(CategoryRefDataModel model)
        {
            CategoryRefDataCreateDataContract output = null;
            if(model != null)
            {
                output = new CategoryRefDataCreateDataContract();
                if (model != null)
                {
                    // InternalUID is copied without any HasValue test, so it is carried over even
                    // when it was never set on the model.
                    output.InternalUID = model.InternalUID;
                }
                // The Tags collection is created only when the node has a value. Then one entry is
                // added per LocalizedStringValueNode that GetAllValues returns, keeping each
                // Language with its Value in enumeration order. Otherwise Tags is left unassigned.
                if (model.Tags != null && model.Tags.HasValue)
                {
                    output.Tags = new MultiLanguageDataContractValueCollection<string>();
                    foreach(LocalizedStringValueNode item in model.Tags.GetAllValues())
                    {
                        output.Tags.Add(new MultiLanguageDataContractValue<string>{ Language = item.Language, Value = item.Value});
                    }
                }

                if (model.State != null && model.State.HasValue)
                {
                   // State is read through Value.Value, one level deeper than Code or Order.
                   // NotSelectableForInterests, HasChilds, NotSelectableForMainCategory and
                   // IsActive follow the same two-level read.
                   output.State = model.State.Value.Value;
                }
                if (model.NotSelectableForInterests != null && model.NotSelectableForInterests.HasValue)
                {
                   output.NotSelectableForInterests = model.NotSelectableForInterests.Value.Value;
                }
                if (model.HasChilds != null && model.HasChilds.HasValue)
                {
                   output.HasChilds = model.HasChilds.Value.Value;
                }
                if (model.NotSelectableForMainCategory != null && model.NotSelectableForMainCategory.HasValue)
                {
                   output.NotSelectableForMainCategory = model.NotSelectableForMainCategory.Value.Value;
                }
                if (model.VisibleNode != null && model.VisibleNode.HasValue)
                {
                   // VisibleNode and Order are read through a single Value, like the string-style
                   // fields below.
                   output.VisibleNode = model.VisibleNode.Value;
                }
                if (model.Order != null && model.Order.HasValue)
                {
                   output.Order = model.Order.Value;
                }
                if (model.Description != null && model.Description.HasValue)
                {
                    // Description uses the same per-language rebuild as Tags. Each localized entry
                    // becomes one contract entry.
                    output.Description = new MultiLanguageDataContractValueCollection<string>();
                    foreach(LocalizedStringValueNode item in model.Description.GetAllValues())
                    {
                        output.Description.Add(new MultiLanguageDataContractValue<string>{ Language = item.Language, Value = item.Value});
                    }
                }
                if (model.Code != null && model.Code.HasValue)
                {
                   // Code, Version and Norm are copied independently of each other. A model may
                   // supply any subset of them.
                   output.Code = model.Code.Value;
                }
                if (model.Version != null && model.Version.HasValue)
                {
                   output.Version = model.Version.Value;
                }
                if (model.Norm != null && model.Norm.HasValue)
                {
                   output.Norm = model.Norm.Value;
                }
                if (model.IsActive != null && model.IsActive.HasValue)
                {
                   output.IsActive = model.IsActive.Value.Value;
                }
                if (model.HtmlCode != null && model.HtmlCode.HasValue)
                {
                    // HtmlCode gets the same per-language rebuild as Tags and Description.
                    output.HtmlCode = new MultiLanguageDataContractValueCollection<string>();
                    foreach(LocalizedStringValueNode item in model.HtmlCode.GetAllValues())
                    {
                        output.HtmlCode.Add(new MultiLanguageDataContractValue<string>{ Language = item.Language, Value = item.Value});
                    }
                }
                if (model.ParentCategoryCode != null && model.ParentCategoryCode.HasValue)
                {
                   // The four parent-category fields are each copied on their own HasValue test.
                   // Nothing checks that they describe the same parent.
                   output.ParentCategoryCode = model.ParentCategoryCode.Value;
                }
                if (model.ParentCategoryVersion != null && model.ParentCategoryVersion.HasValue)
                {
                   output.ParentCategoryVersion = model.ParentCategoryVersion.Value;
                }
                if (model.ParentCategoryNorm != null && model.ParentCategoryNorm.HasValue)
                {
                   output.ParentCategoryNorm = model.ParentCategoryNorm.Value;
                }
                if (model.ParentCategoryDefaultCategoryCode != null && model.ParentCategoryDefaultCategoryCode.HasValue)
                {
                   output.ParentCategoryDefaultCategoryCode = model.ParentCategoryDefaultCategoryCode.Value;
                }
                if (model.DefaultLanguage != null && model.DefaultLanguage.HasValue)
                {
                   // DefaultLanguage is a single value, separate from the per-language entries in
                   // Tags, Description and HtmlCode.
                   output.DefaultLanguage = model.DefaultLanguage.Value;
                }
            }
            // Null only when the model was null. Otherwise this is the populated contract, which
            // may hold nothing but InternalUID.
            return output;
        }

        /// <summary>
        /// Returns null when models is null or HasChildNodes is false, not an empty list. Only
        /// direct children are visited: a child's own child nodes are not descended into. A child
        /// whose Value is null adds a null item, because the single-model transform returns null
        /// for it.
        /// </summary>
        public static CustomListDataContract<CategoryRefDataCreateDataContract> TransformToCreate(NodeBase<CategoryRefDataModelValueNode> models)
        {
            CustomListDataContract<CategoryRefDataCreateDataContract> output = null;
            if (models != null && models.HasChildNodes)
            {
                output = new CustomListDataContract<CategoryRefDataCreateDataContract>();
                // Items is assigned here, before any Add, so the loop below has a list to append
                // to.
                output.Items = new CustomList<CategoryRefDataCreateDataContract>();
                foreach (CategoryRefDataModelValueNode item in models.ChildNodes)
                {
                    // Item order follows the enumeration order of ChildNodes, one contract per
                    // child.
                    output.Items.Add(TransformToCreate(item.Value));
                }
            }

            return output;
        }

        /// <summary>
        /// Maps the model onto the update contract with the same field rules as the create
        /// transform. The two bodies are separate copies, so a field mapped in one is not mapped in
        /// the other unless added to both.
        /// </summary>
        public static CategoryRefDataUpdateDataContract TransformToUpdate(CategoryRefDataModel model)
        {
            CategoryRefDataUpdateDataContract output = null;
            if(model != null)
            {
                output = new CategoryRefDataUpdateDataContract();
                if (model != null)
                {
                    // InternalUID is again copied unconditionally, unlike every other field.
                    output.InternalUID = model.InternalUID;
                }
                if (model.Tags != null && model.Tags.HasValue)
                {
                    output.Tags = new MultiLanguageDataContractValueCollection<string>();
                    // Each localized Tags entry becomes one language and value pair. An absent
                    // Tags node leaves the update contract's Tags unassigned.
                    foreach(LocalizedStringValueNode item in model.Tags.GetAllValues())
                    {
                        output.Tags.Add(new MultiLanguageDataContractValue<string>{ Language = item.Language, Value = item.Value});
                    }
                }

                if (model.State != null && model.State.HasValue)
                {
                   // Same two-level Value read as in the create mapping. The flag-like fields
                   // below share it.
                   output.State = model.State.Value.Value;
                }
                if (model.NotSelectableForInterests != null && model.NotSelectableForInterests.HasValue)
                {
                   output.NotSelectableForInterests = model.NotSelectableForInterests.Value.Value;
                }
                if (model.HasChilds != null && model.HasChilds.HasValue)
                {
                   output.HasChilds = model.HasChilds.Value.Value;
                }
                if (model.NotSelectableForMainCategory != null && model.NotSelectableForMainCategory.HasValue)
                {
                   output.NotSelectableForMainCategory = model.NotSelectableForMainCategory.Value.Value;
                }
                if (model.VisibleNode != null && model.VisibleNode.HasValue)
                {
                   output.VisibleNode = model.VisibleNode.Value;
                }
                if (model.Order != null && model.Order.HasValue)
                {
                   output.Order = model.Order.Value;
                }
                if (model.Description != null && model.Description.HasValue)
                {
                    output.Description = new MultiLanguageDataContractValueCollection<string>();
                    // Description is rebuilt per language, in the order GetAllValues yields its
                    // entries.
                    foreach(LocalizedStringValueNode item in model.Description.GetAllValues())
                    {
                        output.Description.Add(new MultiLanguageDataContractValue<string>{ Language = item.Language, Value = item.Value});
                    }
                }
                if (model.Code != null && model.Code.HasValue)
                {
                   output.Code = model.Code.Value;
                }
                if (model.Version != null && model.Version.HasValue)
                {
                   output.Version = model.Version.Value;
                }
                if (model.Norm != null && model.Norm.HasValue)
                {
                   output.Norm = model.Norm.Value;
                }
                if (model.IsActive != null && model.IsActive.HasValue)
                {
                   // IsActive is copied only when its node has a value. An unset flag is left at
                   // the contract default, not forced to false.
                   output.IsActive = model.IsActive.Value.Value;
                }
                if (model.HtmlCode != null && model.HtmlCode.HasValue)
                {
                    output.HtmlCode = new MultiLanguageDataContractValueCollection<string>();
                    // HtmlCode is rebuilt per language, as in the create mapping.
                    foreach(LocalizedStringValueNode item in model.HtmlCode.GetAllValues())
                    {
                        output.HtmlCode.Add(new MultiLanguageDataContractValue<string>{ Language = item.Language, Value = item.Value});
                    }
                }
                if (model.ParentCategoryCode != null && model.ParentCategoryCode.HasValue)
                {
                   // The parent-category code, version, norm and default category code are each
                   // copied independently.
                   output.ParentCategoryCode = model.ParentCategoryCode.Value;
                }
                if (model.ParentCategoryVersion != null && model.ParentCategoryVersion.HasValue)
                {
                   output.ParentCategoryVersion = model.ParentCategoryVersion.Value;
                }
                if (model.ParentCategoryNorm != null && model.ParentCategoryNorm.HasValue)
                {
                   output.ParentCategoryNorm = model.ParentCategoryNorm.Value;
                }
                if (model.ParentCategoryDefaultCategoryCode != null && model.ParentCategoryDefaultCategoryCode.HasValue)
                {
                   output.ParentCategoryDefaultCategoryCode = model.ParentCategoryDefaultCategoryCode.Value;
                }
                if (model.DefaultLanguage != null && model.DefaultLanguage.HasValue)
                {
                   output.DefaultLanguage = model.DefaultLanguage.Value;
                }
            }
            // Null only for a null model.
            return output;
        }

        /// <summary>
        /// List form of the update transform, with the same rules as the create list. A missing or
        /// childless node gives null, and each direct child's model becomes one item, possibly
        /// null.
        /// </summary>
        public static CustomListDataContract<CategoryRefDataUpdateDataContract> TransformToUpdate(NodeBase<CategoryRefDataModelValueNode> models)
        {
            CustomListDataContract<CategoryRefDataUpdateDataContract> output = null;
            if (models != null && models.HasChildNodes)
            {
                output = new CustomListDataContract<CategoryRefDataUpdateDataContract>();
                // Items is initialised before the loop appends to it.
                output.Items = new CustomList<CategoryRefDataUpdateDataContract>();
                foreach (CategoryRefDataModelValueNode item in models.ChildNodes)
                {
                    output.Items.Add(TransformToUpdate(item.Value));
                }
            }

            // Null when no children were present; otherwise one entry per direct child.
            return output;
        }

    }
}
