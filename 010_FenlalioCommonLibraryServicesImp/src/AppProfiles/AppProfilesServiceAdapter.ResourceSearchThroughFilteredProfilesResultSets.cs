/*
 * Converts query result rows between service data contracts and entity objects, in both
 * directions, for several row types: company platform resource search, default user profile by
 * company code, balance point search, current-month point activity, and user profiles filtered by
 * company code. For each row type, a single-row Transform copies fields one by one, and list
 * overloads are built on top of it. Contract-to-entity lists go through
 * TransformDataContractListToCustomList from ServiceAdapterBase, given a lambda that calls the
 * single-row overload. Entity-to-contract lists are looped here and wrapped in a
 * CustomListDataContract. All methods are static and share no state; the compiler picks the
 * direction and row type from the argument's type.
 */
namespace Fenlalio.CommonLibrary.Services.Implementation.AppProfiles
{
	using Fenlalio.CommonLibrary;
	using Fenlalio.CommonLibrary.SOA;
	using Fenlalio.CommonLibrary.Entities;
	using Fenlalio.CommonLibrary.Collections;
	using Fenlalio.CommonLibrary.Services.Contracts;
	using Fenlalio.CommonLibrary.Entities.AppProfiles;
	using Fenlalio.CommonLibrary.Services.Contracts.AppProfiles;
	using C = Fenlalio.CommonLibrary.Services.Contracts.AppProfiles;
	using E = Fenlalio.CommonLibrary.Entities;
	
	public partial class AppProfilesServiceAdapter : ServiceAdapterBase
    {
		
		#region [Profile Management Methods]
		
		/// <summary>
		/// Hands the base helper a lambda for each contract row; inside it, Transform(dc) binds to
		/// the single-row contract-to-entity overload because dc is typed as the resource search
		/// contract.
		/// </summary>
		public static CustomList<E.AppProfiles.CompanyPlatformResourceSearchQueryResultSet> Transform(CustomListDataContract<CompanyPlatformResourceSearchQueryResultSetDataContract> dcs) 
		{
			return TransformDataContractListToCustomList<E.AppProfiles.CompanyPlatformResourceSearchQueryResultSet, CompanyPlatformResourceSearchQueryResultSetDataContract>(dcs, dc => Transform(dc));
		}

		/// <summary>
		/// A null row yields null rather than an empty contract, so list conversions can produce
		/// null items. When the row is present, all five fields are copied with no null guards.
		/// </summary>
		public static C.CompanyPlatformResourceSearchQueryResultSetDataContract Transform(E.AppProfiles.CompanyPlatformResourceSearchQueryResultSet customResultSet) 
		{
			C.CompanyPlatformResourceSearchQueryResultSetDataContract dc = null;
			
			if(customResultSet != null) 
			{
				dc = new C.CompanyPlatformResourceSearchQueryResultSetDataContract();
				dc.CompanyCode = customResultSet.CompanyCode;
				dc.ResourceName = customResultSet.ResourceName;
				dc.Marketplace = customResultSet.Marketplace;
				dc.IsActive = customResultSet.IsActive;
				dc.Id = customResultSet.Id;
			}
			return dc;
		}
		
		/// <summary>
		/// Returns null, not an empty list contract, when the input is null or has zero items. For
		/// example, an empty CustomList whose HasMoreEntities is true comes back as null, so that
		/// flag is dropped and callers must check for null.
		/// </summary>
		public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<C.CompanyPlatformResourceSearchQueryResultSetDataContract> Transform(CustomList<E.AppProfiles.CompanyPlatformResourceSearchQueryResultSet> customResultSets) 
		{
			CustomListDataContract<C.CompanyPlatformResourceSearchQueryResultSetDataContract> dcs = null;
			
			if(customResultSets != null && customResultSets.Count > 0) 
			{
				dcs = new CustomListDataContract<C.CompanyPlatformResourceSearchQueryResultSetDataContract>();
				// The loop below adds to Items, so a fresh list is assigned first.
				dcs.Items = new CustomList<CompanyPlatformResourceSearchQueryResultSetDataContract>();
				// Copied from the source list so the flag survives the conversion unchanged.
				dcs.HasMoreEntities = customResultSets.HasMoreEntities;
				
				foreach (var customEntity in customResultSets) 
				{
					// Each element goes through the single-row overload above. A null element
					// becomes a null item, so the output keeps the same count and order as the
					// input.
					dcs.Items.Add(Transform(customEntity));
				}
			}
			return dcs;
		}
		
		/// <summary>
		/// Contract-to-entity for one default-profile row. Returns null for a null contract. Id,
		/// Description and MainApplicationProfileName are copied as they are, while the two
		/// default-profile fields are guarded.
		/// </summary>
		public static E.AppProfiles.ApplicationUserProfileGetDefaultByCompanyCodeQueryResultSet Transform(ApplicationUserProfileGetDefaultByCompanyCodeQueryResultSetDataContract dc) 
		{
			E.AppProfiles.ApplicationUserProfileGetDefaultByCompanyCodeQueryResultSet customResultSet = null;
			
			if(dc != null) 
			{
				customResultSet = new E.AppProfiles.ApplicationUserProfileGetDefaultByCompanyCodeQueryResultSet();
				customResultSet.Id = dc.Id;
				customResultSet.Description = dc.Description;
				// Assigned only when the contract value is not null. Otherwise the new entity
				// keeps whatever value its constructor gives this property, instead of having it
				// overwritten with null.
				if(dc.IsDefaultProfile != null)
				{
					customResultSet.IsDefaultProfile = dc.IsDefaultProfile;
				}
				// Same guard for the text form: a null in the contract leaves the entity's initial
				// value in place.
				if(dc.IsDefaultProfileText != null)
				{
					customResultSet.IsDefaultProfileText = dc.IsDefaultProfileText;
				}
				customResultSet.MainApplicationProfileName = dc.MainApplicationProfileName;
			}
			return customResultSet;
		}

		public static CustomList<E.AppProfiles.ApplicationUserProfileGetDefaultByCompanyCodeQueryResultSet> Transform(CustomListDataContract<ApplicationUserProfileGetDefaultByCompanyCodeQueryResultSetDataContract> dcs) 
		{
			// Contract list to entity list through the base helper. The lambda resolves to the
			// default-profile overload above by its parameter type.
			return TransformDataContractListToCustomList<E.AppProfiles.ApplicationUserProfileGetDefaultByCompanyCodeQueryResultSet, ApplicationUserProfileGetDefaultByCompanyCodeQueryResultSetDataContract>(dcs, dc => Transform(dc));
		}

		/// <summary>
		/// Entity-to-contract mirror of the default-profile conversion, with the same null-in,
		/// null-out rule and the same two guarded fields.
		/// </summary>
		public static C.ApplicationUserProfileGetDefaultByCompanyCodeQueryResultSetDataContract Transform(E.AppProfiles.ApplicationUserProfileGetDefaultByCompanyCodeQueryResultSet customResultSet) 
		{
			C.ApplicationUserProfileGetDefaultByCompanyCodeQueryResultSetDataContract dc = null;
			
			if(customResultSet != null) 
			{
				dc = new C.ApplicationUserProfileGetDefaultByCompanyCodeQueryResultSetDataContract();
				dc.Id = customResultSet.Id;
				dc.Description = customResultSet.Description;
				// As in the other direction, a null IsDefaultProfile is skipped, leaving the
				// contract's initial value.
				if(customResultSet.IsDefaultProfile != null)
				{
					dc.IsDefaultProfile = customResultSet.IsDefaultProfile;
				}
				if(customResultSet.IsDefaultProfileText != null)
				{
					// Text counterpart of the guard above. The two flags are guarded
					// independently, so one can be copied while the other is skipped.
					dc.IsDefaultProfileText = customResultSet.IsDefaultProfileText;
				}
				dc.MainApplicationProfileName = customResultSet.MainApplicationProfileName;
			}
			return dc;
		}
		
		/// <summary>
		/// Same null-or-empty rule as the resource search list: zero rows give null, and
		/// HasMoreEntities is copied only when at least one row exists.
		/// </summary>
		public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<C.ApplicationUserProfileGetDefaultByCompanyCodeQueryResultSetDataContract> Transform(CustomList<E.AppProfiles.ApplicationUserProfileGetDefaultByCompanyCodeQueryResultSet> customResultSets) 
		{
			CustomListDataContract<C.ApplicationUserProfileGetDefaultByCompanyCodeQueryResultSetDataContract> dcs = null;
			
			if(customResultSets != null && customResultSets.Count > 0) 
			{
				dcs = new CustomListDataContract<C.ApplicationUserProfileGetDefaultByCompanyCodeQueryResultSetDataContract>();
				dcs.Items = new CustomList<ApplicationUserProfileGetDefaultByCompanyCodeQueryResultSetDataContract>();
				dcs.HasMoreEntities = customResultSets.HasMoreEntities;
				
				foreach (var customEntity in customResultSets) 
				{
					dcs.Items.Add(Transform(customEntity));
				}
			}
			return dcs;
		}
		
		#endregion
				
		/// <summary>
		/// Contract-to-entity for one balance point row. BalanceId, Name, CreditQueueId,
		/// CreditPoints, DebitPoints and Balance are copied straight across. NotChargedPoints is
		/// the only guarded field.
		/// </summary>
		public static Fenlalio.CommonLibrary.Entities.AppProfiles.BalancePointSearchQueryResultSet Transform(Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.BalancePointSearchQueryResultSetDataContract dc) 
		 {
		 	Fenlalio.CommonLibrary.Entities.AppProfiles.BalancePointSearchQueryResultSet customResultSet = null;
		 	
		 	if(dc != null) 
		 	{
		 		customResultSet = new Fenlalio.CommonLibrary.Entities.AppProfiles.BalancePointSearchQueryResultSet();
				customResultSet.BalanceId = dc.BalanceId;
				customResultSet.Name = dc.Name;
				customResultSet.CreditQueueId = dc.CreditQueueId;
				customResultSet.CreditPoints = dc.CreditPoints;
				customResultSet.DebitPoints = dc.DebitPoints;
				customResultSet.Balance = dc.Balance;
				// Copied only when not null, so the entity keeps its constructed value for
				// NotChargedPoints when the contract carries null.
				if(dc.NotChargedPoints != null)
				{
					customResultSet.NotChargedPoints = dc.NotChargedPoints;
				}
		 	}
		 	return customResultSet;
		}

		public static CustomList<Fenlalio.CommonLibrary.Entities.AppProfiles.BalancePointSearchQueryResultSet> Transform(CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.BalancePointSearchQueryResultSetDataContract> dcs) 
		 {
			// Balance point contract list to entities. The lambda's parameter type selects the
			// balance point overload among the many Transform methods.
			return TransformDataContractListToCustomList<Fenlalio.CommonLibrary.Entities.AppProfiles.BalancePointSearchQueryResultSet, Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.BalancePointSearchQueryResultSetDataContract>(dcs, dc => Transform(dc));
		 }

		/// <summary>
		/// Entity-to-contract for one balance point row. It follows the same field order and the
		/// same single null guard as the reverse conversion, so both directions stay symmetric.
		/// </summary>
		public static Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.BalancePointSearchQueryResultSetDataContract Transform(Fenlalio.CommonLibrary.Entities.AppProfiles.BalancePointSearchQueryResultSet customResultSet) 
		 {
			Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.BalancePointSearchQueryResultSetDataContract dc = null;
			
			if(customResultSet != null) 
			{
				dc = new Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.BalancePointSearchQueryResultSetDataContract();
				dc.BalanceId = customResultSet.BalanceId;
				dc.Name = customResultSet.Name;
				dc.CreditQueueId = customResultSet.CreditQueueId;
				dc.CreditPoints = customResultSet.CreditPoints;
				dc.DebitPoints = customResultSet.DebitPoints;
				dc.Balance = customResultSet.Balance;
				// Skipped when null, leaving the contract's initial NotChargedPoints value rather
				// than an explicit null.
				if(customResultSet.NotChargedPoints != null)
				{
					dc.NotChargedPoints = customResultSet.NotChargedPoints;
				}
			}
			return dc;
		 }
		
		/// <summary>
		/// Builds the balance point list contract. Null or zero-count input returns null; otherwise
		/// each row, including null rows converted to null, is added in order.
		/// </summary>
		public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.BalancePointSearchQueryResultSetDataContract> Transform(CustomList<Fenlalio.CommonLibrary.Entities.AppProfiles.BalancePointSearchQueryResultSet> customResultSets) 
		 {
			CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.BalancePointSearchQueryResultSetDataContract> dcs = null;
			
			if(customResultSets != null && customResultSets.Count > 0) 
			{
				dcs = new CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.BalancePointSearchQueryResultSetDataContract>();
				dcs.Items = new CustomList<Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.BalancePointSearchQueryResultSetDataContract>();
				dcs.HasMoreEntities = customResultSets.HasMoreEntities;
				
				foreach (var customEntity in customResultSets) 
				{
					dcs.Items.Add(Transform(customEntity));
				}
			}
			return dcs;
		 }
		
		/// <summary>
		/// Contract-to-entity for one current-month activity row. Credit, Debit and NotCharged are
		/// copied with no null guards, so whatever the contract holds is carried over as it is.
		/// </summary>
		public static Fenlalio.CommonLibrary.Entities.AppProfiles.PointActivityDetailSearchCurrentMonthQueryResultSet Transform(Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.PointActivityDetailSearchCurrentMonthQueryResultSetDataContract dc) 
		 {
		 	Fenlalio.CommonLibrary.Entities.AppProfiles.PointActivityDetailSearchCurrentMonthQueryResultSet customResultSet = null;
		 	
		 	if(dc != null) 
		 	{
		 		customResultSet = new Fenlalio.CommonLibrary.Entities.AppProfiles.PointActivityDetailSearchCurrentMonthQueryResultSet();
				customResultSet.Credit = dc.Credit;
				customResultSet.Debit = dc.Debit;
				customResultSet.NotCharged = dc.NotCharged;
		 	}
		 	return customResultSet;
		}

		public static CustomList<Fenlalio.CommonLibrary.Entities.AppProfiles.PointActivityDetailSearchCurrentMonthQueryResultSet> Transform(CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.PointActivityDetailSearchCurrentMonthQueryResultSetDataContract> dcs) 
		 {
			// Activity contract list to entities via the base helper, with the lambda binding to
			// the activity row overload.
			return TransformDataContractListToCustomList<Fenlalio.CommonLibrary.Entities.AppProfiles.PointActivityDetailSearchCurrentMonthQueryResultSet, Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.PointActivityDetailSearchCurrentMonthQueryResultSetDataContract>(dcs, dc => Transform(dc));
		 }

		/// <summary>
		/// Entity-to-contract for one activity row, copying the same three fields unguarded. A null
		/// entity gives a null contract.
		/// </summary>
		public static Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.PointActivityDetailSearchCurrentMonthQueryResultSetDataContract Transform(Fenlalio.CommonLibrary.Entities.AppProfiles.PointActivityDetailSearchCurrentMonthQueryResultSet customResultSet) 
		 {
			Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.PointActivityDetailSearchCurrentMonthQueryResultSetDataContract dc = null;
			
			if(customResultSet != null) 
			{
				dc = new Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.PointActivityDetailSearchCurrentMonthQueryResultSetDataContract();
				dc.Credit = customResultSet.Credit;
				dc.Debit = customResultSet.Debit;
				dc.NotCharged = customResultSet.NotCharged;
			}
			return dc;
		 }
		
		/// <summary>
		/// Activity list to list contract: null for null or empty input; otherwise HasMoreEntities
		/// is copied and every row is converted in order.
		/// </summary>
		public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.PointActivityDetailSearchCurrentMonthQueryResultSetDataContract> Transform(CustomList<Fenlalio.CommonLibrary.Entities.AppProfiles.PointActivityDetailSearchCurrentMonthQueryResultSet> customResultSets) 
		 {
			CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.PointActivityDetailSearchCurrentMonthQueryResultSetDataContract> dcs = null;
			
			if(customResultSets != null && customResultSets.Count > 0) 
			{
				dcs = new CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.PointActivityDetailSearchCurrentMonthQueryResultSetDataContract>();
				dcs.Items = new CustomList<Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.PointActivityDetailSearchCurrentMonthQueryResultSetDataContract>();
				dcs.HasMoreEntities = customResultSets.HasMoreEntities;
				
				foreach (var customEntity in customResultSets) 
				{
					dcs.Items.Add(Transform(customEntity));
				}
			}
			return dcs;
		 }
		
		/// <summary>
		/// Contract-to-entity for the filtered profile rows, which carry only Id and Description. A
		/// null contract returns null.
		/// </summary>
		public static E.AppProfiles.GetApplicationUserProfilesFilteredByUserCompanyCodeQueryResultSet Transform(GetApplicationUserProfilesFilteredByUserCompanyCodeQueryResultSetDataContract dc) 
		{
			E.AppProfiles.GetApplicationUserProfilesFilteredByUserCompanyCodeQueryResultSet customResultSet = null;
			
			if(dc != null) 
			{
				customResultSet = new E.AppProfiles.GetApplicationUserProfilesFilteredByUserCompanyCodeQueryResultSet();
				customResultSet.Id = dc.Id;
				customResultSet.Description = dc.Description;
			}
			return customResultSet;
		}

		public static CustomList<E.AppProfiles.GetApplicationUserProfilesFilteredByUserCompanyCodeQueryResultSet> Transform(CustomListDataContract<GetApplicationUserProfilesFilteredByUserCompanyCodeQueryResultSetDataContract> dcs) 
		{
			// Filtered profile contract list to entities through the base helper, with the lambda
			// resolving to the filtered profile overload above.
			return TransformDataContractListToCustomList<E.AppProfiles.GetApplicationUserProfilesFilteredByUserCompanyCodeQueryResultSet, GetApplicationUserProfilesFilteredByUserCompanyCodeQueryResultSetDataContract>(dcs, dc => Transform(dc));
		}

		/// <summary>
		/// Entity-to-contract for one filtered profile row, copying Id and Description. A null
		/// entity gives a null contract.
		/// </summary>
		public static C.GetApplicationUserProfilesFilteredByUserCompanyCodeQueryResultSetDataContract Transform(E.AppProfiles.GetApplicationUserProfilesFilteredByUserCompanyCodeQueryResultSet customResultSet) 
		{
			C.GetApplicationUserProfilesFilteredByUserCompanyCodeQueryResultSetDataContract dc = null;
			
			if(customResultSet != null) 
			{
				dc = new C.GetApplicationUserProfilesFilteredByUserCompanyCodeQueryResultSetDataContract();
				dc.Id = customResultSet.Id;
				dc.Description = customResultSet.Description;
			}
			return dc;
		}
    }
}
