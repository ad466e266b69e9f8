/*
 * Converts balance point update contracts into editable models, and menu configuration element
 * models into update or create contracts. On the balance point side, each contract field is copied
 * into both the model's Value and OriginalValue, so the two start out equal. The list overload
 * merges a batch into a node tree keyed by InternalUID, updating existing models in place and
 * appending new ones. On the menu side, a field is copied only when its wrapper exists and has a
 * value. The list overloads map each child node in order. Null input gives back null, or the model
 * unchanged.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Services.Contracts.AppProfiles;

#endregion

namespace Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models
{
    public static partial class AppProfilesModelsAdapter
    {
        /// <summary>
        /// Returns the given model untouched when dc is null. If model is null, a new
        /// BalancePointModel is created and filled instead, so the same method serves both creating
        /// and refreshing a model.
        /// </summary>
        public static BalancePointModel Transform(BalancePointModel model,BalancePointUpdateDataContract dc)
        {
            if (dc == null) return model;
            if (model  == null) model = new BalancePointModel();
			model.InternalUID  = dc.InternalUID;
			model.Id.Value  = dc.Id;
			// Setting OriginalValue right after Value leaves both holding the contract's value;
			// every field pair below follows the same pattern.
			model.Id.OriginalValue  = model.Id.Value;
			model.UnLimited.Value  = dc.UnLimited;
			model.UnLimited.OriginalValue  = model.UnLimited.Value;
			model.CompanyCode.Value  = dc.CompanyCode;
			model.CompanyCode.OriginalValue  = model.CompanyCode.Value;
			// A null UserCode in the contract leaves the model's existing UserCode Value and
			// OriginalValue as they were, rather than clearing them.
			if (dc.UserCode != null)
			{
				model.UserCode.Value  = dc.UserCode;
				model.UserCode.OriginalValue  = model.UserCode.Value;
			}
			model.CreditQueueId.Value  = dc.CreditQueueId;
			model.CreditQueueId.OriginalValue  = model.CreditQueueId.Value;
			model.CreditPoints.Value  = dc.CreditPoints;
			model.CreditPoints.OriginalValue  = model.CreditPoints.Value;
			model.DebitPoints.Value  = dc.DebitPoints;
			model.DebitPoints.OriginalValue  = model.DebitPoints.Value;
			model.OriginalCreditPoints.Value  = dc.OriginalCreditPoints;
			model.OriginalCreditPoints.OriginalValue  = model.OriginalCreditPoints.Value;
			model.OriginalDebitPoints.Value  = dc.OriginalDebitPoints;
			model.OriginalDebitPoints.OriginalValue  = model.OriginalDebitPoints.Value;
			model.Balance.Value  = dc.Balance;
			model.Balance.OriginalValue  = model.Balance.Value;
			model.PreviousBalance.Value  = dc.PreviousBalance;
			model.PreviousBalance.OriginalValue  = model.PreviousBalance.Value;
			model.NotChargedPoints.Value  = dc.NotChargedPoints;
			model.NotChargedPoints.OriginalValue  = model.NotChargedPoints.Value;
			model.FirstMovement.Value  = dc.FirstMovement;
			model.FirstMovement.OriginalValue  = model.FirstMovement.Value;
			model.LastMovement.Value  = dc.LastMovement;
			model.LastMovement.OriginalValue  = model.LastMovement.Value;
			model.IsVisible.Value  = dc.IsVisible;
			model.IsVisible.OriginalValue  = model.IsVisible.Value;
			// As with UserCode, a null FallBackCreditQueueName keeps the model's current value.
			if (dc.FallBackCreditQueueName != null)
			{
				model.FallBackCreditQueueName.Value  = dc.FallBackCreditQueueName;
				model.FallBackCreditQueueName.OriginalValue  = model.FallBackCreditQueueName.Value;
			}
			model.CanGoNegative.Value  = dc.CanGoNegative;
			model.CanGoNegative.OriginalValue  = model.CanGoNegative.Value;
			model.VersionNumber.Value  = dc.VersionNumber;
			model.VersionNumber.OriginalValue  = model.VersionNumber.Value;
            
            return model;
        }

        /// <summary>
        /// Merges the contracts into the tree. If dcs is null or empty, nothing happens and the
        /// list is returned as passed, which may be null; otherwise a null list is replaced by a
        /// new root.
        /// </summary>
        public static NodeBase<BalancePointModelValueNode> Transform(NodeBase<BalancePointModelValueNode> list, CustomListDataContract<BalancePointUpdateDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                    list = new NodeBase<BalancePointModelValueNode>();

                // The root takes HasMoreEntities from the batch, overwriting any earlier flag.
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // Indexes the current children by InternalUID; ToDictionary throws if two existing
                // children share an InternalUID.
                Dictionary<Guid, BalancePointModel> dict = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                foreach (BalancePointUpdateDataContract dc in dcs.Items)
                {
                    // Unknown InternalUIDs produce a new child node; known ones are refreshed in
                    // place, so earlier nodes keep their positions.
                    if (!dict.ContainsKey(dc.InternalUID))
                    {
                        BalancePointModel newModel = Transform(null, dc);
                        list.AddChildNode(new BalancePointModelValueNode(newModel));
                        // Registering the new model means a second contract with the same
                        // InternalUID in this batch updates this model rather than adding a
                        // duplicate node. For example, contracts A, B, A give two nodes, with the
                        // first A overwritten by the second.
                        dict.Add(dc.InternalUID, newModel);
                    }
                    else
                    {
                        // The return value is ignored because Transform fills the model it is
                        // given.
                        Transform(dict[dc.InternalUID], dc);
                    }
                }
            }

            return list;
        }
        
        /// <summary>
        /// Returns null for a null model. Any field whose wrapper is null or has no value is left
        /// at the contract's default.
        /// </summary>
        public static MenuConfigurationElementDataContract Transform(MenuConfigurationElementModel model)
        {
            MenuConfigurationElementDataContract dc = null;

            if (model != null)
            {
                dc = new MenuConfigurationElementDataContract();
                if (model != null)
                    dc.InternalUID = model.InternalUID;
				if (model.MenuItemId != null && model.MenuItemId.HasValue)
					dc.MenuItemId = model.MenuItemId.Value.Value;
				// An existing but empty ChildElements collection is still passed to
				// TransformToCUDList.
				if (model.ChildElements != null)
					dc.ChildElements = TransformToCUDList(model.ChildElements);
				if (model.Order != null && model.Order.HasValue)
					dc.Order = model.Order.Value.Value;
				if (model.IsVisible != null && model.IsVisible.HasValue)
					dc.IsVisible = model.IsVisible.Value.Value;
				if (model.Id != null && model.Id.HasValue)
					dc.Id = model.Id.Value.Value;
				if (model.ParentElementId != null && model.ParentElementId.HasValue)
					dc.ParentElementId = model.ParentElementId.Value;
               // Audit data is filled only on this update path; TransformToCreate does not call
               // FillAuditData.
               ModelHelper.FillAuditData(dc, model);
            }

            return dc;
        }

        /// <summary>
        /// Returns null rather than an empty list when models is null or has no children. A child
        /// node with a null Value adds a null entry, because Transform returns null for it.
        /// </summary>
        public static CustomListDataContract<MenuConfigurationElementDataContract> Transform(NodeBase<MenuConfigurationElementModelValueNode> models)
        {
            CustomListDataContract<MenuConfigurationElementDataContract> dcs = null;

            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<MenuConfigurationElementDataContract>();
                dcs.Items = new CustomList<MenuConfigurationElementDataContract>();

                foreach (MenuConfigurationElementModelValueNode node in models.ChildNodes)
                {
                    dcs.Items.Add(Transform(node.Value));
                }
            }

            return dcs;
        }
        
		/// <summary>
		/// Copies the same fields as the update Transform under the same null and HasValue checks,
		/// but without audit data.
		/// </summary>
		public static MenuConfigurationElementCreateDataContract TransformToCreate(MenuConfigurationElementModel model)
		{
			MenuConfigurationElementCreateDataContract dc = null;

			if (model != null)
			{
				dc = new MenuConfigurationElementCreateDataContract();
                if (model != null)
                    dc.InternalUID = model.InternalUID;
				if (model.MenuItemId != null && model.MenuItemId.HasValue)
					dc.MenuItemId = model.MenuItemId.Value.Value;
				if (model.ChildElements != null)
					dc.ChildElements = TransformToCUDList(model.ChildElements);
				if (model.Order != null && model.Order.HasValue)
					dc.Order = model.Order.Value.Value;
				if (model.IsVisible != null && model.IsVisible.HasValue)
					dc.IsVisible = model.IsVisible.Value.Value;
				if (model.Id != null && model.Id.HasValue)
					dc.Id = model.Id.Value.Value;
				if (model.ParentElementId != null && model.ParentElementId.HasValue)
					dc.ParentElementId = model.ParentElementId.Value;
			}

			return dc;
		}

		/// <summary>
		/// Like the update list overload: null for no children, otherwise one create contract per
		/// child node, in node order.
		/// </summary>
		public static CustomListDataContract<MenuConfigurationElementCreateDataContract> TransformToCreate(NodeBase<MenuConfigurationElementModelValueNode> models)
		{
			CustomListDataContract<MenuConfigurationElementCreateDataContract> dcs = null;

			if (models != null && models.HasChildNodes)
			{
				dcs = new CustomListDataContract<MenuConfigurationElementCreateDataContract>();
				dcs.Items = new CustomList<MenuConfigurationElementCreateDataContract>();
			
				foreach( MenuConfigurationElementModelValueNode node in models.ChildNodes)
				{
					dcs.Items.Add(TransformToCreate(node.Value));
				}
			}
			
			return dcs;
		}
    }
}
