/*
 * Converts query result rows for balance points, point activity details, application profile
 * searches and page configuration between the service's data contract types and the library's
 * result-set types, in both directions where both are defined. Every conversion is a static
 * overload named Transform, and the compiler picks the overload from the argument type, so list
 * conversions reuse the single-row overloads by passing the method group. A null single input
 * gives a null output. When result sets are turned into a contract list, a null or empty input
 * also gives null rather than an empty list, and the paging flag HasMoreEntities is carried over.
 * No state is shared between calls, so the methods can be called in any order.
 */
using System;
using System.ServiceModel;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Services.Contracts.AppProfiles;
using Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.Generated;
using Fenlalio.CommonLibrary.Entities.AppProfiles;

namespace Fenlalio.CommonLibrary.Services.Implementation.AppProfiles
{
	public partial class AppProfilesServiceAdapter : ServiceAdapterBase
	{	
		#region Query GetBalancePointByCompanyCodeAndName
	
		/// <summary>
		/// Transforms a list of GetBalancePointByCompanyCodeAndNameQueryResultSetDataContracts to a list of GetBalancePointByCompanyCodeAndNameQueryResultSets.
		/// </summary>
		/// <param name="dcs">GetBalancePointByCompanyCodeAndNameQueryResultSetDataContract list.</param>
		/// <returns>GetBalancePointByCompanyCodeAndNameQueryResultSet list.</returns>
		public static CustomList<GetBalancePointByCompanyCodeAndNameQueryResultSet> Transform(CustomListDataContract<GetBalancePointByCompanyCodeAndNameQueryResultSetDataContract> dcs)
		{
			// The base helper receives the Transform method group, and overload resolution binds
			// it to the single-row overload that takes this contract element type, so each item is
			// mapped by that per-row conversion.
			return TransformDataContractListToCustomList(dcs, Transform);
		}

		/// <summary>
		/// Transforms a GetBalancePointByCompanyCodeAndNameQueryResultSet to a GetBalancePointByCompanyCodeAndNameQueryResultSetDataContract.
		/// </summary>
		/// <param name="customResultSet">GetBalancePointByCompanyCodeAndNameQueryResultSet.</param>
		/// <returns>GetBalancePointByCompanyCodeAndNameQueryResultSetDataContract.</returns>
		public static GetBalancePointByCompanyCodeAndNameQueryResultSetDataContract Transform(GetBalancePointByCompanyCodeAndNameQueryResultSet customResultSet)
		{
			// The result starts as null, so a null result set produces a null contract instead of
			// an empty one, and callers must check for null.
			GetBalancePointByCompanyCodeAndNameQueryResultSetDataContract dc = null;

			if (customResultSet != null)
			{
				dc = new GetBalancePointByCompanyCodeAndNameQueryResultSetDataContract();
				// Each property is copied directly with no conversion or validation, so a property
				// added to both types has no effect on the wire until a matching assignment is
				// added to this block.
				dc.CompanyCode = customResultSet.CompanyCode;
				dc.UserCode = customResultSet.UserCode;
				dc.CreditPoints = customResultSet.CreditPoints;
				dc.DebitPoints = customResultSet.DebitPoints;
				dc.NotChargedPoints = customResultSet.NotChargedPoints;
				dc.FirstMovement = customResultSet.FirstMovement;
				dc.LastMovement = customResultSet.LastMovement;
				dc.BPIsVisible = customResultSet.BPIsVisible;
				dc.Id = customResultSet.Id;
				dc.Balance = customResultSet.Balance;
				dc.PreviousBalance = customResultSet.PreviousBalance;
				dc.CreditQueueName = customResultSet.CreditQueueName;
				dc.CreditQueueId = customResultSet.CreditQueueId;
				dc.FallBackCreditQueueName = customResultSet.FallBackCreditQueueName;
				dc.CanGoNegative = customResultSet.CanGoNegative;
				dc.UnLimited = customResultSet.UnLimited;
				dc.IsVisible = customResultSet.IsVisible;
				dc.VersionNumber = customResultSet.VersionNumber;
			}

			return dc;
		}
		
		/// <summary>
		/// Transforms a list of GetBalancePointByCompanyCodeAndNameQueryResultSets to a list of GetBalancePointByCompanyCodeAndNameQueryResultSetDataContracts.
		/// </summary>
		/// <param name="customResultSets">GetBalancePointByCompanyCodeAndNameQueryResultSet list.</param>
		/// <returns>GetBalancePointByCompanyCodeAndNameQueryResultSetDataContract list.</returns>
		public static CustomListDataContract<GetBalancePointByCompanyCodeAndNameQueryResultSetDataContract> Transform(CustomList<GetBalancePointByCompanyCodeAndNameQueryResultSet> customResultSets)
		{	
			// A null list and a list with Count 0 both return null. For example, an empty page of
			// balance points reaches the caller as null, not as a contract with zero items.
			CustomListDataContract<GetBalancePointByCompanyCodeAndNameQueryResultSetDataContract> dcs = null;
		
			if (customResultSets != null && customResultSets.Count > 0)
			{
				dcs = new CustomListDataContract<GetBalancePointByCompanyCodeAndNameQueryResultSetDataContract>();
				 
				dcs.Items = new CustomList<GetBalancePointByCompanyCodeAndNameQueryResultSetDataContract>();
				// The paging flag is copied from the source list so the consumer can still tell
				// whether more rows exist beyond this page, even though only the items are
				// rebuilt.
				dcs.HasMoreEntities = customResultSets.HasMoreEntities;
				
				foreach (GetBalancePointByCompanyCodeAndNameQueryResultSet customResultSet in customResultSets)
				{
					// Each row goes through the single-row overload above, so a null row in the
					// source yields null from that overload, and that null is what gets passed to
					// Add.
					dcs.Items.Add(Transform(customResultSet));
				}
			}
			
			return dcs;
		}
		#endregion
		#region Query PointActivityDetailSearch
	
		/// <summary>
		/// Transforms a list of PointActivityDetailSearchQueryResultSetDataContracts to a list of PointActivityDetailSearchQueryResultSets.
		/// </summary>
		/// <param name="dcs">PointActivityDetailSearchQueryResultSetDataContract list.</param>
		/// <returns>PointActivityDetailSearchQueryResultSet list.</returns>
		public static CustomList<PointActivityDetailSearchQueryResultSet> Transform(CustomListDataContract<PointActivityDetailSearchQueryResultSetDataContract> dcs)
		{
			// Same delegation as the balance point list: the method group resolves to the
			// contract-to-result-set overload for point activity rows.
			return TransformDataContractListToCustomList(dcs, Transform);
		}

		/// <summary>
		/// Transforms a PointActivityDetailSearchQueryResultSetDataContract to a PointActivityDetailSearchQueryResultSet.
		/// </summary>
		/// <param name="dc">PointActivityDetailSearchQueryResultSetDataContract.</param>
		/// <returns>PointActivityDetailSearchQueryResultSet.</returns>
		public static PointActivityDetailSearchQueryResultSet Transform(PointActivityDetailSearchQueryResultSetDataContract dc)
		{
			// This stays null when the contract is null, so a missing row maps to a missing result
			// set.
			PointActivityDetailSearchQueryResultSet customResultSet = null;

			if (dc != null)
			{
				customResultSet = new PointActivityDetailSearchQueryResultSet();
				customResultSet.Id = dc.Id;
				customResultSet.TransactionReference = dc.TransactionReference;
				customResultSet.ActionName = dc.ActionName;
                // Type is not copied; it is passed to a further Transform overload chosen by the
                // type of dc.Type, so that overload's mapping and its null handling decide the
                // value here.
                customResultSet.Type = Transform(dc.Type);
                customResultSet.UsedPoints = dc.UsedPoints;
                // NotCharged is assigned only when the contract carries a value. When it is
                // absent, the new result set keeps whatever its constructor left in that property
                // instead of being set from the contract.
                if (dc.NotCharged.HasValue)
                {
                    customResultSet.NotCharged = dc.NotCharged.Value;
                }
                customResultSet.Date = dc.Date;
                // ExpirationDate follows the same rule. A contract with no expiration leaves the
                // result set's ExpirationDate at its constructed value.
                if (dc.ExpirationDate.HasValue)
                {
                    customResultSet.ExpirationDate = dc.ExpirationDate.Value;
                }
                // A null display name is skipped, so the result set keeps its own initial value
                // rather than being overwritten with null.
                if (dc.UserToDisplayName != null)
                {
                    customResultSet.UserToDisplayName = dc.UserToDisplayName;
                }
			}

			return customResultSet;
		}

		/// <summary>
		/// Transforms a PointActivityDetailSearchQueryResultSet to a PointActivityDetailSearchQueryResultSetDataContract.
		/// </summary>
		/// <param name="customResultSet">PointActivityDetailSearchQueryResultSet.</param>
		/// <returns>PointActivityDetailSearchQueryResultSetDataContract.</returns>
		public static PointActivityDetailSearchQueryResultSetDataContract Transform(PointActivityDetailSearchQueryResultSet customResultSet)
		{
			// This is the reverse of the conversion above and follows the same null-in, null-out
			// rule.
			PointActivityDetailSearchQueryResultSetDataContract dc = null;

			if (customResultSet != null)
			{
				dc = new PointActivityDetailSearchQueryResultSetDataContract();
				dc.Id = customResultSet.Id;
				dc.TransactionReference = customResultSet.TransactionReference;
				dc.ActionName = customResultSet.ActionName;
                // The enum-like Type is converted back through the matching Transform overload for
                // the result set's Type property, mirroring the mapping in the other direction.
                dc.Type = Transform(customResultSet.Type);
                dc.UsedPoints = customResultSet.UsedPoints;
                // Here the source NotCharged is nullable, and the contract's NotCharged is set
                // only when a value exists. Without this check, reading Value on an empty nullable
                // would throw InvalidOperationException.
                if (customResultSet.NotCharged.HasValue)
                {
                    dc.NotCharged = customResultSet.NotCharged.Value;
                }
                dc.Date = customResultSet.Date;
                // The same guard protects ExpirationDate, so an absent date leaves the contract's
                // property untouched.
                if (customResultSet.ExpirationDate.HasValue)
                {
                    dc.ExpirationDate = customResultSet.ExpirationDate.Value;
                }
                // Skipping null keeps the contract's initial display name value instead of
                // assigning null explicitly.
                if (customResultSet.UserToDisplayName != null)
                {
                    dc.UserToDisplayName = customResultSet.UserToDisplayName;
                }
			}

			return dc;
		}
		
		/// <summary>
		/// Transforms a list of PointActivityDetailSearchQueryResultSets to a list of PointActivityDetailSearchQueryResultSetDataContracts.
		/// </summary>
		/// <param name="customResultSets">PointActivityDetailSearchQueryResultSet list.</param>
		/// <returns>PointActivityDetailSearchQueryResultSetDataContract list.</returns>
		public static CustomListDataContract<PointActivityDetailSearchQueryResultSetDataContract> Transform(CustomList<PointActivityDetailSearchQueryResultSet> customResultSets)
		{	
			CustomListDataContract<PointActivityDetailSearchQueryResultSetDataContract> dcs = null;
		
			// As with the other list conversions, a null or empty input returns null, so a search
			// with no matching activity yields null.
			if (customResultSets != null && customResultSets.Count > 0)
			{
				dcs = new CustomListDataContract<PointActivityDetailSearchQueryResultSetDataContract>();
				 
				dcs.Items = new CustomList<PointActivityDetailSearchQueryResultSetDataContract>();
				dcs.HasMoreEntities = customResultSets.HasMoreEntities;
				
				foreach (PointActivityDetailSearchQueryResultSet customResultSet in customResultSets)
				{
					// Each activity row is mapped by the per-row overload, so its optional-field
					// guards apply to every item in the list.
					dcs.Items.Add(Transform(customResultSet));
				}
			}
			
			return dcs;
		}
		#endregion
		#region Query ApplicationProfileSearchByDescription
	
		/// <summary>
		/// Transforms a list of ApplicationProfileSearchByDescriptionQueryResultSetDataContracts to a list of ApplicationProfileSearchByDescriptionQueryResultSets.
		/// </summary>
		/// <param name="dcs">ApplicationProfileSearchByDescriptionQueryResultSetDataContract list.</param>
		/// <returns>ApplicationProfileSearchByDescriptionQueryResultSet list.</returns>
		public static CustomList<ApplicationProfileSearchByDescriptionQueryResultSet> Transform(CustomListDataContract<ApplicationProfileSearchByDescriptionQueryResultSetDataContract> dcs)
		{
			// The method group binds to the contract-to-result-set overload just below, which maps
			// only Id and Description.
			return TransformDataContractListToCustomList(dcs, Transform);
		}

		/// <summary>
		/// Transforms a ApplicationProfileSearchByDescriptionQueryResultSetDataContract to a ApplicationProfileSearchByDescriptionQueryResultSet.
		/// </summary>
		/// <param name="dc">ApplicationProfileSearchByDescriptionQueryResultSetDataContract.</param>
		/// <returns>ApplicationProfileSearchByDescriptionQueryResultSet.</returns>
		public static ApplicationProfileSearchByDescriptionQueryResultSet Transform(ApplicationProfileSearchByDescriptionQueryResultSetDataContract dc)
		{
			// A null contract returns null and no result set is created.
			ApplicationProfileSearchByDescriptionQueryResultSet customResultSet = null;

			if (dc != null)
			{
				customResultSet = new ApplicationProfileSearchByDescriptionQueryResultSet();
				// Only Id and Description are mapped; the type carries nothing else through this
				// conversion.
				customResultSet.Id = dc.Id;
				customResultSet.Description = dc.Description;
			}

			return customResultSet;
		}
		
		/// <summary>
		/// Transforms a list of ApplicationProfileSearchByDescriptionQueryResultSets to a list of ApplicationProfileSearchByDescriptionQueryResultSetDataContracts.
		/// </summary>
		/// <param name="customResultSets">ApplicationProfileSearchByDescriptionQueryResultSet list.</param>
		/// <returns>ApplicationProfileSearchByDescriptionQueryResultSetDataContract list.</returns>
		public static CustomListDataContract<ApplicationProfileSearchByDescriptionQueryResultSetDataContract> Transform(CustomList<ApplicationProfileSearchByDescriptionQueryResultSet> customResultSets)
		{	
			// A null or empty input returns null, so the description search reports no rows as
			// null and not as an empty contract list.
			CustomListDataContract<ApplicationProfileSearchByDescriptionQueryResultSetDataContract> dcs = null;
		
			if (customResultSets != null && customResultSets.Count > 0)
			{
				dcs = new CustomListDataContract<ApplicationProfileSearchByDescriptionQueryResultSetDataContract>();
				 
				dcs.Items = new CustomList<ApplicationProfileSearchByDescriptionQueryResultSetDataContract>();
				// The paging flag is copied so a partial page of profiles still signals that more
				// results exist.
				dcs.HasMoreEntities = customResultSets.HasMoreEntities;
				
				foreach (ApplicationProfileSearchByDescriptionQueryResultSet customResultSet in customResultSets)
				{
					dcs.Items.Add(Transform(customResultSet));
				}
			}
			
			return dcs;
		}
		#endregion
		#region Query ApplicationProfileSearch
	
		/// <summary>
		/// Transforms a list of ApplicationProfileSearchQueryResultSetDataContracts to a list of ApplicationProfileSearchQueryResultSets.
		/// </summary>
		/// <param name="dcs">ApplicationProfileSearchQueryResultSetDataContract list.</param>
		/// <returns>ApplicationProfileSearchQueryResultSet list.</returns>
		public static CustomList<ApplicationProfileSearchQueryResultSet> Transform(CustomListDataContract<ApplicationProfileSearchQueryResultSetDataContract> dcs)
		{
			// The method group binds to the ApplicationProfileSearch single-row overload below,
			// which is distinct from the by-description variant even though both map the same two
			// fields.
			return TransformDataContractListToCustomList(dcs, Transform);
		}

		/// <summary>
		/// Transforms a ApplicationProfileSearchQueryResultSetDataContract to a ApplicationProfileSearchQueryResultSet.
		/// </summary>
		/// <param name="dc">ApplicationProfileSearchQueryResultSetDataContract.</param>
		/// <returns>ApplicationProfileSearchQueryResultSet.</returns>
		public static ApplicationProfileSearchQueryResultSet Transform(ApplicationProfileSearchQueryResultSetDataContract dc)
		{
			ApplicationProfileSearchQueryResultSet customResultSet = null;

			if (dc != null)
			{
				// Like the description search, only Id and Description are copied. The two query
				// types stay separate so each contract can change on its own.
				customResultSet = new ApplicationProfileSearchQueryResultSet();
				customResultSet.Id = dc.Id;
				customResultSet.Description = dc.Description;
			}

			return customResultSet;
		}
		
		/// <summary>
		/// Transforms a list of ApplicationProfileSearchQueryResultSets to a list of ApplicationProfileSearchQueryResultSetDataContracts.
		/// </summary>
		/// <param name="customResultSets">ApplicationProfileSearchQueryResultSet list.</param>
		/// <returns>ApplicationProfileSearchQueryResultSetDataContract list.</returns>
		public static CustomListDataContract<ApplicationProfileSearchQueryResultSetDataContract> Transform(CustomList<ApplicationProfileSearchQueryResultSet> customResultSets)
		{	
			CustomListDataContract<ApplicationProfileSearchQueryResultSetDataContract> dcs = null;
		
			// Null and Count 0 are treated alike and both return null.
			if (customResultSets != null && customResultSets.Count > 0)
			{
				dcs = new CustomListDataContract<ApplicationProfileSearchQueryResultSetDataContract>();
				 
				dcs.Items = new CustomList<ApplicationProfileSearchQueryResultSetDataContract>();
				dcs.HasMoreEntities = customResultSets.HasMoreEntities;
				
				foreach (ApplicationProfileSearchQueryResultSet customResultSet in customResultSets)
				{
					dcs.Items.Add(Transform(customResultSet));
				}
			}
			
			return dcs;
		}
		#endregion
		#region Query GetPageConfigurationById
	
		/// <summary>
		/// Transforms a GetPageConfigurationByIdQueryResultSetDataContract to a GetPageConfigurationByIdQueryResultSet.
		/// </summary>
		/// <param name="dc">GetPageConfigurationByIdQueryResultSetDataContract.</param>
		/// <returns>GetPageConfigurationByIdQueryResultSet.</returns>
		public static GetPageConfigurationByIdQueryResultSet Transform(GetPageConfigurationByIdQueryResultSetDataContract dc)
		{
			// For this query only the contract-to-result-set direction is defined, and there is no
			// list overload in this region, so page configuration rows are converted one at a
			// time.
			GetPageConfigurationByIdQueryResultSet customResultSet = null;

			if (dc != null)
			{
				customResultSet = new GetPageConfigurationByIdQueryResultSet();
				// Screen code, the two names and the three identifiers are copied as-is, with no
				// lookups, so each identifier keeps exactly the value the contract carried.
				customResultSet.DPScreenCode = dc.DPScreenCode;
				customResultSet.DPAName = dc.DPAName;
				customResultSet.DIName = dc.DIName;
				customResultSet.DP_Id = dc.DP_Id;
				customResultSet.DPA_Id = dc.DPA_Id;
				customResultSet.DI_Id = dc.DI_Id;
				// Order is copied unchanged, and no sorting happens here, so any ordering of
				// configuration rows is left to the caller.
				customResultSet.Order = dc.Order;
			}

			return customResultSet;
		}
		#endregion
		
	}
}
