/*
 * Copies menu item data contracts into MenuItemModel objects, setting each field's Value and
 * OriginalValue to the same value. The single-item Transform fills a given model or creates one,
 * then hands nested sub-items and parameters to further Transform calls. The list overload merges
 * contract items into a tree node by InternalUID: it updates existing children in place and
 * appends new ones.
 */
namespace Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models
{
	using System;
	using System.Linq;
	using Fenlalio.CommonLibrary.MvcLib.Helpers;
	using Fenlalio.CommonLibrary.MvcLib.Models;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.Services.Contracts.AppProfiles;
	using Fenlalio.CommonLibrary.SOA;

	public static partial class AppProfilesModelsAdapter
	{
		#region ------------ MenuItemModel ------------

		/// <summary>
		/// A null dc returns the model argument untouched, which may itself be null. Otherwise the
		/// passed model is reused or a new one is created, so a caller can refresh a model it
		/// already holds.
		/// </summary>
		public static MenuItemModel Transform(MenuItemModel model, MenuItemDataContract dc)
		{
			if (dc != null)
			{
				if (model == null)
				{
					model = new MenuItemModel();
				}

				model.InternalUID = dc.InternalUID;

				// Each field's OriginalValue is set right after its Value, so the pair matches
				// once loading ends.
				model.Id.Value = dc.Id;
				model.Id.OriginalValue = model.Id.Value;

				model.Type.Value = dc.Type;
				model.Type.OriginalValue = model.Type.Value;

				// A null reference field is skipped, so a reused model keeps its earlier Name. Id,
				// Type, ReleaseName, ScreenCode, FallBackLabel, Checked, Default and Order are
				// copied unconditionally.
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

				// Nullable fields follow the same rule through HasValue: an absent value leaves
				// the model's prior value in place.
				if (dc.IsProcedureProfileSentenceCode.HasValue)
				{
					model.IsProcedureProfileSentenceCode.Value = dc.IsProcedureProfileSentenceCode;
					model.IsProcedureProfileSentenceCode.OriginalValue = model.IsProcedureProfileSentenceCode.Value;
				}

				if (dc.Url != null)
				{
					model.Url.Value = dc.Url;
					model.Url.OriginalValue = model.Url.Value;
				}

				if (dc.Scope.HasValue)
				{
					model.Scope.Value = dc.Scope;
					model.Scope.OriginalValue = model.Scope.Value;
				}

				if (dc.DescriptionSentenceCode != null)
				{
					model.DescriptionSentenceCode.Value = dc.DescriptionSentenceCode;
					model.DescriptionSentenceCode.OriginalValue = model.DescriptionSentenceCode.Value;
				}
				// The existing sub-item node is passed in, so a refresh merges into it instead of
				// replacing it.
				if (dc.SubItems != null)
				{
					model.SubItems.Value = Transform(model.SubItems.Value, dc.SubItems);
					model.SubItems.OriginalValue = model.SubItems.Value;
				}

				if (dc.Parameters != null)
				{
					model.Parameters.Value = Transform(model.Parameters.Value, dc.Parameters);
					model.Parameters.OriginalValue = model.Parameters.Value;
				}

				if (dc.ConfigurationId.HasValue)
				{
					model.ConfigurationId.Value = dc.ConfigurationId;
					model.ConfigurationId.OriginalValue = model.ConfigurationId.Value;
				}

				if (dc.ParentItemId.HasValue)
				{
					model.ParentItemId.Value = dc.ParentItemId;
					model.ParentItemId.OriginalValue = model.ParentItemId.Value;
				}

				if (dc.ApplicationUserProfileTopMenuItemsId.HasValue)
				{
					model.ApplicationUserProfileTopMenuItemsId.Value = dc.ApplicationUserProfileTopMenuItemsId;
					model.ApplicationUserProfileTopMenuItemsId.OriginalValue = model.ApplicationUserProfileTopMenuItemsId.Value;
				}

				if (dc.ApplicationUserProfileExcludedMenuItemsId.HasValue)
				{
					model.ApplicationUserProfileExcludedMenuItemsId.Value = dc.ApplicationUserProfileExcludedMenuItemsId;
					model.ApplicationUserProfileExcludedMenuItemsId.OriginalValue = model.ApplicationUserProfileExcludedMenuItemsId.Value;
				}

				if (dc.ApplicationUserProfileIncludedMenuItemsId.HasValue)
				{
					model.ApplicationUserProfileIncludedMenuItemsId.Value = dc.ApplicationUserProfileIncludedMenuItemsId;
					model.ApplicationUserProfileIncludedMenuItemsId.OriginalValue = model.ApplicationUserProfileIncludedMenuItemsId.Value;
				}

				if (dc.ApplicationUserProfileQuickAccessLinksId.HasValue)
				{
					model.ApplicationUserProfileQuickAccessLinksId.Value = dc.ApplicationUserProfileQuickAccessLinksId;
					model.ApplicationUserProfileQuickAccessLinksId.OriginalValue = model.ApplicationUserProfileQuickAccessLinksId.Value;
				}

				// Audit fields are filled last, after all the field copies.
				Fenlalio.CommonLibrary.MvcLib.Helpers.ModelAdapterHelper.FillModelAudit(model, dc);
			}

			return model;
		}

		/// <summary>
		/// A null or empty dcs returns list as given, which may be null. An empty contract list
		/// therefore never creates a node and never clears children.
		/// </summary>
		public static NodeBase<MenuItemModelValueNode> Transform(NodeBase<MenuItemModelValueNode> list, CustomListDataContract<MenuItemDataContract> dcs)
		{
			if ((dcs != null) && (dcs.Count > 0))
			{
				if (list == null)
				{
					list = new NodeBase<MenuItemModelValueNode>();
				}

				// The node's more-children flag mirrors the contract's HasMoreEntities paging
				// flag.
				list.HasMoreChildNodes = dcs.HasMoreEntities;

				// Existing children are indexed by InternalUID, and ToDictionary requires those
				// keys to be distinct.
				var items = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
				MenuItemModel itemModel;
				foreach (MenuItemDataContract item in dcs.Items)
				{
					// For example, with children A and B and contract items A and C, A is updated
					// in place and C is appended. B stays, because nothing is removed. New models
					// are added to items, so a repeated UID later in dcs updates the just-added
					// child instead of adding it twice.
					if (!items.ContainsKey(item.InternalUID))
					{
						itemModel = Transform(null, item);
						list.AddChildNode(new MenuItemModelValueNode(itemModel));
						items.Add(item.InternalUID, itemModel);
					}
					else
					{
						Transform(items[item.InternalUID], item);
					}
				}
			}

			return list;
		}

		#endregion
	}
}
