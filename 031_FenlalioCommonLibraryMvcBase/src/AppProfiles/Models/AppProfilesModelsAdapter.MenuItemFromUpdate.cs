/*
 * Merges menu-item update data contracts into existing menu-item models, handling a whole tree by
 * recursing from each item into its sub-items. The single-item Transform copies each field's Value
 * and then sets its OriginalValue to match, so merged data becomes the new unchanged baseline. The
 * list Transform matches incoming items to existing nodes by InternalUID. Matching nodes are
 * updated in place and the rest are appended. Null contracts or null optional fields leave the
 * existing model data untouched, so a partial update only changes what it carries.
 */
using System.Linq;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Services.Contracts.AppProfiles;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models
{
    public static partial class AppProfilesModelsAdapter
    {
        /// <summary>
        /// Returns the given model untouched when dc is null, and creates a model when model is
        /// null. Either way the same instance is mutated and returned, which the list overload
        /// relies on when it ignores the return value.
        /// </summary>
        public static MenuItemModel Transform(MenuItemModel model, MenuItemUpdateDataContract dc)
        {
            if (dc == null)
            {
                return model;
            }

            if (model == null)
            {
                model = new MenuItemModel();
            }

            // InternalUID is the key the list overload uses to match contracts to existing nodes,
            // so it must be copied before the model is stored in that lookup.
            model.InternalUID = dc.InternalUID;
            // Id, Type, ReleaseName, ScreenCode, FallBackLabel, Checked, Default, Order and
            // VersionNumber are copied without a null check, so they always overwrite whatever the
            // model held.
            model.Id.Value = dc.Id;
            model.Id.OriginalValue = model.Id.Value;
            model.Type.Value = dc.Type;
            model.Type.OriginalValue = model.Type.Value;
            // For each null-guarded field, a null in dc keeps the model's current Value and
            // OriginalValue, so a contract that omits the field does not clear it.
            if (dc.Name != null)
            {
                model.Name.Value = dc.Name;
                model.Name.OriginalValue = model.Name.Value;
            }
            model.ReleaseName.Value = dc.ReleaseName;
            model.ReleaseName.OriginalValue = model.ReleaseName.Value;
            model.ScreenCode.Value = dc.ScreenCode;
            model.ScreenCode.OriginalValue = model.ScreenCode.Value;
            if (dc.ActionName != null)
            {
                model.ActionName.Value = dc.ActionName;
                model.ActionName.OriginalValue = model.ActionName.Value;
            }
            if (dc.Description != null)
            {
                model.Description.Value = dc.Description;
                model.Description.OriginalValue = model.Description.Value;
            }
            model.FallBackLabel.Value = dc.FallBackLabel;
            model.FallBackLabel.OriginalValue = model.FallBackLabel.Value;
            model.Checked.Value = dc.Checked;
            model.Checked.OriginalValue = model.Checked.Value;
            model.Default.Value = dc.Default;
            model.Default.OriginalValue = model.Default.Value;
            model.Order.Value = dc.Order;
            model.Order.OriginalValue = model.Order.Value;
            if (dc.ImageSource != null)
            {
                model.ImageSource.Value = dc.ImageSource;
                model.ImageSource.OriginalValue = model.ImageSource.Value;
            }
            if (dc.SentenceCode != null)
            {
                model.SentenceCode.Value = dc.SentenceCode;
                model.SentenceCode.OriginalValue = model.SentenceCode.Value;
            }
            if (dc.IsProcedureProfileSentenceCode != null)
            {
                model.IsProcedureProfileSentenceCode.Value = dc.IsProcedureProfileSentenceCode;
                model.IsProcedureProfileSentenceCode.OriginalValue = model.IsProcedureProfileSentenceCode.Value;
            }
            if (dc.Url != null)
            {
                model.Url.Value = dc.Url;
                model.Url.OriginalValue = model.Url.Value;
            }
            if (dc.Scope != null)
            {
                model.Scope.Value = dc.Scope;
                model.Scope.OriginalValue = model.Scope.Value;
            }
            if (dc.DescriptionSentenceCode != null)
            {
                model.DescriptionSentenceCode.Value = dc.DescriptionSentenceCode;
                model.DescriptionSentenceCode.OriginalValue = model.DescriptionSentenceCode.Value;
            }
            if (dc.SubItems != null)
            {
                // Recurses through the list overload, so children are merged by InternalUID rather
                // than replaced. An empty SubItems list returns early there and leaves existing
                // children unchanged.
                model.SubItems.Value = Transform(model.SubItems.Value, dc.SubItems);
                model.SubItems.OriginalValue = model.SubItems.Value;
            }
            if (dc.Parameters != null)
            {
                // Parameters goes through the Transform overload matching its collection type,
                // with the same merge-then-baseline pattern.
                model.Parameters.Value = Transform(model.Parameters.Value, dc.Parameters);
                model.Parameters.OriginalValue = model.Parameters.Value;
            }
            if (dc.ConfigurationId != null)
            {
                model.ConfigurationId.Value = dc.ConfigurationId;
                model.ConfigurationId.OriginalValue = model.ConfigurationId.Value;
            }
            if (dc.ParentItemId != null)
            {
                model.ParentItemId.Value = dc.ParentItemId;
                model.ParentItemId.OriginalValue = model.ParentItemId.Value;
            }
            if (dc.ApplicationUserProfileTopMenuItemsId != null)
            {
                model.ApplicationUserProfileTopMenuItemsId.Value = dc.ApplicationUserProfileTopMenuItemsId;
                model.ApplicationUserProfileTopMenuItemsId.OriginalValue = model.ApplicationUserProfileTopMenuItemsId.Value;
            }
            if (dc.ApplicationUserProfileExcludedMenuItemsId != null)
            {
                model.ApplicationUserProfileExcludedMenuItemsId.Value = dc.ApplicationUserProfileExcludedMenuItemsId;
                model.ApplicationUserProfileExcludedMenuItemsId.OriginalValue = model.ApplicationUserProfileExcludedMenuItemsId.Value;
            }
            if (dc.ApplicationUserProfileIncludedMenuItemsId != null)
            {
                model.ApplicationUserProfileIncludedMenuItemsId.Value = dc.ApplicationUserProfileIncludedMenuItemsId;
                model.ApplicationUserProfileIncludedMenuItemsId.OriginalValue = model.ApplicationUserProfileIncludedMenuItemsId.Value;
            }
            if (dc.ApplicationUserProfileQuickAccessLinksId != null)
            {
                model.ApplicationUserProfileQuickAccessLinksId.Value = dc.ApplicationUserProfileQuickAccessLinksId;
                model.ApplicationUserProfileQuickAccessLinksId.OriginalValue = model.ApplicationUserProfileQuickAccessLinksId.Value;
            }
            model.VersionNumber.Value = dc.VersionNumber;
            model.VersionNumber.OriginalValue = model.VersionNumber.Value;
            return model;
        }

        /// <summary>
        /// Merges a batch of contracts into a node list and returns the same list, creating it only
        /// when it is null and there is something to add.
        /// </summary>
        public static NodeBase<MenuItemModelValueNode> Transform(NodeBase<MenuItemModelValueNode> list, CustomListDataContract<MenuItemUpdateDataContract> dcs)
        {
            // When dcs is null or empty, the list is returned as given, which may be null, and
            // HasMoreChildNodes keeps its old value.
            if (dcs == null || dcs.Count == 0)
            {
                return list;
            }

            if (list == null)
            {
                list = new NodeBase<MenuItemModelValueNode>();
            }

            list.HasMoreChildNodes = dcs.HasMoreEntities;

            // ToDictionary throws if two existing nodes share an InternalUID, so each node in the
            // list must have a distinct key.
            var dict = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

            MenuItemModel model;
            foreach (MenuItemUpdateDataContract dc in dcs.Items)
            {
                // Example: the list holds A and B, and dcs holds B and C. B is updated in place, C
                // is appended after B, and A stays because nothing is removed.
                if (!dict.ContainsKey(dc.InternalUID))
                {
                    model = Transform((MenuItemModel)null, dc);
                    list.AddChildNode(new MenuItemModelValueNode(model));
                    // Registering the new model means a later contract with the same InternalUID
                    // in this batch updates it instead of adding a second node.
                    dict.Add(dc.InternalUID, model);
                }
                else
                {
                    Transform(dict[dc.InternalUID], dc);
                }
            }

            return list;
        }
    }
}
