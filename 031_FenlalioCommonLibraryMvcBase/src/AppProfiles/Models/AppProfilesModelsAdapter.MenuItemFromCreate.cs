/*
 * Copies menu-item create contracts into MenuItemModel objects and into a tree of
 * MenuItemModelValueNode children, merging into a passed-in model or node instead of replacing it.
 * The single-item Transform writes each copied field into both Value and OriginalValue. For
 * SubItems it calls the tree overload, which in turn calls the single-item Transform for each
 * contract. The tree overload matches existing children by InternalUID, so repeated calls update
 * nodes rather than add copies.
 */
using System.Linq;

namespace Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models
{
    public static partial class AppProfilesModelsAdapter
    {
        /// <summary>
        /// Returns the model it filled. With a null dc it returns the passed model untouched, which
        /// may itself be null.
        /// </summary>
        public static MenuItemModel Transform( MenuItemModel model, Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.MenuItemCreateDataContract dc)
        {
            if (dc != null)
            {
                // A null model is replaced by a fresh instance, so callers can pass null to build
                // a new model from the contract alone.
                if (model == null)
                {
                    model = new MenuItemModel();
                }
                model.InternalUID =  dc.InternalUID;
                // Every copied field gets the same value in Value and OriginalValue, so after this
                // method the two never differ for any field it touched.
                model.Id.Value =  dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                model.Type.Value =  dc.Type;
                model.Type.OriginalValue = model.Type.Value;
                // Optional fields are copied only when the contract carries a value. On a reused
                // model, a null here keeps the model's earlier value. Id, Type, ReleaseName,
                // ScreenCode, FallBackLabel, Checked, Default and Order have no such check and are
                // always overwritten.
                if (dc.Name!= null)
                {
                    model.Name.Value =  dc.Name;
                    model.Name.OriginalValue = model.Name.Value;
                }
                model.ReleaseName.Value =  dc.ReleaseName;
                model.ReleaseName.OriginalValue = model.ReleaseName.Value;
                model.ScreenCode.Value =  dc.ScreenCode;
                model.ScreenCode.OriginalValue = model.ScreenCode.Value;
                if (dc.ActionName!= null)
                {
                    model.ActionName.Value =  dc.ActionName;
                    model.ActionName.OriginalValue = model.ActionName.Value;
                }
                if (dc.Description!= null)
                {
                    model.Description.Value =  dc.Description;
                    model.Description.OriginalValue = model.Description.Value;
                }
                model.FallBackLabel.Value =  dc.FallBackLabel;
                model.FallBackLabel.OriginalValue = model.FallBackLabel.Value;
                model.Checked.Value =  dc.Checked;
                model.Checked.OriginalValue = model.Checked.Value;
                model.Default.Value =  dc.Default;
                model.Default.OriginalValue = model.Default.Value;
                model.Order.Value =  dc.Order;
                model.Order.OriginalValue = model.Order.Value;
                if (dc.ImageSource!= null)
                {
                    model.ImageSource.Value =  dc.ImageSource;
                    model.ImageSource.OriginalValue = model.ImageSource.Value;
                }
                if (dc.SentenceCode!= null)
                {
                    model.SentenceCode.Value =  dc.SentenceCode;
                    model.SentenceCode.OriginalValue = model.SentenceCode.Value;
                }
                if (dc.IsProcedureProfileSentenceCode.HasValue)
                {
                    model.IsProcedureProfileSentenceCode.Value =  dc.IsProcedureProfileSentenceCode;
                    model.IsProcedureProfileSentenceCode.OriginalValue = model.IsProcedureProfileSentenceCode.Value;
                }
                if (dc.Url!= null)
                {
                    model.Url.Value =  dc.Url;
                    model.Url.OriginalValue = model.Url.Value;
                }
                if (dc.Scope.HasValue)
                {
                    model.Scope.Value =  dc.Scope;
                    model.Scope.OriginalValue = model.Scope.Value;
                }
                if (dc.DescriptionSentenceCode!= null)
                {
                    model.DescriptionSentenceCode.Value =  dc.DescriptionSentenceCode;
                    model.DescriptionSentenceCode.OriginalValue = model.DescriptionSentenceCode.Value;
                }
                // The current SubItems node is passed in so its existing children are updated by
                // InternalUID rather than rebuilt.
                if (dc.SubItems!= null)
                {
                    model.SubItems.Value =  Transform(model.SubItems.Value, dc.SubItems);
                    model.SubItems.OriginalValue = model.SubItems.Value;
                }
                // Parameters go through the matching Transform overload, which also receives the
                // current value to merge into.
                if (dc.Parameters!= null)
                {
                    model.Parameters.Value =  Transform(model.Parameters.Value, dc.Parameters);
                    model.Parameters.OriginalValue = model.Parameters.Value;
                }
                if (dc.ConfigurationId.HasValue)
                {
                    model.ConfigurationId.Value =  dc.ConfigurationId;
                    model.ConfigurationId.OriginalValue = model.ConfigurationId.Value;
                }
                if (dc.ParentItemId.HasValue)
                {
                    model.ParentItemId.Value =  dc.ParentItemId;
                    model.ParentItemId.OriginalValue = model.ParentItemId.Value;
                }
                if (dc.ApplicationUserProfileTopMenuItemsId.HasValue)
                {
                    model.ApplicationUserProfileTopMenuItemsId.Value =  dc.ApplicationUserProfileTopMenuItemsId;
                    model.ApplicationUserProfileTopMenuItemsId.OriginalValue = model.ApplicationUserProfileTopMenuItemsId.Value;
                }
                if (dc.ApplicationUserProfileExcludedMenuItemsId.HasValue)
                {
                    model.ApplicationUserProfileExcludedMenuItemsId.Value =  dc.ApplicationUserProfileExcludedMenuItemsId;
                    model.ApplicationUserProfileExcludedMenuItemsId.OriginalValue = model.ApplicationUserProfileExcludedMenuItemsId.Value;
                }
                if (dc.ApplicationUserProfileIncludedMenuItemsId.HasValue)
                {
                    model.ApplicationUserProfileIncludedMenuItemsId.Value =  dc.ApplicationUserProfileIncludedMenuItemsId;
                    model.ApplicationUserProfileIncludedMenuItemsId.OriginalValue = model.ApplicationUserProfileIncludedMenuItemsId.Value;
                }
                if (dc.ApplicationUserProfileQuickAccessLinksId.HasValue)
                {
                    model.ApplicationUserProfileQuickAccessLinksId.Value =  dc.ApplicationUserProfileQuickAccessLinksId;
                    model.ApplicationUserProfileQuickAccessLinksId.OriginalValue = model.ApplicationUserProfileQuickAccessLinksId.Value;
                }
            }
            return model;
        }
        /// <summary>
        /// Merges a list of contracts into child nodes of list and returns list. A null or empty
        /// dcs returns list as given, possibly null, and leaves HasMoreChildNodes unchanged.
        /// </summary>
        public static Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<MenuItemModelValueNode> Transform( Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<MenuItemModelValueNode> list, Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.MenuItemCreateDataContract> dcs)
        {
            if ((dcs != null) && (dcs.Count > 0))
            {
				if( list == null ){
                    list = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<MenuItemModelValueNode>();
                }
                // The paging flag is copied only when at least one contract is present.
                list.HasMoreChildNodes =  dcs.HasMoreEntities;
                // Existing children are indexed by InternalUID. Two existing children with the
                // same InternalUID make ToDictionary throw before any contract is applied.
                var exists = list.ToDictionary( o => o.Value.InternalUID, o => o.Value);
                foreach (var dc in dcs.Items)
                {
					if( !exists.ContainsKey(dc.InternalUID) ){
						// The cast selects the single-item overload. With a null model, that
						// overload builds a new one.
						var model = Transform((MenuItemModel) null, dc);
                        list.AddChildNode(new MenuItemModelValueNode(model));
						// Registering the new model means a later contract with the same
						// InternalUID in this batch updates it rather than adding a second node.
						// Example: existing child A with dcs [A, B, B] updates A, adds B once,
						// then updates that B again.
						exists.Add(dc.InternalUID, model);
						continue;
                    }
                    // The result is ignored because, when given a model, the single-item overload
                    // fills and returns that same instance, so the node already holds the update.
                    Transform(exists[dc.InternalUID], dc);
                }
            }
            return list;
        }
    }
}
