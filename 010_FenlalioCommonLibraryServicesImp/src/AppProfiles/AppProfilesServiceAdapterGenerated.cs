/*
 * Converts query result rows between their entity types and their matching data-contract types,
 * copying each property by name in both directions. Every single-row Transform returns null for
 * null input and otherwise builds a new target object. List conversions toward data contracts loop
 * over those single-row overloads and keep the source's HasMoreEntities flag. List conversions
 * from data contracts hand the work to TransformDataContractListToCustomList, passing the
 * single-row overload as the per-item converter. The conversions keep no state, so they can be
 * called in any order.
 */
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities.AppProfiles;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.AppProfiles;
using Fenlalio.CommonLibrary.Extensions;

namespace Fenlalio.CommonLibrary.Services.Implementation.AppProfiles
{
    public partial class AppProfilesServiceAdapter : ServiceAdapterBase
    {

		// VSAGetCompanyServicesQueryResultSet
		public static CustomList<VSAGetCompanyServicesQueryResultSet> Transform(CustomListDataContract<VSAGetCompanyServicesQueryResultSetDataContract> dcs)
        {
			// The method group Transform resolves to the overload whose parameter is one
			// VSAGetCompanyServicesQueryResultSetDataContract, so each item is converted through
			// that single-row overload.
			return TransformDataContractListToCustomList(dcs, Transform);
        }

        public static VSAGetCompanyServicesQueryResultSetDataContract Transform(VSAGetCompanyServicesQueryResultSet customResultSet)
        {
			// Starting from null means a null input row falls through the guard and yields null
			// rather than an empty data contract.
			VSAGetCompanyServicesQueryResultSetDataContract resultDc = null;

            if(customResultSet != null)
            {
				resultDc = new VSAGetCompanyServicesQueryResultSetDataContract();
			    // Each property goes straight across under the same name. A property added to both
			    // types must also be added here, or it silently stays at its default in the data
			    // contract.
			    resultDc.CompanyCode = customResultSet.CompanyCode;
			    resultDc.Marketplace = customResultSet.Marketplace;
			    resultDc.ResourceName = customResultSet.ResourceName;
			    resultDc.IsActive = customResultSet.IsActive;
			    resultDc.StartDate = customResultSet.StartDate;
			    resultDc.EndDate = customResultSet.EndDate;
            }

            return resultDc;
        }

        /// <summary>
        /// A null or empty list gives null, not an empty data contract. For example, a list with
        /// Count 0 and HasMoreEntities true returns null, so callers must check for null and cannot
        /// read the flag from the result.
        /// </summary>
        public static CustomListDataContract<VSAGetCompanyServicesQueryResultSetDataContract> Transform(CustomList<VSAGetCompanyServicesQueryResultSet> customResultSets)
        {
			CustomListDataContract<VSAGetCompanyServicesQueryResultSetDataContract> dcs = null;

            if(customResultSets != null && customResultSets.Count > 0)
            {
				dcs = new CustomListDataContract<VSAGetCompanyServicesQueryResultSetDataContract>();
				dcs.Items = new CustomList<VSAGetCompanyServicesQueryResultSetDataContract>();
				// The paging flag is set before the items and comes only from the source list, not
				// from the number of rows converted.
				dcs.HasMoreEntities = customResultSets.HasMoreEntities;
                foreach (VSAGetCompanyServicesQueryResultSet customResultSet in customResultSets)
                {
					// Rows keep their source order. A null row in the list becomes a null item,
					// because the single-row overload returns null for it.
					dcs.Items.Add(Transform(customResultSet));
                }
            }

            return dcs;
        }

		// GetBalancePointByDefaultConfigurationQueryResultSet
		public static GetBalancePointByDefaultConfigurationQueryResultSet Transform(GetBalancePointByDefaultConfigurationQueryResultSetDataContract dc)
        {
			// For a null data contract this overload returns null; otherwise it copies all
			// eighteen balance fields into a new entity.
			GetBalancePointByDefaultConfigurationQueryResultSet resultCustom = null;

            if(dc != null)
            {
				resultCustom = new GetBalancePointByDefaultConfigurationQueryResultSet();
			    resultCustom.CompanyCode = dc.CompanyCode;
			    resultCustom.UserCode = dc.UserCode;
			    resultCustom.CreditPoints = dc.CreditPoints;
			    resultCustom.DebitPoints = dc.DebitPoints;
			    resultCustom.NotChargedPoints = dc.NotChargedPoints;
			    resultCustom.FirstMovement = dc.FirstMovement;
			    resultCustom.LastMovement = dc.LastMovement;
			    resultCustom.BPIsVisible = dc.BPIsVisible;
			    resultCustom.Id = dc.Id;
			    resultCustom.Balance = dc.Balance;
			    resultCustom.PreviousBalance = dc.PreviousBalance;
			    resultCustom.CreditQueueName = dc.CreditQueueName;
			    resultCustom.CreditQueueId = dc.CreditQueueId;
			    resultCustom.FallBackCreditQueueName = dc.FallBackCreditQueueName;
			    resultCustom.CanGoNegative = dc.CanGoNegative;
			    resultCustom.UnLimited = dc.UnLimited;
			    resultCustom.IsVisible = dc.IsVisible;
			    resultCustom.VersionNumber = dc.VersionNumber;
            }

            return resultCustom;
        }

        public static CustomList<GetBalancePointByDefaultConfigurationQueryResultSet> Transform(CustomListDataContract<GetBalancePointByDefaultConfigurationQueryResultSetDataContract> dcs)
        {
			// The per-item converter here is the overload above that takes one
			// GetBalancePointByDefaultConfigurationQueryResultSetDataContract.
			return TransformDataContractListToCustomList(dcs, Transform);
        }

        public static GetBalancePointByDefaultConfigurationQueryResultSetDataContract Transform(GetBalancePointByDefaultConfigurationQueryResultSet customResultSet)
        {
			GetBalancePointByDefaultConfigurationQueryResultSetDataContract resultDc = null;

            if(customResultSet != null)
            {
				resultDc = new GetBalancePointByDefaultConfigurationQueryResultSetDataContract();
			    // This copies the same eighteen fields, in the same order, as the opposite
			    // conversion. Keeping both lists in step keeps a round trip from losing a field.
			    resultDc.CompanyCode = customResultSet.CompanyCode;
			    resultDc.UserCode = customResultSet.UserCode;
			    resultDc.CreditPoints = customResultSet.CreditPoints;
			    resultDc.DebitPoints = customResultSet.DebitPoints;
			    resultDc.NotChargedPoints = customResultSet.NotChargedPoints;
			    resultDc.FirstMovement = customResultSet.FirstMovement;
			    resultDc.LastMovement = customResultSet.LastMovement;
			    resultDc.BPIsVisible = customResultSet.BPIsVisible;
			    resultDc.Id = customResultSet.Id;
			    resultDc.Balance = customResultSet.Balance;
			    resultDc.PreviousBalance = customResultSet.PreviousBalance;
			    resultDc.CreditQueueName = customResultSet.CreditQueueName;
			    resultDc.CreditQueueId = customResultSet.CreditQueueId;
			    resultDc.FallBackCreditQueueName = customResultSet.FallBackCreditQueueName;
			    resultDc.CanGoNegative = customResultSet.CanGoNegative;
			    resultDc.UnLimited = customResultSet.UnLimited;
			    resultDc.IsVisible = customResultSet.IsVisible;
			    resultDc.VersionNumber = customResultSet.VersionNumber;
            }

            return resultDc;
        }

        public static CustomListDataContract<GetBalancePointByDefaultConfigurationQueryResultSetDataContract> Transform(CustomList<GetBalancePointByDefaultConfigurationQueryResultSet> customResultSets)
        {
			CustomListDataContract<GetBalancePointByDefaultConfigurationQueryResultSetDataContract> dcs = null;

            // The same empty-or-null rule applies: no rows means a null result, whatever
            // HasMoreEntities says.
            if(customResultSets != null && customResultSets.Count > 0)
            {
				dcs = new CustomListDataContract<GetBalancePointByDefaultConfigurationQueryResultSetDataContract>();
				dcs.Items = new CustomList<GetBalancePointByDefaultConfigurationQueryResultSetDataContract>();
				dcs.HasMoreEntities = customResultSets.HasMoreEntities;
                foreach (GetBalancePointByDefaultConfigurationQueryResultSet customResultSet in customResultSets)
                {
					dcs.Items.Add(Transform(customResultSet));
                }
            }

            return dcs;
        }

		// GetApplicationUserProfilesByOwnerQueryResultSet
		public static GetApplicationUserProfilesByOwnerQueryResultSet Transform(GetApplicationUserProfilesByOwnerQueryResultSetDataContract dc)
        {
			GetApplicationUserProfilesByOwnerQueryResultSet resultCustom = null;

            if(dc != null)
            {
				resultCustom = new GetApplicationUserProfilesByOwnerQueryResultSet();
			    resultCustom.Description = dc.Description;
			    // OwnerType is not assigned directly. It goes through the Transform overload
			    // chosen by its type, so its conversion follows that overload's rules.
			    resultCustom.OwnerType = Transform(dc.OwnerType);
			    resultCustom.OwnerCode = dc.OwnerCode;
			    resultCustom.Id = dc.Id;
			    resultCustom.IsFromBU = dc.IsFromBU;
			    resultCustom.RelatedBU = dc.RelatedBU;
			    resultCustom.RelatedBUId = dc.RelatedBUId;
            }

            return resultCustom;
        }

        public static CustomList<GetApplicationUserProfilesByOwnerQueryResultSet> Transform(CustomListDataContract<GetApplicationUserProfilesByOwnerQueryResultSetDataContract> dcs)
        {
			// Each data contract row is converted by the single-row overload above, which also
			// converts OwnerType.
			return TransformDataContractListToCustomList(dcs, Transform);
        }

        public static GetApplicationUserProfilesByOwnerQueryResultSetDataContract Transform(GetApplicationUserProfilesByOwnerQueryResultSet customResultSet)
        {
			GetApplicationUserProfilesByOwnerQueryResultSetDataContract resultDc = null;

            if(customResultSet != null)
            {
				resultDc = new GetApplicationUserProfilesByOwnerQueryResultSetDataContract();
			    resultDc.Description = customResultSet.Description;
			    // This is the reverse of the OwnerType conversion in the data-contract-to-entity
			    // overload. Overload resolution on the entity's OwnerType type picks the matching
			    // Transform.
			    resultDc.OwnerType = Transform(customResultSet.OwnerType);
			    resultDc.OwnerCode = customResultSet.OwnerCode;
			    resultDc.Id = customResultSet.Id;
			    resultDc.IsFromBU = customResultSet.IsFromBU;
			    resultDc.RelatedBU = customResultSet.RelatedBU;
			    resultDc.RelatedBUId = customResultSet.RelatedBUId;
            }

            return resultDc;
        }

        public static CustomListDataContract<GetApplicationUserProfilesByOwnerQueryResultSetDataContract> Transform(CustomList<GetApplicationUserProfilesByOwnerQueryResultSet> customResultSets)
        {
			CustomListDataContract<GetApplicationUserProfilesByOwnerQueryResultSetDataContract> dcs = null;

            // As with the other list overloads, an empty source returns null and does not carry
            // HasMoreEntities forward.
            if(customResultSets != null && customResultSets.Count > 0)
            {
				dcs = new CustomListDataContract<GetApplicationUserProfilesByOwnerQueryResultSetDataContract>();
				dcs.Items = new CustomList<GetApplicationUserProfilesByOwnerQueryResultSetDataContract>();
				dcs.HasMoreEntities = customResultSets.HasMoreEntities;
                foreach (GetApplicationUserProfilesByOwnerQueryResultSet customResultSet in customResultSets)
                {
					dcs.Items.Add(Transform(customResultSet));
                }
            }

            return dcs;
        }

		// CompanyPlatformResourceSearchQueryResultSet
		public static CompanyPlatformResourceSearchQueryResultSet Transform(CompanyPlatformResourceSearchQueryResultSetDataContract dc)
        {
			// This maps only the five listed fields from the data contract. A null contract
			// returns null.
			CompanyPlatformResourceSearchQueryResultSet resultCustom = null;

            if(dc != null)
            {
				resultCustom = new CompanyPlatformResourceSearchQueryResultSet();
			    resultCustom.CompanyCode = dc.CompanyCode;
			    resultCustom.ResourceName = dc.ResourceName;
			    resultCustom.Marketplace = dc.Marketplace;
			    resultCustom.IsActive = dc.IsActive;
			    resultCustom.Id = dc.Id;
            }

            return resultCustom;
        }
    }
}
