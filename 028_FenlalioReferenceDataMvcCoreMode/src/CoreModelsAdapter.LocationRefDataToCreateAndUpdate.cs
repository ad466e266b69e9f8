/*
 * Converts location reference-data models, and tree nodes that hold them, into the create and
 * update data contracts of the reference-data service. Each single-model method copies InternalUID
 * unconditionally and copies every other field only when that field's value node is non-null and
 * reports HasValue. Fields that fail the check are left as the freshly constructed contract has
 * them. Multilingual fields are rebuilt as collections of language/value pairs. The list overloads
 * walk a tree node's children and pass each child's model to the matching single-model method, so
 * create and update batches use the same per-item mapping.
 */
using System;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.ReferenceData.Services.Contracts.Core;

namespace Fenlalio.ReferenceData.Mvc.Core.Models
{
    public static partial class CoreModelsAdapter
    {
        /// <summary>
        /// Returns null for a null model rather than an empty contract, so callers must check the
        /// result before sending it.
        /// </summary>
        public static LocationRefDataCreateDataContract TransformToCreate(LocationRefDataModel model)
        {
            LocationRefDataCreateDataContract dc = null;
            if (model != null)
            {
                dc = new LocationRefDataCreateDataContract();
                // InternalUID has no HasValue guard and is always copied, even if the model never
                // set it.
                dc.InternalUID = model.InternalUID;
                // Both checks are needed: the node may be missing entirely (null) or present but
                // empty (HasValue false). For boolean and numeric nodes the node's Value exposes a
                // further Value, so the code unwraps twice after the guard.
                if (model.NotSelectable != null && model.NotSelectable.HasValue)
                {
                    dc.NotSelectable = model.NotSelectable.Value.Value;
                }
                if (model.Level != null && model.Level.HasValue)
                {
                    dc.Level = model.Level.Value.Value;
                }
                // String-like nodes such as ExternalCode are copied with a single Value access,
                // unlike the boolean and numeric fields above.
                if (model.ExternalCode != null && model.ExternalCode.HasValue)
                {
                    dc.ExternalCode = model.ExternalCode.Value;
                }
                if (model.CategoryCode != null && model.CategoryCode.HasValue)
                {
                    dc.CategoryCode = model.CategoryCode.Value;
                }
                if (model.NUTSCode != null && model.NUTSCode.HasValue)
                {
                    dc.NUTSCode = model.NUTSCode.Value;
                }
                if (model.CallingCode != null && model.CallingCode.HasValue)
                {
                    dc.CallingCode = model.CallingCode.Value;
                }
                if (model.HasChildren != null && model.HasChildren.HasValue)
                {
                    dc.HasChildren = model.HasChildren.Value.Value;
                }
                if (model.Notes != null && model.Notes.HasValue)
                {
                    dc.Notes = model.Notes.Value;
                }
                // Language is copied separately from DefaultLanguage further down, so either can
                // be set without the other.
                if (model.Language != null && model.Language.HasValue)
                {
                    dc.Language = model.Language.Value;
                }
                if (model.Description != null && model.Description.HasValue)
                {
                    // The collection is created only inside this branch. A Description node that
                    // is null or has no value therefore leaves dc.Description as constructed,
                    // instead of producing an empty collection.
                    dc.Description = new MultiLanguageDataContractValueCollection<string>();
                    var collection = model.Description.GetAllValues();
                    // The explicit element type in foreach casts each item from GetAllValues. An
                    // element that is not a LocalizedStringValueNode would throw
                    // InvalidCastException here.
                    foreach (LocalizedStringValueNode item in collection)
                    {
                        // Each localized node becomes one pair. For example, values for "en" and
                        // "fr" become two entries carrying those languages and their text.
                        dc.Description.Add(new MultiLanguageDataContractValue<string>() { Language = item.Language, Value = item.Value });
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
                    // HtmlCode is mapped exactly like Description, including creating the
                    // collection only when the node has a value.
                    dc.HtmlCode = new MultiLanguageDataContractValueCollection<string>();
                    var collection = model.HtmlCode.GetAllValues();
                    foreach (LocalizedStringValueNode item in collection)
                    {
                        dc.HtmlCode.Add(new MultiLanguageDataContractValue<string>() { Language = item.Language, Value = item.Value });
                    }
                }
                // The parent's code, version and norm are guarded independently. A model with only
                // ParentLocationCode set sends that code without a version or norm.
                if (model.ParentLocationCode != null && model.ParentLocationCode.HasValue)
                {
                    dc.ParentLocationCode = model.ParentLocationCode.Value;
                }
                if (model.ParentLocationVersion != null && model.ParentLocationVersion.HasValue)
                {
                    dc.ParentLocationVersion = model.ParentLocationVersion.Value;
                }
                if (model.ParentLocationNorm != null && model.ParentLocationNorm.HasValue)
                {
                    dc.ParentLocationNorm = model.ParentLocationNorm.Value;
                }
                if (model.DefaultLanguage != null && model.DefaultLanguage.HasValue)
                {
                    dc.DefaultLanguage = model.DefaultLanguage.Value;
                }
            }
            return dc;
        }

        /// <summary>
        /// Returns null, not an empty list, when the node is null or has no child nodes. With three
        /// child nodes the result holds three items, one per child, produced in the order
        /// ChildNodes enumerates them.
        /// </summary>
        public static CustomListDataContract<LocationRefDataCreateDataContract> TransformToCreate(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<LocationRefDataModelValueNode> models)
        {
            CustomListDataContract<LocationRefDataCreateDataContract> dc = null;
            if (models != null && models.HasChildNodes)
            {
                dc = new CustomListDataContract<LocationRefDataCreateDataContract>();
                // Items is assigned explicitly right after construction, before the loop adds to
                // it.
                dc.Items = new CustomList<LocationRefDataCreateDataContract>();
                foreach (LocationRefDataModelValueNode item in models.ChildNodes)
                {
                    // Each child's Value goes through the single-model overload, so a child whose
                    // Value is null adds a null entry to the list instead of being skipped.
                    dc.Items.Add(TransformToCreate(item.Value));
                }
            }
            return dc;
        }

        /// <summary>
        /// Mirrors TransformToCreate field for field but builds the update contract. A field added
        /// to or removed from one mapping has to be repeated in the other to keep create and update
        /// consistent.
        /// </summary>
        public static LocationRefDataUpdateDataContract TransformToUpdate(LocationRefDataModel model)
        {
            LocationRefDataUpdateDataContract dc = null;
            if (model != null)
            {
                dc = new LocationRefDataUpdateDataContract();
                // As in the create mapping, InternalUID is copied without a guard, whatever the
                // model holds.
                dc.InternalUID = model.InternalUID;
                if (model.NotSelectable != null && model.NotSelectable.HasValue)
                {
                    dc.NotSelectable = model.NotSelectable.Value.Value;
                }
                if (model.Level != null && model.Level.HasValue)
                {
                    dc.Level = model.Level.Value.Value;
                }
                if (model.ExternalCode != null && model.ExternalCode.HasValue)
                {
                    dc.ExternalCode = model.ExternalCode.Value;
                }
                if (model.CategoryCode != null && model.CategoryCode.HasValue)
                {
                    dc.CategoryCode = model.CategoryCode.Value;
                }
                if (model.NUTSCode != null && model.NUTSCode.HasValue)
                {
                    dc.NUTSCode = model.NUTSCode.Value;
                }
                if (model.CallingCode != null && model.CallingCode.HasValue)
                {
                    dc.CallingCode = model.CallingCode.Value;
                }
                if (model.HasChildren != null && model.HasChildren.HasValue)
                {
                    dc.HasChildren = model.HasChildren.Value.Value;
                }
                if (model.Notes != null && model.Notes.HasValue)
                {
                    dc.Notes = model.Notes.Value;
                }
                if (model.Language != null && model.Language.HasValue)
                {
                    dc.Language = model.Language.Value;
                }
                // The multilingual collection is built only when the node has a value, so an unset
                // Description leaves the update contract's Description as constructed.
                if (model.Description != null && model.Description.HasValue)
                {
                    dc.Description = new MultiLanguageDataContractValueCollection<string>();
                    var collection = model.Description.GetAllValues();
                    foreach (LocalizedStringValueNode item in collection)
                    {
                        dc.Description.Add(new MultiLanguageDataContractValue<string>() { Language = item.Language, Value = item.Value });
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
                    var collection = model.HtmlCode.GetAllValues();
                    foreach (LocalizedStringValueNode item in collection)
                    {
                        dc.HtmlCode.Add(new MultiLanguageDataContractValue<string>() { Language = item.Language, Value = item.Value });
                    }
                }
                // Parent reference fields are copied one by one, so an update can carry a partial
                // parent key if the model sets only some of them.
                if (model.ParentLocationCode != null && model.ParentLocationCode.HasValue)
                {
                    dc.ParentLocationCode = model.ParentLocationCode.Value;
                }
                if (model.ParentLocationVersion != null && model.ParentLocationVersion.HasValue)
                {
                    dc.ParentLocationVersion = model.ParentLocationVersion.Value;
                }
                if (model.ParentLocationNorm != null && model.ParentLocationNorm.HasValue)
                {
                    dc.ParentLocationNorm = model.ParentLocationNorm.Value;
                }
                if (model.DefaultLanguage != null && model.DefaultLanguage.HasValue)
                {
                    dc.DefaultLanguage = model.DefaultLanguage.Value;
                }
            }
            return dc;
        }

        /// <summary>
        /// Same shape as the create list overload: a null node or one with no children yields null.
        /// Otherwise each child's model is mapped through TransformToUpdate, with null child values
        /// passed through as null entries.
        /// </summary>
        public static CustomListDataContract<LocationRefDataUpdateDataContract> TransformToUpdate(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<LocationRefDataModelValueNode> models)
        {
            CustomListDataContract<LocationRefDataUpdateDataContract> dc = null;
            if (models != null && models.HasChildNodes)
            {
                dc = new CustomListDataContract<LocationRefDataUpdateDataContract>();
                dc.Items = new CustomList<LocationRefDataUpdateDataContract>();
                foreach (LocationRefDataModelValueNode item in models.ChildNodes)
                {
                    dc.Items.Add(TransformToUpdate(item.Value));
                }
            }
            return dc;
        }
    }
}
