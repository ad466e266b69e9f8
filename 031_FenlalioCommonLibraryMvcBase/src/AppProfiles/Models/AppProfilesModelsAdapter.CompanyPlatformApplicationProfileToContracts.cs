/*
 * Converts app-profile data between MVC models and service data contracts, in two directions.
 * Update contracts become CreditQueueResourceConfigurationModel instances, and a batch of them is
 * merged into a node tree keyed by InternalUID. CompanyPlatformApplicationProfileModel instances
 * become plain, create or update contracts, one at a time or as lists. The list overloads loop
 * over the nodes and call the single-item overloads. When the input is null or has no items, the
 * list methods return null or leave the existing list untouched.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Services.Contracts.AppProfiles;
using Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.Generated;


namespace Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models
{
    public static partial class AppProfilesModelsAdapter
    {

        /// <summary>
        /// Fills the given model, or a new one when it is null, from the contract. After each copy,
        /// OriginalValue is set equal to Value, so the two agree right after loading. When dc is
        /// null, the model comes back exactly as passed, which may be null.
        /// </summary>
        public static CreditQueueResourceConfigurationModel Transform(CreditQueueResourceConfigurationModel model, CreditQueueResourceConfigurationUpdateDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                    model = new CreditQueueResourceConfigurationModel();

                model.InternalUID = dc.InternalUID;

                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;

                model.CreditQueueId.Value = dc.CreditQueueId;
                model.CreditQueueId.OriginalValue = model.CreditQueueId.Value;

                // The nullable fields are copied only when the contract carries a value. A null
                // leaves the model's earlier Value and OriginalValue in place: if
                // MonthPeriod.Value was 3 and dc.MonthPeriod is null, it stays 3.
                if (dc.MonthPeriod != null)
                {
                    model.MonthPeriod.Value = dc.MonthPeriod;
                    model.MonthPeriod.OriginalValue = model.MonthPeriod.Value;
                }

                if (dc.CreditsToAdd != null)
                {
                    model.CreditsToAdd.Value = dc.CreditsToAdd;
                    model.CreditsToAdd.OriginalValue = model.CreditsToAdd.Value;
                }

                // PreLoad, ResourceName and the flag fields are copied unconditionally, so a null
                // ResourceName in the contract overwrites the model's value.
                model.PreLoad.Value = dc.PreLoad;
                model.PreLoad.OriginalValue = model.PreLoad.Value;

                if (dc.ExpirationPeriod != null)
                {
                    model.ExpirationPeriod.Value = dc.ExpirationPeriod;
                    model.ExpirationPeriod.OriginalValue = model.ExpirationPeriod.Value;
                }

                model.ResourceName.Value = dc.ResourceName;
                model.ResourceName.OriginalValue = model.ResourceName.Value;


                if (dc.FallBackCreditQueueName != null)
                {
                    model.FallBackCreditQueueName.Value = dc.FallBackCreditQueueName;
                    model.FallBackCreditQueueName.OriginalValue = model.FallBackCreditQueueName.Value;
                }

                model.UnLimited.Value = dc.UnLimited;
                model.UnLimited.OriginalValue = model.UnLimited.Value;

                model.CanGoNegative.Value = dc.CanGoNegative;
                model.CanGoNegative.OriginalValue = model.CanGoNegative.Value;

                model.IsVisible.Value = dc.IsVisible;
                model.IsVisible.OriginalValue = model.IsVisible.Value;

                model.VersionNumber.Value = dc.VersionNumber;
                model.VersionNumber.OriginalValue = model.VersionNumber.Value;

            }

            return model;

        }

        /// <summary>
        /// Merges a batch of update contracts into the node list, matching items by InternalUID. A
        /// null or empty batch returns the list unchanged, without even creating it.
        /// HasMoreChildNodes is set from the batch's HasMoreEntities flag.
        /// </summary>
        public static NodeBase<CreditQueueResourceConfigurationModelValueNode> Transform(NodeBase<CreditQueueResourceConfigurationModelValueNode> list, CustomListDataContract<CreditQueueResourceConfigurationUpdateDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                    list = new NodeBase<CreditQueueResourceConfigurationModelValueNode>();

                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // The existing nodes must have distinct InternalUIDs, because ToDictionary throws
                // when a key repeats.
                Dictionary<Guid, CreditQueueResourceConfigurationModel> dict = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                foreach (CreditQueueResourceConfigurationUpdateDataContract dc in dcs.Items)
                {
                    // Each new model is added to the dictionary as well as to the list. If a batch
                    // holds UID A twice, the first entry adds a node and the second updates that
                    // same model instead of adding another.
                    if (!dict.ContainsKey(dc.InternalUID))
                    {
                        CreditQueueResourceConfigurationModel model = Transform(null, dc);
                        list.AddChildNode(new CreditQueueResourceConfigurationModelValueNode(model));
                        dict.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        // Known UIDs are updated in place, so the existing nodes keep their order
                        // and their identity.
                        Transform(dict[dc.InternalUID], dc);
                    }
                }
            }

            return list;
        }

        #region CompanyPlatformApplicationProfile

		/// <summary>
		/// Builds the plain contract, copying only properties whose wrapper is non-null and
		/// HasValue. Any other property keeps the contract's default. Null input gives a null
		/// contract.
		/// </summary>
		public static CompanyPlatformApplicationProfileDataContract Transform(CompanyPlatformApplicationProfileModel model)
		{
			CompanyPlatformApplicationProfileDataContract dataContract = null;
			if (model != null)
			{
				dataContract = new CompanyPlatformApplicationProfileDataContract();
				if (model != null)
				{
					dataContract.InternalUID = model.InternalUID;

				}
				if (model.CompanyCode != null && model.CompanyCode.HasValue)
				{
					dataContract.CompanyCode = model.CompanyCode.Value;
				}
				if (model.ApplicationProfileName != null && model.ApplicationProfileName.HasValue)
				{
					dataContract.ApplicationProfileName = model.ApplicationProfileName.Value;
				}
				if (model.ApplicationProfileDescription != null && model.ApplicationProfileDescription.HasValue)
				{
					dataContract.ApplicationProfileDescription = model.ApplicationProfileDescription.Value;
				}
				if (model.Id != null && model.Id.HasValue)
				{
					// The wrapper's Value is itself unwrapped with a further .Value to reach the
					// contract's Id type.
					dataContract.Id = model.Id.Value.Value;
				}
				// Only this plain contract gets ModelHelper.FillAuditData. The create and update
				// conversions skip that step.
				ModelHelper.FillAuditData(dataContract, model);
			}
			return dataContract;
		}

		/// <summary>
		/// Returns null, not an empty list, when models is null or has no child nodes. Otherwise
		/// each child's Value is converted in ChildNodes order. A child with a null Value adds a
		/// null item, since Transform returns null for it.
		/// </summary>
		public static CustomListDataContract<CompanyPlatformApplicationProfileDataContract> Transform(NodeBase<CompanyPlatformApplicationProfileModelValueNode> models)
		{
			CustomListDataContract<CompanyPlatformApplicationProfileDataContract> dataContracts = null;
			if (models != null && models.HasChildNodes)
			{
				dataContracts = new CustomListDataContract<CompanyPlatformApplicationProfileDataContract>();

				dataContracts.Items = new CustomList<CompanyPlatformApplicationProfileDataContract>();

				foreach (CompanyPlatformApplicationProfileModelValueNode node in models.ChildNodes)
				{
					dataContracts.Items.Add(Transform(node.Value));
				}
			}
			return dataContracts;
		}

		/// <summary>
		/// Maps the same four properties and InternalUID as Transform, using the same HasValue
		/// checks, but does not call FillAuditData.
		/// </summary>
		public static CompanyPlatformApplicationProfileCreateDataContract TransformToCreate(CompanyPlatformApplicationProfileModel model)
		{
			CompanyPlatformApplicationProfileCreateDataContract dataContract = null;
			if (model != null)
			{
				dataContract = new CompanyPlatformApplicationProfileCreateDataContract();
				if (model != null)
				{
					dataContract.InternalUID = model.InternalUID;

				}
				if (model.CompanyCode != null && model.CompanyCode.HasValue)
				{
					dataContract.CompanyCode = model.CompanyCode.Value;
				}
				if (model.ApplicationProfileName != null && model.ApplicationProfileName.HasValue)
				{
					dataContract.ApplicationProfileName = model.ApplicationProfileName.Value;
				}
				if (model.ApplicationProfileDescription != null && model.ApplicationProfileDescription.HasValue)
				{
					dataContract.ApplicationProfileDescription = model.ApplicationProfileDescription.Value;
				}
				if (model.Id != null && model.Id.HasValue)
				{
					dataContract.Id = model.Id.Value.Value;
				}
			}
			return dataContract;
		}

		/// <summary>
		/// Same loop as the plain list overload: null for a missing or childless tree, otherwise
		/// one create contract per child node, in order.
		/// </summary>
		public static CustomListDataContract<CompanyPlatformApplicationProfileCreateDataContract> TransformToCreate(NodeBase<CompanyPlatformApplicationProfileModelValueNode> models)
		{
			CustomListDataContract<CompanyPlatformApplicationProfileCreateDataContract> dataContracts = null;
			if (models != null && models.HasChildNodes)
			{
				dataContracts = new CustomListDataContract<CompanyPlatformApplicationProfileCreateDataContract>();

				dataContracts.Items = new CustomList<CompanyPlatformApplicationProfileCreateDataContract>();

				foreach (CompanyPlatformApplicationProfileModelValueNode node in models.ChildNodes)
				{
					dataContracts.Items.Add(TransformToCreate(node.Value));
				}
			}
			return dataContracts;
		}

		/// <summary>
		/// Matches TransformToCreate and also carries VersionNumber into the update contract.
		/// </summary>
		public static CompanyPlatformApplicationProfileUpdateDataContract TransformToUpdate(CompanyPlatformApplicationProfileModel model)
		{
			CompanyPlatformApplicationProfileUpdateDataContract dataContract = null;
			if (model != null)
			{
				dataContract = new CompanyPlatformApplicationProfileUpdateDataContract();
				if (model != null)
				{
					dataContract.InternalUID = model.InternalUID;

				}
				if (model.CompanyCode != null && model.CompanyCode.HasValue)
				{
					dataContract.CompanyCode = model.CompanyCode.Value;
				}
				if (model.ApplicationProfileName != null && model.ApplicationProfileName.HasValue)
				{
					dataContract.ApplicationProfileName = model.ApplicationProfileName.Value;
				}
				if (model.ApplicationProfileDescription != null && model.ApplicationProfileDescription.HasValue)
				{
					dataContract.ApplicationProfileDescription = model.ApplicationProfileDescription.Value;
				}
				if (model.Id != null && model.Id.HasValue)
				{
					dataContract.Id = model.Id.Value.Value;
				}
				// VersionNumber is copied only when present. Without a value, the update contract
				// keeps its default version number.
				if (model.VersionNumber != null && model.VersionNumber.HasValue)
				{
					dataContract.VersionNumber = model.VersionNumber.Value.Value;
				}
			}
			return dataContract;
		}

		/// <summary>
		/// Returns null for a missing or childless tree; otherwise it returns one update contract
		/// per child node, in ChildNodes order.
		/// </summary>
		public static CustomListDataContract<CompanyPlatformApplicationProfileUpdateDataContract> TransformToUpdate(NodeBase<CompanyPlatformApplicationProfileModelValueNode> models)
		{
			CustomListDataContract<CompanyPlatformApplicationProfileUpdateDataContract> dataContracts = null;
			if (models != null && models.HasChildNodes)
			{
				dataContracts = new CustomListDataContract<CompanyPlatformApplicationProfileUpdateDataContract>();

				dataContracts.Items = new CustomList<CompanyPlatformApplicationProfileUpdateDataContract>();

				foreach (CompanyPlatformApplicationProfileModelValueNode node in models.ChildNodes)
				{
					dataContracts.Items.Add(TransformToUpdate(node.Value));
				}
			}
			return dataContracts;
		}

		#endregion

    }
}
