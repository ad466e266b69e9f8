/*
 * Converts alert event subscription view models into the service's data contracts and converts a
 * returned data contract back into a view model. Each model field is a wrapper with HasValue and
 * Value, and only wrappers that exist and hold a value are copied, so unset fields keep the
 * contract's defaults. The three single-item forward methods (plain, update and create) copy the
 * same fields. The update form alone adds VersionNumber, and the plain form alone adds audit data.
 * Each has a list overload that walks the child nodes of a tree node. The reverse Transform fills
 * both Value and OriginalValue on the model from the contract.
 */
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Services.Contracts.Alerts;
using Fenlalio.CommonLibrary.MvcBase.Helpers;

namespace Fenlalio.CommonLibrary.MvcBase.Alerts.Models
{
	public static partial class AlertsModelsAdapter
	{
		#region AlertEventSubscription

		/// <summary>
		/// Returns null for a null model; otherwise builds a new contract field by field and then
		/// adds audit data, so the result reflects the model as it is at the time of the call.
		/// </summary>
		public static AlertEventSubscriptionDataContract Transform(AlertEventSubscriptionModel model)
		{
			AlertEventSubscriptionDataContract dataContract = null;

			if (model != null)
			{
				dataContract = new AlertEventSubscriptionDataContract();

				if (model != null)
					dataContract.InternalUID = model.InternalUID;
				// Both tests are needed because the wrapper itself may be null and a present
				// wrapper may still be empty. For example, a model whose only set field is
				// OwnerCode yields a contract carrying InternalUID and OwnerCode, with every other
				// field at its default.
				if (model.EventTypeName != null && model.EventTypeName.HasValue)
					dataContract.EventTypeName = model.EventTypeName.Value;
				if (model.OwnerCode != null && model.OwnerCode.HasValue)
					dataContract.OwnerCode = model.OwnerCode.Value;
				if (model.RestrictedByEventSourceIdentifier != null && model.RestrictedByEventSourceIdentifier.HasValue)
					dataContract.RestrictedByEventSourceIdentifier = model.RestrictedByEventSourceIdentifier.Value;
				if (model.RestrictedByEventSourceClassName != null && model.RestrictedByEventSourceClassName.HasValue)
					dataContract.RestrictedByEventSourceClassName = model.RestrictedByEventSourceClassName.Value;
				if (model.RestrictedByEventAuthorCode != null && model.RestrictedByEventAuthorCode.HasValue)
					dataContract.RestrictedByEventAuthorCode = model.RestrictedByEventAuthorCode.Value;
				if (model.RestrictedByEventAuthorCompanyCode != null && model.RestrictedByEventAuthorCompanyCode.HasValue)
					dataContract.RestrictedByEventAuthorCompanyCode = model.RestrictedByEventAuthorCompanyCode.Value;
				if (model.RestrictedByEventBoxAddress != null && model.RestrictedByEventBoxAddress.HasValue)
					dataContract.RestrictedByEventBoxAddress = model.RestrictedByEventBoxAddress.Value;
				// Id is unwrapped twice: the wrapper's Value is itself a value holder, and its
				// inner Value is what the contract stores.
				if (model.Id != null && model.Id.HasValue)
					dataContract.Id = model.Id.Value.Value;

				// Audit fields are filled only for this plain contract; the update and create
				// contracts built below skip this step.
				ModelHelper.FillAuditData(dataContract, model);
			}

			return dataContract;
		}

		/// <summary>
		/// Maps every child node of the tree node, in the order ChildNodes gives, to a plain
		/// contract inside a new list wrapper.
		/// </summary>
		public static CustomListDataContract<AlertEventSubscriptionDataContract> Transform(NodeBase<AlertEventSubscriptionModelValueNode> models)
		{
			CustomListDataContract<AlertEventSubscriptionDataContract> list = null;

			// A null node or one with no children yields null rather than an empty list, so
			// callers must check for null before reading Items.
			if (models != null && models.HasChildNodes)
			{
				list = new CustomListDataContract<AlertEventSubscriptionDataContract>();
				list.Items = new Collections.CustomList<AlertEventSubscriptionDataContract>();

				foreach (AlertEventSubscriptionModelValueNode model in models.ChildNodes)
				{
					// A child whose Value is null maps to null, so the list can hold null entries
					// alongside real contracts.
					list.Items.Add(Transform(model.Value));
				}
			}

			return list;
		}

		/// <summary>
		/// Builds the contract sent for an update; it copies the same fields as Transform plus
		/// VersionNumber.
		/// </summary>
		public static AlertEventSubscriptionUpdateDataContract TransformToUpdate(AlertEventSubscriptionModel model)
		{
			AlertEventSubscriptionUpdateDataContract dataContract = null;

			if (model != null)
			{
				dataContract = new AlertEventSubscriptionUpdateDataContract();

				if (model != null)
					dataContract.InternalUID = model.InternalUID;
				if (model.EventTypeName != null && model.EventTypeName.HasValue)
					dataContract.EventTypeName = model.EventTypeName.Value;
				if (model.OwnerCode != null && model.OwnerCode.HasValue)
					dataContract.OwnerCode = model.OwnerCode.Value;
				if (model.RestrictedByEventSourceIdentifier != null && model.RestrictedByEventSourceIdentifier.HasValue)
					dataContract.RestrictedByEventSourceIdentifier = model.RestrictedByEventSourceIdentifier.Value;
				if (model.RestrictedByEventSourceClassName != null && model.RestrictedByEventSourceClassName.HasValue)
					dataContract.RestrictedByEventSourceClassName = model.RestrictedByEventSourceClassName.Value;
				if (model.RestrictedByEventAuthorCode != null && model.RestrictedByEventAuthorCode.HasValue)
					dataContract.RestrictedByEventAuthorCode = model.RestrictedByEventAuthorCode.Value;
				if (model.RestrictedByEventAuthorCompanyCode != null && model.RestrictedByEventAuthorCompanyCode.HasValue)
					dataContract.RestrictedByEventAuthorCompanyCode = model.RestrictedByEventAuthorCompanyCode.Value;
				if (model.RestrictedByEventBoxAddress != null && model.RestrictedByEventBoxAddress.HasValue)
					dataContract.RestrictedByEventBoxAddress = model.RestrictedByEventBoxAddress.Value;
				if (model.Id != null && model.Id.HasValue)
					dataContract.Id = model.Id.Value.Value;
				// VersionNumber is unwrapped twice like Id and is set only here; if the wrapper is
				// absent or empty, the contract keeps its default version.
				if (model.VersionNumber != null && model.VersionNumber.HasValue)
					dataContract.VersionNumber = model.VersionNumber.Value.Value;
			}

			return dataContract;
		}

		/// <summary>
		/// Same walk and null-on-empty rule as the plain list overload, but each child goes through
		/// TransformToUpdate.
		/// </summary>
		public static CustomListDataContract<AlertEventSubscriptionUpdateDataContract> TransformToUpdate(NodeBase<AlertEventSubscriptionModelValueNode> models)
		{
			CustomListDataContract<AlertEventSubscriptionUpdateDataContract> list = null;

			if (models != null && models.HasChildNodes)
			{
				list = new CustomListDataContract<AlertEventSubscriptionUpdateDataContract>();
				list.Items = new Collections.CustomList<AlertEventSubscriptionUpdateDataContract>();

				foreach (AlertEventSubscriptionModelValueNode model in models.ChildNodes)
				{
					list.Items.Add(TransformToUpdate(model.Value));
				}
			}

			return list;
		}

		/// <summary>
		/// Builds the contract sent for a create; it copies the same fields as Transform but
		/// without VersionNumber or audit data.
		/// </summary>
		public static AlertEventSubscriptionCreateDataContract TransformToCreate(AlertEventSubscriptionModel model)
		{
			AlertEventSubscriptionCreateDataContract dataContract = null;

			if (model != null)
			{
				dataContract = new AlertEventSubscriptionCreateDataContract();

				if (model != null)
					dataContract.InternalUID = model.InternalUID;
				if (model.EventTypeName != null && model.EventTypeName.HasValue)
					dataContract.EventTypeName = model.EventTypeName.Value;
				if (model.OwnerCode != null && model.OwnerCode.HasValue)
					dataContract.OwnerCode = model.OwnerCode.Value;
				if (model.RestrictedByEventSourceIdentifier != null && model.RestrictedByEventSourceIdentifier.HasValue)
					dataContract.RestrictedByEventSourceIdentifier = model.RestrictedByEventSourceIdentifier.Value;
				if (model.RestrictedByEventSourceClassName != null && model.RestrictedByEventSourceClassName.HasValue)
					dataContract.RestrictedByEventSourceClassName = model.RestrictedByEventSourceClassName.Value;
				if (model.RestrictedByEventAuthorCode != null && model.RestrictedByEventAuthorCode.HasValue)
					dataContract.RestrictedByEventAuthorCode = model.RestrictedByEventAuthorCode.Value;
				if (model.RestrictedByEventAuthorCompanyCode != null && model.RestrictedByEventAuthorCompanyCode.HasValue)
					dataContract.RestrictedByEventAuthorCompanyCode = model.RestrictedByEventAuthorCompanyCode.Value;
				if (model.RestrictedByEventBoxAddress != null && model.RestrictedByEventBoxAddress.HasValue)
					dataContract.RestrictedByEventBoxAddress = model.RestrictedByEventBoxAddress.Value;
				if (model.Id != null && model.Id.HasValue)
					dataContract.Id = model.Id.Value.Value;
			}

			return dataContract;
		}

		/// <summary>
		/// Same walk and null-on-empty rule as the other list overloads, with each child mapped by
		/// TransformToCreate.
		/// </summary>
		public static CustomListDataContract<AlertEventSubscriptionCreateDataContract> TransformToCreate(NodeBase<AlertEventSubscriptionModelValueNode> models)
		{
			CustomListDataContract<AlertEventSubscriptionCreateDataContract> list = null;

			if (models != null && models.HasChildNodes)
			{
				list = new CustomListDataContract<AlertEventSubscriptionCreateDataContract>();
				list.Items = new Collections.CustomList<AlertEventSubscriptionCreateDataContract>();

				foreach (AlertEventSubscriptionModelValueNode model in models.ChildNodes)
				{
					list.Items.Add(TransformToCreate(model.Value));
				}
			}

			return list;
		}

		/// <summary>
		/// Copies a contract back onto a model and returns that model. When dc is null, nothing is
		/// changed and the model passed in is returned, which may be null.
		/// </summary>
		public static AlertEventSubscriptionModel Transform(AlertEventSubscriptionModel model, AlertEventSubscriptionDataContract dc)
		{
			if (dc != null)
			{
				// A null model is replaced by a new instance, so a non-null dc always produces a
				// non-null result.
				if (model == null)
					model = new AlertEventSubscriptionModel();

				model.InternalUID = dc.InternalUID;
				// Id and OwnerCode are written even when the contract holds a default or null,
				// overwriting whatever the model had. Setting OriginalValue right after Value
				// makes the two match, so the field starts with no difference between them.
				model.Id.Value = dc.Id;
				model.Id.OriginalValue = model.Id.Value;
				// The remaining text fields are copied only when the contract has a non-null
				// value; a null leaves the model's existing Value and OriginalValue untouched.
				if (dc.EventTypeName != null)
				{
					model.EventTypeName.Value = dc.EventTypeName;
					model.EventTypeName.OriginalValue = model.EventTypeName.Value;
				}
				model.OwnerCode.Value = dc.OwnerCode;
				model.OwnerCode.OriginalValue = model.OwnerCode.Value;
				if (dc.RestrictedByEventSourceIdentifier != null)
				{
					model.RestrictedByEventSourceIdentifier.Value = dc.RestrictedByEventSourceIdentifier;
					model.RestrictedByEventSourceIdentifier.OriginalValue = model.RestrictedByEventSourceIdentifier.Value;
				}
				if (dc.RestrictedByEventSourceClassName != null)
				{
					model.RestrictedByEventSourceClassName.Value = dc.RestrictedByEventSourceClassName;
					model.RestrictedByEventSourceClassName.OriginalValue = model.RestrictedByEventSourceClassName.Value;
				}
				if (dc.RestrictedByEventAuthorCode != null)
				{
					model.RestrictedByEventAuthorCode.Value = dc.RestrictedByEventAuthorCode;
					model.RestrictedByEventAuthorCode.OriginalValue = model.RestrictedByEventAuthorCode.Value;
				}
				if (dc.RestrictedByEventAuthorCompanyCode != null)
				{
					model.RestrictedByEventAuthorCompanyCode.Value = dc.RestrictedByEventAuthorCompanyCode;
					model.RestrictedByEventAuthorCompanyCode.OriginalValue = model.RestrictedByEventAuthorCompanyCode.Value;
				}
				if (dc.RestrictedByEventBoxAddress != null)
				{
					model.RestrictedByEventBoxAddress.Value = dc.RestrictedByEventBoxAddress;
					model.RestrictedByEventBoxAddress.OriginalValue = model.RestrictedByEventBoxAddress.Value;
				}

				// Audit data is copied last, after the field values, through the shared helper in
				// MvcLib rather than the ModelHelper used in the forward direction.
				Fenlalio.CommonLibrary.MvcLib.Helpers.ModelAdapterHelper.FillModelAudit(model, dc);
			}

			return model;
		}
		#endregion
	}
}
