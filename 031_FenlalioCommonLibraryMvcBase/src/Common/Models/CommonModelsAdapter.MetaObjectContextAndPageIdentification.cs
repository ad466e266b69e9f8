/*
 * Converts between service data contracts and MVC models for meta object context query results and
 * for page identification. In the query direction, a single result contract is copied field by
 * field into a model, with each field's Value and OriginalValue set to the same value. The list
 * overload merges a page of those results into a tree node: children already present are matched
 * by InternalUID and updated in place through the single-item overload, and unmatched ones are
 * appended. In the command direction, a page identification model becomes a data contract, and a
 * tree node's children are converted one by one into a list contract.
 */
using System;
using System.Linq;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
    public static partial class CommonModelsAdapter
    {
        #region Meta Object Context And Class

        #region Query

        /// <summary>
        /// When dc is null the model comes back untouched, possibly null. A non-null model is
        /// filled in place rather than replaced, which lets the list overload refresh models it
        /// already holds.
        /// </summary>
        public static GetMetaObjectContextByCompanyCodeAndClassNameQueryResultSetModel Transform(GetMetaObjectContextByCompanyCodeAndClassNameQueryResultSetModel model, GetMetaObjectContextByCompanyCodeAndClassNameQueryResultSetDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                    model = new GetMetaObjectContextByCompanyCodeAndClassNameQueryResultSetModel();

                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                // Each pair sets OriginalValue from the Value just assigned, so after this call
                // the two match for every field that was copied.
                model.Id.OriginalValue = model.Id.Value;
                model.Name.Value = dc.Name;
                model.Name.OriginalValue = model.Name.Value;
                model.Key.Value = dc.Key;
                model.Key.OriginalValue = model.Key.Value;
                model.Type.Value = dc.Type;
                model.Type.OriginalValue = model.Type.Value;
                model.Deleted.Value = dc.Deleted;
                model.Deleted.OriginalValue = model.Deleted.Value;
                model.Text.Value = dc.Text;
                model.Text.OriginalValue = model.Text.Value;
                model.LimitedValues.Value = dc.LimitedValues;
                model.LimitedValues.OriginalValue = model.LimitedValues.Value;
                model.IsMultiSelection.Value = dc.IsMultiSelection;
                model.IsMultiSelection.OriginalValue = model.IsMultiSelection.Value;
                model.IsRequired.Value = dc.IsRequired;
                model.IsRequired.OriginalValue = model.IsRequired.Value;
                // These six optional fields are copied only when the contract has them. On a
                // reused model a missing value leaves the earlier Value and OriginalValue in
                // place, whereas every other field is always overwritten, even with null.
                if (dc.EventLevel.HasValue)
                {
                    model.EventLevel.Value = dc.EventLevel;
                    model.EventLevel.OriginalValue = model.EventLevel.Value;
                }
                if (dc.Event.HasValue)
                {
                    model.Event.Value = dc.Event;
                    model.Event.OriginalValue = model.Event.Value;
                }
                if (dc.EventTarget != null)
                {
                    model.EventTarget.Value = dc.EventTarget;
                    model.EventTarget.OriginalValue = model.EventTarget.Value;
                }
                if (dc.AssemblyLocation != null)
                {
                    model.AssemblyLocation.Value = dc.AssemblyLocation;
                    model.AssemblyLocation.OriginalValue = model.AssemblyLocation.Value;
                }
                if (dc.AssemblyMethod != null)
                {
                    model.AssemblyMethod.Value = dc.AssemblyMethod;
                    model.AssemblyMethod.OriginalValue = model.AssemblyMethod.Value;
                }
                if (dc.AssemblyClass != null)
                {
                    model.AssemblyClass.Value = dc.AssemblyClass;
                    model.AssemblyClass.OriginalValue = model.AssemblyClass.Value;
                }
                model.MetaObjectContextId.Value = dc.MetaObjectContextId;
                model.MetaObjectContextId.OriginalValue = model.MetaObjectContextId.Value;
                model.MetaObjectContextName.Value = dc.MetaObjectContextName;
                model.MetaObjectContextName.OriginalValue = model.MetaObjectContextName.Value;
                model.MetaObjectContextFieldName.Value = dc.MetaObjectContextFieldName;
                model.MetaObjectContextFieldName.OriginalValue = model.MetaObjectContextFieldName.Value;
                model.MetaObjectContextValue.Value = dc.MetaObjectContextValue;
                model.MetaObjectContextValue.OriginalValue = model.MetaObjectContextValue.Value;
                model.MetaObjectContextOption.Value = dc.MetaObjectContextOption;
                model.MetaObjectContextOption.OriginalValue = model.MetaObjectContextOption.Value;
                model.PageIdentificationId.Value = dc.PageIdentificationId;
                model.PageIdentificationId.OriginalValue = model.PageIdentificationId.Value;
                model.PageIdentificationName.Value = dc.PageIdentificationName;
                model.PageIdentificationName.OriginalValue = model.PageIdentificationName.Value;
                model.PageIdentificationDescription.Value = dc.PageIdentificationDescription;
                model.PageIdentificationDescription.OriginalValue = model.PageIdentificationDescription.Value;
                model.PageIdentificationPageId.Value = dc.PageIdentificationPageId;
                model.PageIdentificationPageId.OriginalValue = model.PageIdentificationPageId.Value;

            }
            return model;
        }

        /// <summary>
        /// A null or empty dcs returns list exactly as passed, so a null list stays null and
        /// HasMoreChildNodes is not touched. For example, if list holds A and B and dcs carries B
        /// and C, B is refreshed in place, C is appended, and A is kept.
        /// </summary>
        public static Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<GetMetaObjectContextByCompanyCodeAndClassNameQueryResultSetModelValueNode> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<GetMetaObjectContextByCompanyCodeAndClassNameQueryResultSetModelValueNode> list, Fenlalio.CommonLibrary.SOA.CustomListDataContract<GetMetaObjectContextByCompanyCodeAndClassNameQueryResultSetDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                    list = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<GetMetaObjectContextByCompanyCodeAndClassNameQueryResultSetModelValueNode>();

                // The flag is overwritten from each page passed in, so it reflects only the latest
                // call.
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // The index is built from the existing child nodes. ToDictionary throws if two of
                // them share an InternalUID.
                var viewByLevel = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                GetMetaObjectContextByCompanyCodeAndClassNameQueryResultSetModel model;
                foreach (var dc in dcs.Items)
                {
                    if (!viewByLevel.ContainsKey(dc.InternalUID))
                    {
                        model = Transform(null, dc);
                        list.AddChildNode(new GetMetaObjectContextByCompanyCodeAndClassNameQueryResultSetModelValueNode(model));
                        // Registering the new model means a repeated InternalUID later in the same
                        // dcs updates this model instead of adding a second node.
                        viewByLevel.Add(dc.InternalUID, model);
                    }

                    else
                        Transform(viewByLevel[dc.InternalUID], dc);
                }
            }
            return list;
        }

        #endregion

        #endregion

        #region Page Identification

        #region Command

        /// <summary>
        /// A null model yields null. Only model fields that are present and report HasValue are
        /// copied, so the rest keep the contract's defaults.
        /// </summary>
        public static PageIdentificationDataContract Transform(PageIdentificationModel model)
        {
            PageIdentificationDataContract dc = null;
            if (model != null)
            {
                dc = new PageIdentificationDataContract();
                if (model != null)
                    dc.InternalUID = model.InternalUID;
                if (model.Name != null && model.Name.HasValue)
                    dc.Name = model.Name.Value;
                if (model.PageId != null && model.PageId.HasValue)
                    dc.PageId = model.PageId.Value;
                if (model.Description != null && model.Description.HasValue)
                    dc.Description = model.Description.Value;
                // For these three fields the model's Value is itself nullable and is unwrapped
                // with a second .Value.
                if (model.IsSelected != null && model.IsSelected.HasValue)
                    dc.IsSelected = model.IsSelected.Value.Value;
                if (model.Id != null && model.Id.HasValue)
                    dc.Id = model.Id.Value.Value;
                if (model.MetaObjectContextPageIdentificationId != null && model.MetaObjectContextPageIdentificationId.HasValue)
                    dc.MetaObjectContextPageIdentificationId = model.MetaObjectContextPageIdentificationId.Value.Value;
                // The audit fields are added by ModelHelper.FillAuditData once the page
                // identification fields have been set.
                ModelHelper.FillAuditData(dc, model);
            }
            return dc;
        }

        /// <summary>
        /// Returns null, not an empty list, when models is null or has no child nodes. Children are
        /// converted in order, and each one passes through the single-model overload, so a child
        /// whose Value is null contributes a null item.
        /// </summary>
        public static CustomListDataContract<PageIdentificationDataContract> Transform(MvcLib.TreeModel.NodeBase<PageIdentificationModelValueNode> models)
        {
            CustomListDataContract<PageIdentificationDataContract> dcs = null;
            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<PageIdentificationDataContract>
                {
                    Items = new CustomList<PageIdentificationDataContract>()
                };

                foreach (var model in models.ChildNodes)
                {
                    dcs.Items.Add(Transform(model.Value));
                }

            }
            return dcs;
        }

        #endregion

        #endregion
    }
}
