/*
 * Converts credit queue entry update contracts into view models, and menu item models back into
 * service contracts. On the way in, the single-entry Transform copies each contract field into the
 * model and sets its OriginalValue equal to the new Value. The list overload uses that method to
 * merge a page of contracts into an existing tree node, matching models by InternalUID. On the way
 * out, the menu item Transform copies only the wrapper fields that are present and carry a value,
 * and the tree overload applies it to each child node. Null or empty inputs return the passed
 * value or null instead of throwing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Services.Contracts.AppProfiles;
using Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.Generated;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models
{
    public static partial class AppProfilesModelsAdapter
    {
        /// <summary>
        /// Updates the given model in place, creating one when it is null, and returns that same
        /// instance; when dc is null the model comes back untouched, so the result can still be
        /// null.
        /// </summary>
        public static CreditQueueEntryModel Transform(CreditQueueEntryModel model, CreditQueueEntryUpdateDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                    model = new CreditQueueEntryModel();
                // InternalUID is a plain property with no original value; it is the key the list
                // overload uses to match contracts to models.
                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                // Copying Value into OriginalValue straight after setting it leaves each field
                // equal to its original, so a model just loaded from the service starts with no
                // difference between the two.
                model.Id.OriginalValue = model.Id.Value;
                model.CreditQueueName.Value = dc.CreditQueueName;
                model.CreditQueueName.OriginalValue = model.CreditQueueName.Value;
                model.ActionName.Value = dc.ActionName;
                model.ActionName.OriginalValue = model.ActionName.Value;
                model.UserCode.Value = dc.UserCode;
                model.UserCode.OriginalValue = model.UserCode.Value;
                model.CompanyCode.Value = dc.CompanyCode;
                model.CompanyCode.OriginalValue = model.CompanyCode.Value;
                // ServiceCode, Period and ExpirationDate are copied only when the contract carries
                // a value, so a null leaves the model's current value and original alone; for
                // example, a reused model with Period 3 keeps 3 when the contract's Period is
                // null.
                if (dc.ServiceCode != null)
                {
                    model.ServiceCode.Value = dc.ServiceCode;
                    model.ServiceCode.OriginalValue = model.ServiceCode.Value;
                }
                model.TransactionName.Value = dc.TransactionName;
                model.TransactionName.OriginalValue = model.TransactionName.Value;
                model.TransactionReference.Value = dc.TransactionReference;
                model.TransactionReference.OriginalValue = model.TransactionReference.Value;
                if (dc.Period.HasValue)
                {
                    model.Period.Value = dc.Period;
                    model.Period.OriginalValue = model.Period.Value;
                }
                model.PointsPerUse.Value = dc.PointsPerUse;
                model.PointsPerUse.OriginalValue = model.PointsPerUse.Value;
                model.Movement.Value = dc.Movement;
                model.Movement.OriginalValue = model.Movement.Value;
                if (dc.ExpirationDate.HasValue)
                {
                    model.ExpirationDate.Value = dc.ExpirationDate;
                    model.ExpirationDate.OriginalValue = model.ExpirationDate.Value;
                }
                model.NotCharged.Value = dc.NotCharged;
                model.NotCharged.OriginalValue = model.NotCharged.Value;
                model.VersionNumber.Value = dc.VersionNumber;
                model.VersionNumber.OriginalValue = model.VersionNumber.Value;
            }
            return model;
        }

        /// <summary>
        /// Merges one page of contracts into the tree and returns it: models already present are
        /// updated in place and unknown ones are appended as new child nodes.
        /// </summary>
        public static NodeBase<CreditQueueEntryModelValueNode> Transform(NodeBase<CreditQueueEntryModelValueNode> list, CustomListDataContract<CreditQueueEntryUpdateDataContract> dcs)
        {
            // A null or empty page returns list unchanged, including its HasMoreChildNodes flag,
            // and returns null if list was null.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                    list = new NodeBase<CreditQueueEntryModelValueNode>();
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // ToDictionary throws if two existing child nodes share an InternalUID, so the
                // existing nodes must have distinct keys.
                Dictionary<Guid, CreditQueueEntryModel> modelsIndex = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                CreditQueueEntryModel model;
                foreach (CreditQueueEntryUpdateDataContract dc in dcs.Items)
                {
                    // A UID repeated within one page is appended once, and later copies update
                    // that same model through the else branch, so the last copy wins; two
                    // contracts with one UID and UserCode "A" then "B" yield a single node with
                    // UserCode "B".
                    if (!modelsIndex.ContainsKey(dc.InternalUID))
                    {
                        model = AppProfilesModelsAdapter.Transform(null, dc);
                        list.AddChildNode(new CreditQueueEntryModelValueNode(model));
                        // Indexing the new model lets later contracts in the same page with this
                        // UID find it instead of adding a second node.
                        modelsIndex.Add(dc.InternalUID, model);
                    }
                    else
                        AppProfilesModelsAdapter.Transform(modelsIndex[dc.InternalUID], dc);
                }
            }
            return list;
        }

        /// <summary>
        /// Builds a new contract from a menu item model and returns null when the model is null.
        /// </summary>
        public static MenuItemDataContract Transform(MenuItemModel model)
        {
            MenuItemDataContract dc = null;
            if (model != null)
            {
                dc = new MenuItemDataContract();
                if (model != null)
                    dc.InternalUID = model.InternalUID;
                // Type and Scope need a second .Value to unwrap the nullable held inside their
                // wrapper.
                if (model.Type != null && model.Type.HasValue)
                    dc.Type = model.Type.Value.Value;
                if (model.Name != null && model.Name.HasValue)
                    dc.Name = model.Name.Value;
                if (model.ReleaseName != null && model.ReleaseName.HasValue)
                    dc.ReleaseName = model.ReleaseName.Value;
                if (model.ScreenCode != null && model.ScreenCode.HasValue)
                    dc.ScreenCode = model.ScreenCode.Value;
                if (model.ActionName != null && model.ActionName.HasValue)
                    dc.ActionName = model.ActionName.Value;
                if (model.Description != null && model.Description.HasValue)
                    dc.Description = model.Description.Value;
                if (model.FallBackLabel != null && model.FallBackLabel.HasValue)
                    dc.FallBackLabel = model.FallBackLabel.Value;
                // Checked, Default, Order and Id are cast to the contract's types; any field whose
                // wrapper is null or has no value keeps the contract's default.
                if (model.Checked != null && model.Checked.HasValue)
                    dc.Checked = (bool)model.Checked.Value;
                if (model.Default != null && model.Default.HasValue)
                    dc.Default = (bool)model.Default.Value;
                if (model.Order != null && model.Order.HasValue)
                    dc.Order = (int)model.Order.Value;
                if (model.ImageSource != null && model.ImageSource.HasValue)
                    dc.ImageSource = model.ImageSource.Value;
                if (model.SentenceCode != null && model.SentenceCode.HasValue)
                    dc.SentenceCode = model.SentenceCode.Value;
                if (model.IsProcedureProfileSentenceCode != null && model.IsProcedureProfileSentenceCode.HasValue)
                    dc.IsProcedureProfileSentenceCode = model.IsProcedureProfileSentenceCode.Value;
                if (model.Url != null && model.Url.HasValue)
                    dc.Url = model.Url.Value;
                if (model.Scope != null && model.Scope.HasValue)
                    dc.Scope = model.Scope.Value.Value;
                if (model.DescriptionSentenceCode != null && model.DescriptionSentenceCode.HasValue)
                    dc.DescriptionSentenceCode = model.DescriptionSentenceCode.Value;
                // Sub items and parameters are converted through TransformToCUDList whenever the
                // collection exists, even when it is empty.
                if (model.SubItems != null)
                    dc.SubItems = TransformToCUDList(model.SubItems);
                if (model.Parameters != null)
                    dc.Parameters = TransformToCUDList(model.Parameters);
                if (model.Id != null && model.Id.HasValue)
                    dc.Id = (long)model.Id.Value;
                if (model.ConfigurationId != null && model.ConfigurationId.HasValue)
                    dc.ConfigurationId = model.ConfigurationId.Value;
                if (model.ParentItemId != null && model.ParentItemId.HasValue)
                    dc.ParentItemId = model.ParentItemId.Value;
                if (model.ApplicationUserProfileTopMenuItemsId != null && model.ApplicationUserProfileTopMenuItemsId.HasValue)
                    dc.ApplicationUserProfileTopMenuItemsId = model.ApplicationUserProfileTopMenuItemsId.Value;
                if (model.ApplicationUserProfileExcludedMenuItemsId != null && model.ApplicationUserProfileExcludedMenuItemsId.HasValue)
                    dc.ApplicationUserProfileExcludedMenuItemsId = model.ApplicationUserProfileExcludedMenuItemsId.Value;
                if (model.ApplicationUserProfileIncludedMenuItemsId != null && model.ApplicationUserProfileIncludedMenuItemsId.HasValue)
                    dc.ApplicationUserProfileIncludedMenuItemsId = model.ApplicationUserProfileIncludedMenuItemsId.Value;
                if (model.ApplicationUserProfileQuickAccessLinksId != null && model.ApplicationUserProfileQuickAccessLinksId.HasValue)
                    dc.ApplicationUserProfileQuickAccessLinksId = model.ApplicationUserProfileQuickAccessLinksId.Value;
                // Audit fields are handed to ModelHelper.FillAuditData with both the contract and
                // the model, after every other field is set.
                Fenlalio.CommonLibrary.MvcBase.Helpers.ModelHelper.FillAuditData(dc, model);
            }

            return dc;
        }

        /// <summary>
        /// Converts each child node's model in order; a null tree or one with no child nodes gives
        /// null, not an empty list, so callers must check for null.
        /// </summary>
        public static CustomListDataContract<MenuItemDataContract> Transform(NodeBase<MenuItemModelValueNode> models)
        {
            CustomListDataContract<MenuItemDataContract> ret = null;
            if (models != null && models.HasChildNodes)
            {
                ret = new CustomListDataContract<MenuItemDataContract>();
                ret.Items = new CustomList<MenuItemDataContract>();
                foreach (MenuItemModelValueNode childNode in models.ChildNodes)
                {
                    // A child node whose Value is null adds a null item, because the single-model
                    // Transform returns null for a null model.
                    ret.Items.Add(AppProfilesModelsAdapter.Transform(childNode.Value));
                }
            }
            return ret;
        }
    }
}
