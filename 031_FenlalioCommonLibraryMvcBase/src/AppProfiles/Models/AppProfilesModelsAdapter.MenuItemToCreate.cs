/*
 * Converts menu item models from the MVC layer into create-data-contracts for the service layer.
 * The single-item overload copies each field only when the model supplies a value, leaving the
 * contract's own defaults for the rest, and hands SubItems and Parameters to TransformToCUDList in
 * another part of this partial class. The tree overload walks the direct children of a node and
 * passes each child's Value through the single-item overload, so both share the same field rules
 * and null handling.
 */
namespace Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models
{
    using System;

    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.Services.Contracts.AppProfiles;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>
    ///     Static class that manages used to transform class MenuItemModelValueNode in all diferent
    ///     ListAndModifyModes
    /// </summary>
    public static partial class AppProfilesModelsAdapter
    {
        /// <summary>
        ///     This method transforms the input MenuItemModel in a MenuItemCreateDataContract
        /// </summary>
        /// <param name="model">the MenuItemModel</param>
        /// <returns>an instance of MenuItemCreateDataContract</returns>
        public static MenuItemCreateDataContract TransformToCreate(MenuItemModel model)
        {
            // Stays null when model is null, so callers get null back rather than an empty
            // contract; the tree overload then stores that null as a list entry.
            MenuItemCreateDataContract auxModel = null;

            if (model != null)
            {
                auxModel = new MenuItemCreateDataContract();

                if (model != null)
                {
                    // InternalUID is copied as it stands, with no HasValue test, unlike every
                    // field below.
                    auxModel.InternalUID = model.InternalUID;
                }

                // Each field below follows one pattern: it needs both a non-null wrapper and
                // HasValue, so an absent or empty field leaves the contract's default untouched
                // instead of overwriting it. Type, Checked, Default, Order, Scope and Id are
                // unwrapped twice through Value.Value, while the other fields are unwrapped once.
                if (model.Type != null && model.Type.HasValue)
                {
                    auxModel.Type = model.Type.Value.Value;
                }

                if (model.Name != null && model.Name.HasValue)
                {
                    auxModel.Name = model.Name.Value;
                }

                if (model.ReleaseName != null && model.ReleaseName.HasValue)
                {
                    auxModel.ReleaseName = model.ReleaseName.Value;
                }

                if (model.ScreenCode != null && model.ScreenCode.HasValue)
                {
                    auxModel.ScreenCode = model.ScreenCode.Value;
                }

                if (model.ActionName != null && model.ActionName.HasValue)
                {
                    auxModel.ActionName = model.ActionName.Value;
                }

                if (model.Description != null && model.Description.HasValue)
                {
                    auxModel.Description = model.Description.Value;
                }

                if (model.FallBackLabel != null && model.FallBackLabel.HasValue)
                {
                    auxModel.FallBackLabel = model.FallBackLabel.Value;
                }

                if (model.Checked != null && model.Checked.HasValue)
                {
                    auxModel.Checked = model.Checked.Value.Value;
                }

                if (model.Default != null && model.Default.HasValue)
                {
                    auxModel.Default = model.Default.Value.Value;
                }

                if (model.Order != null && model.Order.HasValue)
                {
                    auxModel.Order = model.Order.Value.Value;
                }

                if (model.ImageSource != null && model.ImageSource.HasValue)
                {
                    auxModel.ImageSource = model.ImageSource.Value;
                }

                if (model.SentenceCode != null && model.SentenceCode.HasValue)
                {
                    auxModel.SentenceCode = model.SentenceCode.Value;
                }

                if (model.IsProcedureProfileSentenceCode != null && model.IsProcedureProfileSentenceCode.HasValue)
                {
                    auxModel.IsProcedureProfileSentenceCode = model.IsProcedureProfileSentenceCode.Value;
                }

                if (model.Url != null && model.Url.HasValue)
                {
                    auxModel.Url = model.Url.Value;
                }

                if (model.Scope != null && model.Scope.HasValue)
                {
                    auxModel.Scope = model.Scope.Value.Value;
                }

                if (model.DescriptionSentenceCode != null && model.DescriptionSentenceCode.HasValue)
                {
                    auxModel.DescriptionSentenceCode = model.DescriptionSentenceCode.Value;
                }

                // Collections get only a null test, with no HasValue check; converting their
                // entries, including any nested sub-items, is left to TransformToCUDList rather
                // than this method.
                if (model.SubItems != null)
                {
                    auxModel.SubItems = AppProfilesModelsAdapter.TransformToCUDList(model.SubItems);
                }

                if (model.Parameters != null)
                {
                    auxModel.Parameters = AppProfilesModelsAdapter.TransformToCUDList(model.Parameters);
                }

                // Id is carried over even though the contract is for creation, so a model that
                // already holds an Id passes it through unchanged.
                if (model.Id != null && model.Id.HasValue)
                {
                    auxModel.Id = model.Id.Value.Value;
                }

                if (model.ConfigurationId != null && model.ConfigurationId.HasValue)
                {
                    auxModel.ConfigurationId = model.ConfigurationId.Value;
                }

                if (model.ParentItemId != null && model.ParentItemId.HasValue)
                {
                    auxModel.ParentItemId = model.ParentItemId.Value;
                }

                if (model.ApplicationUserProfileTopMenuItemsId != null && model.ApplicationUserProfileTopMenuItemsId.HasValue)
                {
                    auxModel.ApplicationUserProfileTopMenuItemsId = model.ApplicationUserProfileTopMenuItemsId.Value;
                }

                if (model.ApplicationUserProfileExcludedMenuItemsId != null && model.ApplicationUserProfileExcludedMenuItemsId.HasValue)
                {
                    auxModel.ApplicationUserProfileExcludedMenuItemsId = model.ApplicationUserProfileExcludedMenuItemsId.Value;
                }

                if (model.ApplicationUserProfileIncludedMenuItemsId != null && model.ApplicationUserProfileIncludedMenuItemsId.HasValue)
                {
                    auxModel.ApplicationUserProfileIncludedMenuItemsId = model.ApplicationUserProfileIncludedMenuItemsId.Value;
                }

                if (model.ApplicationUserProfileQuickAccessLinksId != null && model.ApplicationUserProfileQuickAccessLinksId.HasValue)
                {
                    auxModel.ApplicationUserProfileQuickAccessLinksId = model.ApplicationUserProfileQuickAccessLinksId.Value;
                }
            }

            return auxModel;
        }

        /// <summary>
        ///     This method transforms the input TreeModel in a CustomListDataContract of MenuItemCreateDataContract
        /// </summary>
        /// <param name="models">the model to be transform</param>
        /// <returns>list of filled elements</returns>
        public static CustomListDataContract<MenuItemCreateDataContract> TransformToCreate(NodeBase<MenuItemModelValueNode> models)
        {
            // Null is returned both for a null node and for a node without children, so callers
            // can't tell the two apart and must test for null before reading Items.
            CustomListDataContract<MenuItemCreateDataContract> auxList = null;

            if (models != null && models.HasChildNodes)
            {
                auxList = new CustomListDataContract<MenuItemCreateDataContract>();
                // Items is assigned before the loop so that Add has a list to append to.
                auxList.Items = new CustomList<MenuItemCreateDataContract>();

                // Only the node's direct children are visited. For example, a root with three
                // children, one of which has two children of its own, yields three entries,
                // because this loop doesn't descend to the grandchildren.
                foreach (MenuItemModelValueNode model in models.ChildNodes)
                {
                    // Entries keep the enumeration order of ChildNodes. A child whose Value is
                    // null adds a null entry, since the single-item overload returns null for it.
                    auxList.Items.Add(AppProfilesModelsAdapter.TransformToCreate(model.Value));
                }
            }

            return auxList;
        }
    }
}
