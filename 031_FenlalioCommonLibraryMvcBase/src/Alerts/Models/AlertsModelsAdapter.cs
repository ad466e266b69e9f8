/*
 * Converts alert-group data between the MVC tree-model form and the service data contracts, in
 * both directions. Model-to-contract methods copy only those wrapped fields whose wrapper exists
 * and reports HasValue, so fields that are not set keep the contract's defaults. List variants
 * walk a NodeBase's child nodes one at a time, reusing the single-item overload. Contract-to-model
 * methods write each value and also copy it into OriginalValue. The list merge matches existing
 * nodes by InternalUID, so it updates matching models in place and appends the others.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Services.Contracts.Alerts;
using Fenlalio.CommonLibrary.MvcBase.Helpers;

namespace Fenlalio.CommonLibrary.MvcBase.Alerts.Models
{
    /// <summary>
    /// Class responsible for tranformation between Controller Model and Services Datacontrat
    /// </summary>
    public static partial class AlertsModelsAdapter
    {


		#region AlertGroupSearchQueryResultSetModel 

		/// <summary>
		/// Method to transform a AlertGroupSearchQueryResultSetModel Controller Model into a AlertGroupSearchQueryResultSetDataContract Contract
        /// </summary>
        /// <param name="model">The model.</param>
        /// <returns></returns>
        public static AlertGroupSearchQueryResultSetDataContract Transform(AlertGroupSearchQueryResultSetModel model)
        {
			// dc stays null when model is null, so callers get null back rather than an empty
			// contract.
			AlertGroupSearchQueryResultSetDataContract dc = null;

            if (model != null)
            {
                dc = new AlertGroupSearchQueryResultSetDataContract();

                if (model != null)
			        dc.InternalUID = model.InternalUID;

                // A field is copied only when its wrapper is non-null and HasValue is true; any
                // other field keeps the contract's default value.
                if (model.UniqueIdentifier != null && model.UniqueIdentifier.HasValue)
			        dc.UniqueIdentifier = model.UniqueIdentifier.Value;
                if (model.Name != null && model.Name.HasValue)
			        dc.Name = model.Name.Value;
                // The wrapper's Value is itself a nullable value, and the second .Value unwraps it
                // before it is assigned to the contract.
                if (model.Active != null && model.Active.HasValue)
			        dc.Active = model.Active.Value.Value;
            }

            return dc;
        }

		///// <summary>
		///// Method to transform a AlertGroupSearchQueryResultSetModel list in a AlertGroupSearchQueryResultSetDataContract Contract list
		///// </summary>
		///// <param name="models">The list of models.</param>
		///// <returns></returns>
		public static CustomListDataContract<AlertGroupSearchQueryResultSetDataContract> Transform(NodeBase<AlertGroupSearchQueryResultSetModelValueNode> models)
		{
			CustomListDataContract<AlertGroupSearchQueryResultSetDataContract> dcs = null;

			// Null input, or a node with no children, yields null rather than an empty list
			// contract.
			if (models != null && models.HasChildNodes)
			{
				dcs = new CustomListDataContract<AlertGroupSearchQueryResultSetDataContract>();
				dcs.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AlertGroupSearchQueryResultSetDataContract>();

                foreach (AlertGroupSearchQueryResultSetModelValueNode node in models.ChildNodes)
				{
					// Children are converted one by one in ChildNodes order, so the contract list
					// keeps the tree's ordering.
					dcs.Items.Add(AlertsModelsAdapter.Transform(node.Value));
                }
            }

            return dcs;
        }

        /// <summary>
        /// Updates the specified f model.
        /// </summary>
        /// <param name="model">The f model.</param>
        /// <param name="dc">The data contract.</param>
        /// <returns></returns>
        public static AlertGroupSearchQueryResultSetModel Transform(AlertGroupSearchQueryResultSetModel model, AlertGroupSearchQueryResultSetDataContract dc)
        {
            if (dc != null)
            {
                // When no model is supplied, a new one is created, so callers must use the
                // returned instance.
                if (model == null)
			        model = new AlertGroupSearchQueryResultSetModel();

                model.InternalUID = dc.InternalUID;
			    // The wrappers are written through directly, with no null check as in the opposite
			    // direction.
			    model.UniqueIdentifier.Value = dc.UniqueIdentifier;
				// Copying Value into OriginalValue records the loaded value as the baseline, so
				// the two agree right after loading.
				model.UniqueIdentifier.OriginalValue = model.UniqueIdentifier.Value;
                model.Name.Value = dc.Name;
				model.Name.OriginalValue = model.Name.Value;
                model.Active.Value = dc.Active;
				model.Active.OriginalValue = model.Active.Value;
            }

            return model;
        }

		/// <summary>
		/// Transforms the specified list.
		/// </summary>
		/// <param name="list">The list.</param>
		/// <param name="dcs">The DCS.</param>
		/// <returns></returns>
		public static NodeBase<AlertGroupSearchQueryResultSetModelValueNode> Transform(NodeBase<AlertGroupSearchQueryResultSetModelValueNode> list, CustomListDataContract<AlertGroupSearchQueryResultSetDataContract> dcs)
		{
		    // A null or empty contract list returns list unchanged, which may be null, and leaves
		    // HasMoreChildNodes as it was.
		    if (dcs != null && dcs.Count > 0)
			{
				if (list == null)
					list = new NodeBase<AlertGroupSearchQueryResultSetModelValueNode>();

			    // The paging flag from the service is carried onto the tree node before the items
			    // are merged.
			    list.HasMoreChildNodes = dcs.HasMoreEntities;

				// The existing children are indexed by InternalUID; ToDictionary throws if two
				// existing nodes share an InternalUID.
				Dictionary<Guid, AlertGroupSearchQueryResultSetModel> dict = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

				foreach (AlertGroupSearchQueryResultSetDataContract dc in dcs.Items)
                {
					// Example: the list holds A and B and dcs holds B and C; B is updated in
					// place, C is appended as a new node, and A stays because nothing is removed.
					if (!dict.ContainsKey(dc.InternalUID))
					{
						AlertGroupSearchQueryResultSetModel m = AlertsModelsAdapter.Transform(null, dc);
						list.AddChildNode(new AlertGroupSearchQueryResultSetModelValueNode(m));
						// Registering the new model means a later contract with the same
						// InternalUID in this batch updates it instead of adding a second node.
						dict.Add(dc.InternalUID, m);
					}
					else
					{
						// The return value is not needed here because the existing model is
						// changed in place.
						AlertsModelsAdapter.Transform(dict[dc.InternalUID], dc);
					}
				}
			}

			return list;
        }

		#endregion

		#region AlertGroupModel 

		/// <summary>
		/// Method to transform a AlertGroupModel Controller Model into a AlertGroupDataContract Contract
		/// </summary>
		/// <param name="model">The model.</param>
		/// <returns></returns>
		public static AlertGroupDataContract Transform(AlertGroupModel model)
		{
			// As in the other forward transforms, a null model gives a null contract.
			AlertGroupDataContract dc = null;

			if (model != null)
			{
				dc = new AlertGroupDataContract();

				if (model != null)
					dc.InternalUID = model.InternalUID;

				if (model.Name != null && model.Name.HasValue)
					dc.Name = model.Name.Value;
				if (model.Code != null && model.Code.HasValue)
					dc.Code = model.Code.Value;
				if (model.Description != null && model.Description.HasValue)
					dc.Description = model.Description.Value;
				if (model.Active != null && model.Active.HasValue)
					dc.Active = model.Active.Value.Value;
				if (model.SendMail != null && model.SendMail.HasValue)
					dc.SendMail = model.SendMail.Value.Value;
				if (model.SendSms != null && model.SendSms.HasValue)
					dc.SendSms = model.SendSms.Value.Value;
				if (model.SendHomePage != null && model.SendHomePage.HasValue)
					dc.SendHomePage = model.SendHomePage.Value.Value;
				// Recipient collections are converted through TransformToCUDList whenever they are
				// non-null, with no HasValue test.
				if (model.EmailRecipients != null)
					dc.EmailRecipients = TransformToCUDList(model.EmailRecipients);
				if (model.SmsRecipients != null)
					dc.SmsRecipients = TransformToCUDList(model.SmsRecipients);
				// Id is unwrapped twice, like the boolean flags, before it is assigned.
				if (model.Id != null && model.Id.HasValue)
					dc.Id = model.Id.Value.Value;
				if (model.UniqueIdentifier != null && model.UniqueIdentifier.HasValue)
					dc.UniqueIdentifier = model.UniqueIdentifier.Value;

				// Audit data is filled last, after all other fields, and this call is what sets
				// this method apart from TransformToCreate.
				ModelHelper.FillAuditData(dc, model);
			}

			return dc;
		}

		/// <summary>
		/// Method to transform a AlertGroupModel list in a AlertGroupDataContract Contract list
		/// </summary>
		/// <param name="models">The list of models.</param>
		/// <returns></returns>
		public static CustomListDataContract<AlertGroupDataContract> Transform(NodeBase<AlertGroupModelValueNode> models)
		{
			CustomListDataContract<AlertGroupDataContract> dcs = null;

			// As with the result-set list, null or childless input returns null.
			if (models != null && models.HasChildNodes)
			{
				dcs = new CustomListDataContract<AlertGroupDataContract>();
				dcs.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AlertGroupDataContract>();

				foreach (AlertGroupModelValueNode node in models.ChildNodes)
				{
					// Each node goes through the single-model overload above, so audit data is
					// filled per item.
					dcs.Items.Add(AlertsModelsAdapter.Transform(node.Value));
				}
			}

			return dcs;
		}

		 

		#endregion

		#region AlertGroupModel6 

		/// <summary>
		/// Transforms the specified l model.
		/// </summary>
		/// <param name="model">The l model.</param>
		/// <returns></returns>
		public static AlertGroupCreateDataContract TransformToCreate(AlertGroupModel model)
		{
			// Builds the create contract with the same field mapping as
			// Transform(AlertGroupModel), but without the FillAuditData step.
			AlertGroupCreateDataContract dc = null;

			if (model != null)
			{
				dc = new AlertGroupCreateDataContract();

				if (model != null)
					dc.InternalUID = model.InternalUID;

				if (model.Name != null && model.Name.HasValue)
					dc.Name = model.Name.Value;
				if (model.Code != null && model.Code.HasValue)
					dc.Code = model.Code.Value;
				if (model.Description != null && model.Description.HasValue)
					dc.Description = model.Description.Value;
				if (model.Active != null && model.Active.HasValue)
					dc.Active = model.Active.Value.Value;
				if (model.SendMail != null && model.SendMail.HasValue)
					dc.SendMail = model.SendMail.Value.Value;
				if (model.SendSms != null && model.SendSms.HasValue)
					dc.SendSms = model.SendSms.Value.Value;
				if (model.SendHomePage != null && model.SendHomePage.HasValue)
					dc.SendHomePage = model.SendHomePage.Value.Value;
				// The recipient lists use the same TransformToCUDList conversion as the update
				// contract.
				if (model.EmailRecipients != null)
					dc.EmailRecipients = TransformToCUDList(model.EmailRecipients);
				if (model.SmsRecipients != null)
					dc.SmsRecipients = TransformToCUDList(model.SmsRecipients);
				if (model.Id != null && model.Id.HasValue)
					dc.Id = model.Id.Value.Value;
				if (model.UniqueIdentifier != null && model.UniqueIdentifier.HasValue)
					dc.UniqueIdentifier = model.UniqueIdentifier.Value;
			}

			return dc;
		}

		/// <summary>
		/// Transforms the specified list of models into a list of create data contracts.
		/// </summary>
		/// <param name="models">The list of models.</param>
		/// <returns></returns>
		public static CustomListDataContract<AlertGroupCreateDataContract> TransformToCreate(NodeBase<AlertGroupModelValueNode> models)
		{
			CustomListDataContract<AlertGroupCreateDataContract> dcs = null;

			// Null or childless input returns null rather than an empty create list.
			if (models != null && models.HasChildNodes)
			{
				dcs = new CustomListDataContract<AlertGroupCreateDataContract>();
				dcs.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AlertGroupCreateDataContract>();

				foreach (AlertGroupModelValueNode node in models.ChildNodes)
				{
					// Each child goes through TransformToCreate, so none of the items carries
					// audit data.
					dcs.Items.Add(AlertsModelsAdapter.TransformToCreate(node.Value));
				}
			}

			return dcs;
		}

		 

		#endregion

	}
}
