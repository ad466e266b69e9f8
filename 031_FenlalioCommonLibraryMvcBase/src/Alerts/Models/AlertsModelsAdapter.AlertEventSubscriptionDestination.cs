/*
 * Converts alert data between MVC-side models and service data contracts in both directions.
 * Inbound, recipient update contracts are copied into AlertGroupRecipientModel instances, and the
 * list overload merges a batch of them into an existing tree node by InternalUID. Outbound,
 * subscription destination models become plain, create or update contracts, and each single-item
 * method has a list overload that maps every child node through it. On null or empty input,
 * outbound methods return null, while inbound methods hand back the model or list they were given.
 */
using System.Linq;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Alerts;
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.CommonLibrary.MvcBase.Alerts.Models
{
    public static partial class AlertsModelsAdapter
    {
        #region AlertGroupRecipientUpdateDataContract - > AlertGroupRecipientModel

        /// <summary>
        /// Creates the model when it is null, but only if dc is non-null; with a null dc the model
        /// comes back as passed, possibly null. Every copied field also gets OriginalValue set to
        /// the new Value, so freshly loaded data starts out counted as unchanged.
        /// </summary>
        public static AlertGroupRecipientModel Transform(AlertGroupRecipientModel model, AlertGroupRecipientUpdateDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new AlertGroupRecipientModel();
                }

                // InternalUID is the key that the list overload below uses to match incoming
                // contracts against models already in the tree.
                model.InternalUID = dc.InternalUID;
				model.Id.Value = dc.Id;
				model.Id.OriginalValue = model.Id.Value;
				
				// Fields checked against null are only overwritten when dc carries a value. For
				// example, a dc with Name null leaves an earlier Name and its OriginalValue as
				// they were, so a sparse contract never clears existing data.
				if (dc.Name != null)
				{
					model.Name.Value = dc.Name;
					model.Name.OriginalValue = model.Name.Value;
				}
				
				// The SendTo flags, like Id and VersionNumber, are copied with no check, so
				// whatever dc holds replaces the model's value.
				model.SendToMe.Value = dc.SendToMe;
				model.SendToMe.OriginalValue = model.SendToMe.Value;
				
				model.SendToMyCompanies.Value = dc.SendToMyCompanies;
				model.SendToMyCompanies.OriginalValue = model.SendToMyCompanies.Value;
				
				model.SendToMyGroups.Value = dc.SendToMyGroups;
				model.SendToMyGroups.OriginalValue = model.SendToMyGroups.Value;
								
				if (dc.TargetBusinessUnitCode != null)
				{
					model.TargetBusinessUnitCode.Value = dc.TargetBusinessUnitCode;
					model.TargetBusinessUnitCode.OriginalValue = model.TargetBusinessUnitCode.Value;
				}
				
				if (dc.TargetUserCode != null)
				{
					model.TargetUserCode.Value = dc.TargetUserCode;
					model.TargetUserCode.OriginalValue = model.TargetUserCode.Value;
				}
				
				if (dc.EmailAddress != null)
				{
					model.EmailAddress.Value = dc.EmailAddress;
					model.EmailAddress.OriginalValue = model.EmailAddress.Value;
				}
				
				if (dc.SecuritySMSNumber != null)
				{
					model.SecuritySMSNumber.Value = dc.SecuritySMSNumber;
					model.SecuritySMSNumber.OriginalValue = model.SecuritySMSNumber.Value;
				}

				if (dc.AlertGroupEmailRecipientsId != null)
				{
					model.AlertGroupEmailRecipientsId.Value = dc.AlertGroupEmailRecipientsId;
					model.AlertGroupEmailRecipientsId.OriginalValue = model.AlertGroupEmailRecipientsId.Value;
				}

				if (dc.AlertGroupSmsRecipientsId != null)
				{
					model.AlertGroupSmsRecipientsId.Value = dc.AlertGroupSmsRecipientsId;
					model.AlertGroupSmsRecipientsId.OriginalValue = model.AlertGroupSmsRecipientsId.Value;
				}

				if (dc.AlertGroupHomePageRecipientsId != null)
				{
					model.AlertGroupHomePageRecipientsId.Value = dc.AlertGroupHomePageRecipientsId;
					model.AlertGroupHomePageRecipientsId.OriginalValue = model.AlertGroupHomePageRecipientsId.Value;
				}

				model.VersionNumber.Value = dc.VersionNumber;
				model.VersionNumber.OriginalValue = model.VersionNumber.Value;
            }
            return model;
        }

        /// <summary>
        /// Merges dcs into list rather than replacing it. Existing children whose InternalUID
        /// appears in dcs are updated in place, unknown ones are appended as new nodes, and
        /// children absent from dcs are left untouched. A null or empty dcs returns list unchanged,
        /// which may be null.
        /// </summary>
        public static NodeBase<AlertGroupRecipientModelValueNode> Transform(NodeBase<AlertGroupRecipientModelValueNode> list, CustomListDataContract<AlertGroupRecipientUpdateDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<AlertGroupRecipientModelValueNode>();
                }

                // Set before the loop, so the paging flag always reflects the most recent batch,
                // not the first one.
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // Index of the current children by InternalUID. ToDictionary throws if two
                // existing children already share the same InternalUID.
                var models = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                AlertGroupRecipientModel model;
                foreach (AlertGroupRecipientUpdateDataContract dc in dcs.Items)
                {
                    // Each new model is also added to the dictionary. For a batch [A, A], the
                    // first A adds one node and the second A updates that same model, so the tree
                    // ends with one node holding the second A's values.
                    if (!models.ContainsKey(dc.InternalUID))
                    {
                        model = Transform(null, dc);
                        list.AddChildNode(new AlertGroupRecipientModelValueNode(model));
                        models.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        Transform(models[dc.InternalUID], dc);
                    }
                }
            }

            return list;
        }		
        #endregion

        #region AlertEventSubscriptionDestinationModel - > AlertEventSubscriptionDestinationDataContract

		/// <summary>
		/// Returns null for a null model. A model field that is null or has no value leaves the
		/// contract property at its default. Id is read through Value.Value only after HasValue has
		/// been checked.
		/// </summary>
		public static AlertEventSubscriptionDestinationDataContract Transform(AlertEventSubscriptionDestinationModel model)
		{
			AlertEventSubscriptionDestinationDataContract dc = null;
			if(model != null)
			{
                dc = new AlertEventSubscriptionDestinationDataContract();
				if(model != null)
				{
                   dc.InternalUID = model.InternalUID;
				}
				if(model.AlertGroupUniqueIdentifier != null && model.AlertGroupUniqueIdentifier.HasValue)
				{
					dc.AlertGroupUniqueIdentifier = model.AlertGroupUniqueIdentifier.Value;
				}
				if(model.Id != null && model.Id.HasValue)
				{
					dc.Id = model.Id.Value.Value;
				}
				if(model.AlertEventSubscriptionSubscriptionDestinationsId != null && model.AlertEventSubscriptionSubscriptionDestinationsId.HasValue)
				{
					dc.AlertEventSubscriptionSubscriptionDestinationsId = model.AlertEventSubscriptionSubscriptionDestinationsId.Value;
				}
				
				// Of the three outbound single-item methods, only this plain contract gets audit
				// data through ModelHelper.FillAuditData; the create and update variants skip it.
				ModelHelper.FillAuditData(dc, model);
			}
			return dc;
		}

        /// <summary>
        /// Maps every child node in order. A null tree or a tree with no children yields null
        /// rather than an empty list, so callers must check for null.
        /// </summary>
        public static CustomListDataContract<AlertEventSubscriptionDestinationDataContract> Transform(NodeBase<AlertEventSubscriptionDestinationModelValueNode> models)
        {
            CustomListDataContract<AlertEventSubscriptionDestinationDataContract> list = null;
            if (models != null && models.HasChildNodes)
            {
                list = new CustomListDataContract<AlertEventSubscriptionDestinationDataContract>();
                list.Items = new CustomList<AlertEventSubscriptionDestinationDataContract>();

                foreach(var item in models.ChildNodes)
                {
                    list.Items.Add(Transform(item.Value));
                }
            }
            return list;
        }	
		/// <summary>
		/// Copies the same identifying fields as the plain Transform, but adds no audit data and no
		/// VersionNumber.
		/// </summary>
		public static AlertEventSubscriptionDestinationCreateDataContract TransformToCreate(AlertEventSubscriptionDestinationModel model)
		{
			AlertEventSubscriptionDestinationCreateDataContract dc = null;
			if(model != null)
			{
                dc = new AlertEventSubscriptionDestinationCreateDataContract();
				if(model != null)
				{
                   dc.InternalUID = model.InternalUID;
				}
				if(model.AlertGroupUniqueIdentifier != null && model.AlertGroupUniqueIdentifier.HasValue)
				{
					dc.AlertGroupUniqueIdentifier = model.AlertGroupUniqueIdentifier.Value;
				}
				if(model.Id != null && model.Id.HasValue)
				{
					dc.Id = model.Id.Value.Value;
				}
				if(model.AlertEventSubscriptionSubscriptionDestinationsId != null && model.AlertEventSubscriptionSubscriptionDestinationsId.HasValue)
				{
					dc.AlertEventSubscriptionSubscriptionDestinationsId = model.AlertEventSubscriptionSubscriptionDestinationsId.Value;
				}
				
			}
			return dc;
		}

        /// <summary>
        /// Same shape as the plain list overload: null for a missing or childless tree, otherwise
        /// one create contract per child.
        /// </summary>
        public static CustomListDataContract<AlertEventSubscriptionDestinationCreateDataContract> TransformToCreate(NodeBase<AlertEventSubscriptionDestinationModelValueNode> models)
        {
            CustomListDataContract<AlertEventSubscriptionDestinationCreateDataContract> list = null;
            if (models != null && models.HasChildNodes)
            {
                list = new CustomListDataContract<AlertEventSubscriptionDestinationCreateDataContract>();
                list.Items = new CustomList<AlertEventSubscriptionDestinationCreateDataContract>();

                foreach(var item in models.ChildNodes)
                {
                    list.Items.Add(TransformToCreate(item.Value));
                }
            }
            return list;
        }	
		/// <summary>
		/// Differs from the create variant only by carrying VersionNumber, which the service side
		/// can compare against its stored version when it applies the update.
		/// </summary>
		public static AlertEventSubscriptionDestinationUpdateDataContract TransformToUpdate(AlertEventSubscriptionDestinationModel model)
		{
			AlertEventSubscriptionDestinationUpdateDataContract dc = null;
			if(model != null)
			{
                dc = new AlertEventSubscriptionDestinationUpdateDataContract();
				if(model != null)
				{
                   dc.InternalUID = model.InternalUID;
				}
				if(model.AlertGroupUniqueIdentifier != null && model.AlertGroupUniqueIdentifier.HasValue)
				{
					dc.AlertGroupUniqueIdentifier = model.AlertGroupUniqueIdentifier.Value;
				}
				if(model.Id != null && model.Id.HasValue)
				{
					dc.Id = model.Id.Value.Value;
				}
				if(model.AlertEventSubscriptionSubscriptionDestinationsId != null && model.AlertEventSubscriptionSubscriptionDestinationsId.HasValue)
				{
					dc.AlertEventSubscriptionSubscriptionDestinationsId = model.AlertEventSubscriptionSubscriptionDestinationsId.Value;
				}
				// With no VersionNumber on the model, the contract keeps its default
				// VersionNumber.
				if(model.VersionNumber != null && model.VersionNumber.HasValue)
				{
					dc.VersionNumber = model.VersionNumber.Value.Value;
				}
				
			}
			return dc;
		}

        /// <summary>
        /// Null for a missing or childless tree, otherwise one update contract per child node, in
        /// child order.
        /// </summary>
        public static CustomListDataContract<AlertEventSubscriptionDestinationUpdateDataContract> TransformToUpdate(NodeBase<AlertEventSubscriptionDestinationModelValueNode> models)
        {
            CustomListDataContract<AlertEventSubscriptionDestinationUpdateDataContract> list = null;
            if (models != null && models.HasChildNodes)
            {
                list = new CustomListDataContract<AlertEventSubscriptionDestinationUpdateDataContract>();
                list.Items = new CustomList<AlertEventSubscriptionDestinationUpdateDataContract>();

                foreach(var item in models.ChildNodes)
                {
                    list.Items.Add(TransformToUpdate(item.Value));
                }
            }
            return list;
        }	
        #endregion
    }
}
