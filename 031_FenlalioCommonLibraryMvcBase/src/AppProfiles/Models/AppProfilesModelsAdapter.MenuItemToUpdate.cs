/*
 * Converts menu item models from the MVC layer into update data contracts for the service layer.
 * The single-item overload copies only those model fields whose wrapper exists and reports
 * HasValue, so unset fields keep the contract's defaults. Sub-item and parameter collections are
 * passed to TransformToCUDList. The tree overload converts the value of each direct child node
 * with the single-item overload and gathers the results in a custom list contract. Both overloads
 * return null for null input.
 */
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Services.Contracts.AppProfiles;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models
{
    public static partial class AppProfilesModelsAdapter
    {
        public static MenuItemUpdateDataContract TransformToUpdate(MenuItemModel model)
        {
            // Stays null when no model is given, so callers receive null rather than an empty
            // contract.
            MenuItemUpdateDataContract update = null;
            if (model != null)
            {
                update = new MenuItemUpdateDataContract();
                // InternalUID is copied as is, with no HasValue test, unlike the wrapped fields
                // that follow.
                if (model != null)
                    update.InternalUID = model.InternalUID;
                // Each field is copied only when its wrapper is non-null and HasValue is true;
                // otherwise the contract property is left untouched. For example, a model whose
                // Name wrapper has no value produces an update whose Name is the contract's
                // default.
                if (model.Type != null && model.Type.HasValue)
                    update.Type = model.Type.Value.Value;
                if (model.Name != null && model.Name.HasValue)
                    update.Name = model.Name.Value;
                if (model.ReleaseName != null && model.ReleaseName.HasValue)
                    update.ReleaseName = model.ReleaseName.Value;
                if (model.ScreenCode != null && model.ScreenCode.HasValue)
                    update.ScreenCode = model.ScreenCode.Value;
                if (model.ActionName != null && model.ActionName.HasValue)
                    update.ActionName = model.ActionName.Value;
                if (model.Description != null && model.Description.HasValue)
                    update.Description = model.Description.Value;
                if (model.FallBackLabel != null && model.FallBackLabel.HasValue)
                    update.FallBackLabel = model.FallBackLabel.Value;
                if (model.Checked != null && model.Checked.HasValue)
                    update.Checked = model.Checked.Value.Value;
                if (model.Default != null && model.Default.HasValue)
                    update.Default = model.Default.Value.Value;
                if (model.Order != null && model.Order.HasValue)
                    update.Order = model.Order.Value.Value;
                if (model.ImageSource != null && model.ImageSource.HasValue)
                    update.ImageSource = model.ImageSource.Value;
                if (model.SentenceCode != null && model.SentenceCode.HasValue)
                    update.SentenceCode = model.SentenceCode.Value;
                if (model.IsProcedureProfileSentenceCode != null && model.IsProcedureProfileSentenceCode.HasValue)
                    update.IsProcedureProfileSentenceCode = model.IsProcedureProfileSentenceCode.Value;
                if (model.Url != null && model.Url.HasValue)
                    update.Url = model.Url.Value;
                if (model.Scope != null && model.Scope.HasValue)
                    update.Scope = model.Scope.Value.Value;
                if (model.DescriptionSentenceCode != null && model.DescriptionSentenceCode.HasValue)
                    update.DescriptionSentenceCode = model.DescriptionSentenceCode.Value;
                // The collections are tested only for null, not HasValue, so an empty but non-null
                // list is still converted and sent.
                if (model.SubItems != null)
                    update.SubItems = TransformToCUDList(model.SubItems);
                if (model.Parameters != null)
                    update.Parameters = TransformToCUDList(model.Parameters);
                // Identifier and link fields follow the same rule, so an unset parent or profile
                // link is omitted instead of being overwritten with a default.
                if (model.Id != null && model.Id.HasValue)
                    update.Id = model.Id.Value.Value;
                if (model.ConfigurationId != null && model.ConfigurationId.HasValue)
                    update.ConfigurationId = model.ConfigurationId.Value;
                if (model.ParentItemId != null && model.ParentItemId.HasValue)
                    update.ParentItemId = model.ParentItemId.Value;
                if (model.ApplicationUserProfileTopMenuItemsId != null && model.ApplicationUserProfileTopMenuItemsId.HasValue)
                    update.ApplicationUserProfileTopMenuItemsId = model.ApplicationUserProfileTopMenuItemsId.Value;
                if (model.ApplicationUserProfileExcludedMenuItemsId != null && model.ApplicationUserProfileExcludedMenuItemsId.HasValue)
                    update.ApplicationUserProfileExcludedMenuItemsId = model.ApplicationUserProfileExcludedMenuItemsId.Value;
                if (model.ApplicationUserProfileIncludedMenuItemsId != null && model.ApplicationUserProfileIncludedMenuItemsId.HasValue)
                    update.ApplicationUserProfileIncludedMenuItemsId = model.ApplicationUserProfileIncludedMenuItemsId.Value;
                if (model.ApplicationUserProfileQuickAccessLinksId != null && model.ApplicationUserProfileQuickAccessLinksId.HasValue)
                    update.ApplicationUserProfileQuickAccessLinksId = model.ApplicationUserProfileQuickAccessLinksId.Value;
                if (model.VersionNumber != null && model.VersionNumber.HasValue)
                    update.VersionNumber = model.VersionNumber.Value.Value;
            }
            // Either null or a contract holding only the fields the model marked as set.
            return update;
        }

        public static CustomListDataContract<MenuItemUpdateDataContract> TransformToUpdate(NodeBase<MenuItemModelValueNode> models)
        {
            CustomListDataContract<MenuItemUpdateDataContract> update = null;
            // A node with no children yields null, not an empty list, so callers must handle null
            // in both cases.
            if (models != null && models.HasChildNodes)
            {
                update = new CustomListDataContract<MenuItemUpdateDataContract>();
                // Items must be created here because the loop below adds to it directly.
                update.Items = new Collections.CustomList<MenuItemUpdateDataContract>();
                // Only the direct children are visited; their order in ChildNodes is kept in
                // Items, and a child whose Value is null adds a null entry.
                foreach (MenuItemModelValueNode item in models.ChildNodes)
                    update.Items.Add(TransformToUpdate(item.Value));
            }
            return update;
        }
    }
}
