/*
 * Converts between category and industrial-classification reference data as carried by service
 * data contracts and as held in MVC tree models. The category direction copies an update contract
 * into a model, setting each tracked field's Value and then its OriginalValue to the same value.
 * Its list overload merges a batch of contracts into an existing node tree by InternalUID, reusing
 * the single-item overload for each entry. The industrial-classification direction builds a
 * contract from a model, copying only the fields that hold a value, and then fills audit data. Its
 * list overload calls the single-item overload once per child node.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.ReferenceData.Services.Contracts.Core;
using Fenlalio.ReferenceData.Services.Contracts.Core.Generated;

namespace Fenlalio.ReferenceData.Mvc.Core.Models
{
    public static partial class CoreModelsAdapter
    {
        /// <summary>
        /// Returns the model untouched, possibly null, when dc is null; otherwise it creates a
        /// model if none was given and writes into it. Fields copied without a check overwrite the
        /// model. Nullable and parent fields are written only when dc carries a value, so an
        /// existing model keeps its earlier value for those.
        /// </summary>
        public static CategoryRefDataModel Transform(CategoryRefDataModel model, CategoryRefDataUpdateDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                    model = new CategoryRefDataModel();                

                model.InternalUID = dc.InternalUID;

                // Tags are applied one culture at a time through SetValueFromCulture; when dc.Tags
                // is null the model's tags are not touched.
                if (dc.Tags != null && dc.Tags != null)
                    foreach (MultiLanguageDataContractValue<string> t in dc.Tags)
                        model.Tags.SetValueFromCulture(t.Language, t.Value);

                // Writing OriginalValue from the just-assigned Value leaves both reading the same
                // value after the copy; every tracked field below follows this pairing.
                model.State.Value = dc.State;
                model.State.OriginalValue = model.State.Value;

                model.NotSelectableForInterests.Value = dc.NotSelectableForInterests;
                model.NotSelectableForInterests.OriginalValue = model.NotSelectableForInterests.Value;

                model.HasChilds.Value = dc.HasChilds;
                model.HasChilds.OriginalValue = model.HasChilds.Value;

                model.NotSelectableForMainCategory.Value = dc.NotSelectableForMainCategory;
                model.NotSelectableForMainCategory.OriginalValue = model.NotSelectableForMainCategory.Value;

                // A null VisibleNode in dc does not clear the model, so a reused model keeps its
                // previous value; Order below is handled the same way.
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
                    foreach (MultiLanguageDataContractValue<string> t in dc.Description)
                        model.Description.SetValueFromCulture(t.Language, t.Value);

                model.Code.Value = dc.Code;
                model.Code.OriginalValue = model.Code.Value;

                model.Version.Value = dc.Version;
                model.Version.OriginalValue = model.Version.Value;

                model.Norm.Value = dc.Norm;
                model.Norm.OriginalValue = model.Norm.Value;

                model.IsActive.Value = dc.IsActive;
                model.IsActive.OriginalValue = model.IsActive.Value;

                if (dc.HtmlCode != null && dc.HtmlCode != null)
                    foreach (MultiLanguageDataContractValue<string> t in dc.HtmlCode)
                        model.HtmlCode.SetValueFromCulture(t.Language, t.Value);

                // The four parent-category fields are each copied only when non-null in dc, so a
                // null never overwrites a parent reference already on the model.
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

                // DefaultLanguage is copied unconditionally, even when dc holds null.
                model.DefaultLanguage.Value = dc.DefaultLanguage;
                model.DefaultLanguage.OriginalValue = model.DefaultLanguage.Value;
            }

            return model;
        }

        /// <summary>
        /// Merges contracts into the node tree by InternalUID. When dcs is null or empty, the list
        /// is returned as given, possibly null, and HasMoreChildNodes is left unchanged. For
        /// example, a list holding A and B merged with contracts B and C updates B in place,
        /// appends C and leaves A, giving A, B, C.
        /// </summary>
        public static NodeBase<CategoryRefDataModelValueNode> Transform(NodeBase<CategoryRefDataModelValueNode> list,
            CustomListDataContract<CategoryRefDataUpdateDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                    list = new NodeBase<CategoryRefDataModelValueNode>();

                // The flag is replaced by each batch's HasMoreEntities rather than combined with
                // the previous value.
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // Indexes the existing children by InternalUID; ToDictionary throws if two
                // existing children share a UID.
                Dictionary<Guid, CategoryRefDataModel> uids = list.ToDictionary(o => o.Value.InternalUID,
                    o => o.Value);

                CategoryRefDataModel dc;
                foreach (CategoryRefDataUpdateDataContract t in dcs.Items)
                {
                    if (!uids.ContainsKey(t.InternalUID))
                    {
                        dc = Transform(null, t);
                        list.AddChildNode(new CategoryRefDataModelValueNode(dc));
                        // Registering the new model means a later contract with the same UID in
                        // this batch updates this node instead of appending a second one.
                        uids.Add(t.InternalUID, dc);
                    }
                    else
                        Transform(uids[t.InternalUID], t);
                }
            }

            return list;
        }
        /// <summary>
        /// Returns null for a null model. Each field is copied only when its node is non-null and
        /// has a value, so the other contract fields keep their defaults.
        /// </summary>
        public static IndustrialClassificationRefDataDataContract Transform(IndustrialClassificationRefDataModel model)
        {
            IndustrialClassificationRefDataDataContract dc = null;

            if (model != null)
            {
                dc = new IndustrialClassificationRefDataDataContract();

                if (model != null)
                {
                    dc.InternalUID = model.InternalUID;
                }

                if (model.DivisionCode != null && model.DivisionCode.HasValue)
                {
                    dc.DivisionCode = model.DivisionCode.Value;
                }

                if (model.GroupCode != null && model.GroupCode.HasValue)
                {
                    dc.GroupCode = model.GroupCode.Value;
                }

                if (model.ClassCode != null && model.ClassCode.HasValue)
                {
                    dc.ClassCode = model.ClassCode.Value;
                }

                // Builds a new collection with one entry per localized value returned by
                // GetAllValues, carrying its language and text.
                if (model.Description != null && model.Description.HasValue)
                {
                    dc.Description = new MultiLanguageDataContractValueCollection<string>();
                    foreach (LocalizedStringValueNode t in model.Description.GetAllValues())
                        dc.Description.Add(new MultiLanguageDataContractValue<string>
                        {
                            Language =
                                t.Language,
                            Value = t.Value
                        });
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

                // The node's value is unwrapped a second time to fill the contract's plain
                // IsActive field.
                if (model.IsActive != null && model.IsActive.HasValue)
                {
                    dc.IsActive = model.IsActive.Value.Value;
                }

                // HtmlCode is converted the same way as Description, one contract entry per
                // localized value.
                if (model.HtmlCode != null && model.HtmlCode.HasValue)
                {
                    dc.HtmlCode = new MultiLanguageDataContractValueCollection<string>();
                    foreach (LocalizedStringValueNode t in model.HtmlCode.GetAllValues())
                        dc.HtmlCode.Add(new MultiLanguageDataContractValue<string>
                        {
                            Language = t.Language,
                            Value = t.Value
                        });
                }


                if (model.ParentCode != null && model.ParentCode.HasValue)
                {
                    dc.ParentCode = model.ParentCode.Value;
                }


                if (model.ParentVersion != null && model.ParentVersion.HasValue)
                {
                    dc.ParentVersion = model.ParentVersion.Value;
                }


                if (model.ParentNorm != null && model.ParentNorm.HasValue)
                {
                    dc.ParentNorm = model.ParentNorm.Value;
                }

                if (model.DefaultLanguage != null && model.DefaultLanguage.HasValue)
                {
                    dc.DefaultLanguage = model.DefaultLanguage.Value;
                }

                // Audit data is filled last, from the model, through ModelHelper.FillAuditData.
                ModelHelper.FillAuditData(dc, model);
            }

            return dc;
        }

        /// <summary>
        /// Returns null, not an empty list, when models is null or has no child nodes, so callers
        /// must handle null. Children are converted in their order through the single-item
        /// overload; a child whose Value is null yields a null item.
        /// </summary>
        public static CustomListDataContract<IndustrialClassificationRefDataDataContract> Transform(
            NodeBase<IndustrialClassificationRefDataModelValueNode> models)
        {
            CustomListDataContract<IndustrialClassificationRefDataDataContract> dc = null;

            if (models != null && models.HasChildNodes)
            {
                dc = new CustomListDataContract<IndustrialClassificationRefDataDataContract>();
                // The new list contract is given its own CustomList before any item is added to
                // Items.
                dc.Items = new CommonLibrary.Collections.CustomList<IndustrialClassificationRefDataDataContract>();
                foreach (IndustrialClassificationRefDataModelValueNode t in models.ChildNodes)
                {
                    dc.Items.Add(CoreModelsAdapter.Transform(t.Value));
                }
            }

            return dc;
        }
    }
}
