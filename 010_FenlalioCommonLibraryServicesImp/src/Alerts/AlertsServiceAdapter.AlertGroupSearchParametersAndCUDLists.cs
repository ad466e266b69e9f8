/*
 * Converts alert-group search queries and results, and the CUD lists of six alert entity kinds,
 * between service data contracts and internal entity types, in both directions. The search
 * transforms are written out by hand: the list overloads call the single-item overloads, and the
 * parameter transforms hand the order value to the enum mapping at the end of the file. The CUD
 * overloads pass per-kind create and update converters, as delegates, to the base-class helpers.
 * The hand-written transforms return null when given null, so callers must check the result.
 */
using System;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Entities.Alerts;
using Fenlalio.CommonLibrary.Services.Contracts.Alerts;
    
namespace Fenlalio.CommonLibrary.Services.Implementation.Alerts
{
	public partial class AlertsServiceAdapter : ServiceAdapterBase
	{

      /// <summary>
      /// Copies only UniqueIdentifier, Name and Active into the contract. Any other data on the
      /// result set is dropped, and a null argument gives a null result.
      /// </summary>
      static public AlertGroupSearchQueryResultSetDataContract Transform(AlertGroupSearchQueryResultSet customResultSet)
		{
			AlertGroupSearchQueryResultSetDataContract resultSet = null;
			if( customResultSet != null )
			{
				resultSet = new AlertGroupSearchQueryResultSetDataContract();
                resultSet.UniqueIdentifier = customResultSet.UniqueIdentifier;
                resultSet.Name = customResultSet.Name;
                resultSet.Active = customResultSet.Active;
			}

			return resultSet;
		}

      /// <summary>
      /// Returns null, not an empty list, when the input is null or has no items. A caller
      /// therefore cannot tell these two cases apart and must check for null before reading Items.
      /// </summary>
      static public CustomListDataContract<AlertGroupSearchQueryResultSetDataContract> Transform(Fenlalio.CommonLibrary.Collections.CustomList<AlertGroupSearchQueryResultSet> customResultSets)
		{
			CustomListDataContract<AlertGroupSearchQueryResultSetDataContract> resultSets = null;
			if( customResultSets != null && customResultSets.Count > 0)
			{
				resultSets = new CustomListDataContract<AlertGroupSearchQueryResultSetDataContract>();
				resultSets.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AlertGroupSearchQueryResultSetDataContract>();
				// HasMoreEntities is copied so the client still sees whether more pages are
				// available beyond this batch.
				resultSets.HasMoreEntities = customResultSets.HasMoreEntities;
            
				// Each element goes through the single-item overload in its original order. A null
				// element turns into a null result, and that null is what gets passed to Add.
				foreach (AlertGroupSearchQueryResultSet customResultSet in customResultSets)
				{
					resultSets.Items.Add(Transform(customResultSet));
				}
			}
        
			return resultSets;
		}
		
      /// <summary>
      /// Builds internal query parameters from the contract. Every field is guarded by a null
      /// check, so a field that is null on the contract keeps whatever value a new
      /// AlertGroupSearchQueryParameters gives it instead of being assigned null.
      /// </summary>
      static public AlertGroupSearchQueryParameters Transform(AlertGroupSearchQueryParametersDataContract dc)
		{
			AlertGroupSearchQueryParameters queryParams = null;
		
		    if( dc != null )
		    {
		        queryParams = new AlertGroupSearchQueryParameters();
            
                if( dc.UniqueIdentifier != null )
                {
                    queryParams.UniqueIdentifier = dc.UniqueIdentifier;
                }
                
                if( dc.Name != null )
                {
                    queryParams.Name = dc.Name;
                }
                
                if( dc.OwnerCode != null )
                {
                    queryParams.OwnerCode = dc.OwnerCode;
                }
                
                if( dc.OwnerType != null )
                {
                    queryParams.OwnerType = dc.OwnerType;
                }
                
                if( dc.Active != null )
                {
                    queryParams.Active = dc.Active;
                }
                
                if( dc.CreateDateFrom != null )
                {
                    queryParams.CreateDateFrom = dc.CreateDateFrom;
                }
                
                if( dc.CreateDateTo != null )
                {
                    queryParams.CreateDateTo = dc.CreateDateTo;
                }
                
                // StartIdx and EndIdx pass through unchanged. No check is made here that they form
                // a valid range, for example StartIdx 20 with EndIdx 10 goes through as given.
                if( dc.StartIdx != null )
                {
                    queryParams.StartIdx = dc.StartIdx;
                }
                
                if( dc.EndIdx != null )
                {
                    queryParams.EndIdx = dc.EndIdx;
                }
                
                // The order value is converted by the order-enumeration Transform below. That
                // overload throws NotSupportedException for any member it does not list, and such
                // an exception fails the whole parameter conversion.
                if( dc.OrderParam != null )
                {
                    queryParams.OrderParam = Transform(dc.OrderParam);
                }
                
                if( dc.AllWords2Search != null )
                {
                    queryParams.AllWords2Search = dc.AllWords2Search;
                }
                
            }
            
            return queryParams;
		}
		
      /// <summary>
      /// Constructing the Func explicitly picks the single-item overload whose parameter and return
      /// types match. A bare method group would be ambiguous among the many overloads named
      /// Transform. The base helper then applies that delegate to each item in the list.
      /// </summary>
      static public Fenlalio.CommonLibrary.Collections.CustomList<AlertGroupSearchQueryParameters> Transform(CustomListDataContract<AlertGroupSearchQueryParametersDataContract> dcs)
		{
		    return TransformDataContractListToCustomList(dcs, new Func<AlertGroupSearchQueryParametersDataContract, AlertGroupSearchQueryParameters>(Transform));
		}


      /// <summary>
      /// Mirrors the contract-to-parameters overload field by field, using the same null guards. A
      /// round trip therefore keeps every field that was set and leaves unset fields at their
      /// defaults.
      /// </summary>
      static public AlertGroupSearchQueryParametersDataContract Transform(AlertGroupSearchQueryParameters queryParams)
		{
			AlertGroupSearchQueryParametersDataContract dc = null;
		
		    if( queryParams != null )
		    {
		        dc = new AlertGroupSearchQueryParametersDataContract();
            
                if( queryParams.UniqueIdentifier != null )
                {
                    dc.UniqueIdentifier = queryParams.UniqueIdentifier;
                }
                
                if( queryParams.Name != null )
                {
                    dc.Name = queryParams.Name;
                }
                
                if( queryParams.OwnerCode != null )
                {
                    dc.OwnerCode = queryParams.OwnerCode;
                }
                
                if( queryParams.OwnerType != null )
                {
                    dc.OwnerType = queryParams.OwnerType;
                }
                
                if( queryParams.Active != null )
                {
                    dc.Active = queryParams.Active;
                }
                
                if( queryParams.CreateDateFrom != null )
                {
                    dc.CreateDateFrom = queryParams.CreateDateFrom;
                }
                
                if( queryParams.CreateDateTo != null )
                {
                    dc.CreateDateTo = queryParams.CreateDateTo;
                }
                
                if( queryParams.StartIdx != null )
                {
                    dc.StartIdx = queryParams.StartIdx;
                }
                
                if( queryParams.EndIdx != null )
                {
                    dc.EndIdx = queryParams.EndIdx;
                }
                
                if( queryParams.OrderParam != null )
                {
                    // The reverse order mapping is done by another Transform overload, picked by
                    // the internal enum type of OrderParam.
                    dc.OrderParam = Transform(queryParams.OrderParam);
                }
                
                if( queryParams.AllWords2Search != null )
                {
                    dc.AllWords2Search = queryParams.AllWords2Search;
                }
                
            }
            
            return dc;
		}
		
      /// <summary>
      /// The base helper receives two converters, one for the list of create contracts and one for
      /// the list of update contracts. Each converter is a Transform overload, picked by the Func
      /// type it is wrapped in. The helper builds the entity list from the results of both.
      /// </summary>
      static public EntityList<HomePageAlertDismiss> Transform(HomePageAlertDismissCUDListDataContract dc)
      {
          return TransformCUDDataContractListToEntityList(dc, new Func<CustomListDataContract<HomePageAlertDismissCreateDataContract>, EntityList<HomePageAlertDismiss>>(Transform), new Func<CustomListDataContract<HomePageAlertDismissUpdateDataContract>, EntityList<HomePageAlertDismiss>>(Transform));
      }
      /// <summary>
      /// In this direction the generic arguments name the CUD list, create and update contract
      /// types. Only an update converter, TransformToUpdateAttributeGroup, is passed as a delegate.
      /// How entities are split between the create and update lists is left to the base helper.
      /// </summary>
      static public HomePageAlertDismissCUDListDataContract Transform(EntityList<HomePageAlertDismiss> list)
      {
          return TransformEntityListToCUDDataContractList<HomePageAlertDismissCUDListDataContract, HomePageAlertDismissCreateDataContract, HomePageAlertDismissUpdateDataContract, HomePageAlertDismiss>(list, new Func<HomePageAlertDismiss, HomePageAlertDismissUpdateDataContract>(TransformToUpdateAttributeGroup));
      }
      /// <summary>
      /// Same pair of conversions as for HomePageAlertDismiss, here for alert group recipients.
      /// Adding a new entity kind follows this pattern: it needs create and update list Transform
      /// overloads and a TransformToUpdateAttributeGroup overload for that type.
      /// </summary>
      static public EntityList<AlertGroupRecipient> Transform(AlertGroupRecipientCUDListDataContract dc)
      {
          return TransformCUDDataContractListToEntityList(dc, new Func<CustomListDataContract<AlertGroupRecipientCreateDataContract>, EntityList<AlertGroupRecipient>>(Transform), new Func<CustomListDataContract<AlertGroupRecipientUpdateDataContract>, EntityList<AlertGroupRecipient>>(Transform));
      }
      static public AlertGroupRecipientCUDListDataContract Transform(EntityList<AlertGroupRecipient> list)
      {
          return TransformEntityListToCUDDataContractList<AlertGroupRecipientCUDListDataContract, AlertGroupRecipientCreateDataContract, AlertGroupRecipientUpdateDataContract, AlertGroupRecipient>(list, new Func<AlertGroupRecipient, AlertGroupRecipientUpdateDataContract>(TransformToUpdateAttributeGroup));
      }
      /// <summary>
      /// Alert event subscriptions, converted through the same base helpers and delegate pattern as
      /// the other entity kinds.
      /// </summary>
      static public EntityList<AlertEventSubscription> Transform(AlertEventSubscriptionCUDListDataContract dc)
      {
          return TransformCUDDataContractListToEntityList(dc, new Func<CustomListDataContract<AlertEventSubscriptionCreateDataContract>, EntityList<AlertEventSubscription>>(Transform), new Func<CustomListDataContract<AlertEventSubscriptionUpdateDataContract>, EntityList<AlertEventSubscription>>(Transform));
      }
      static public AlertEventSubscriptionCUDListDataContract Transform(EntityList<AlertEventSubscription> list)
      {
          return TransformEntityListToCUDDataContractList<AlertEventSubscriptionCUDListDataContract, AlertEventSubscriptionCreateDataContract, AlertEventSubscriptionUpdateDataContract, AlertEventSubscription>(list, new Func<AlertEventSubscription, AlertEventSubscriptionUpdateDataContract>(TransformToUpdateAttributeGroup));
      }
      /// <summary>
      /// Alert groups themselves. The create and update list converters are again selected by their
      /// Func types.
      /// </summary>
      static public EntityList<AlertGroup> Transform(AlertGroupCUDListDataContract dc)
      {
          return TransformCUDDataContractListToEntityList(dc, new Func<CustomListDataContract<AlertGroupCreateDataContract>, EntityList<AlertGroup>>(Transform), new Func<CustomListDataContract<AlertGroupUpdateDataContract>, EntityList<AlertGroup>>(Transform));
      }
      static public AlertGroupCUDListDataContract Transform(EntityList<AlertGroup> list)
      {
          return TransformEntityListToCUDDataContractList<AlertGroupCUDListDataContract, AlertGroupCreateDataContract, AlertGroupUpdateDataContract, AlertGroup>(list, new Func<AlertGroup, AlertGroupUpdateDataContract>(TransformToUpdateAttributeGroup));
      }
      /// <summary>
      /// Subscription destinations, following the same pattern as the other entity kinds.
      /// </summary>
      static public EntityList<AlertEventSubscriptionDestination> Transform(AlertEventSubscriptionDestinationCUDListDataContract dc)
      {
          return TransformCUDDataContractListToEntityList(dc, new Func<CustomListDataContract<AlertEventSubscriptionDestinationCreateDataContract>, EntityList<AlertEventSubscriptionDestination>>(Transform), new Func<CustomListDataContract<AlertEventSubscriptionDestinationUpdateDataContract>, EntityList<AlertEventSubscriptionDestination>>(Transform));
      }
      static public AlertEventSubscriptionDestinationCUDListDataContract Transform(EntityList<AlertEventSubscriptionDestination> list)
      {
          return TransformEntityListToCUDDataContractList<AlertEventSubscriptionDestinationCUDListDataContract, AlertEventSubscriptionDestinationCreateDataContract, AlertEventSubscriptionDestinationUpdateDataContract, AlertEventSubscriptionDestination>(list, new Func<AlertEventSubscriptionDestination, AlertEventSubscriptionDestinationUpdateDataContract>(TransformToUpdateAttributeGroup));
      }
      /// <summary>
      /// Home page alerts, following the same pattern as the dismissals above.
      /// </summary>
      static public EntityList<HomePageAlert> Transform(HomePageAlertCUDListDataContract dc)
      {
          return TransformCUDDataContractListToEntityList(dc, new Func<CustomListDataContract<HomePageAlertCreateDataContract>, EntityList<HomePageAlert>>(Transform), new Func<CustomListDataContract<HomePageAlertUpdateDataContract>, EntityList<HomePageAlert>>(Transform));
      }
      static public HomePageAlertCUDListDataContract Transform(EntityList<HomePageAlert> list)
      {
          return TransformEntityListToCUDDataContractList<HomePageAlertCUDListDataContract, HomePageAlertCreateDataContract, HomePageAlertUpdateDataContract, HomePageAlert>(list, new Func<HomePageAlert, HomePageAlertUpdateDataContract>(TransformToUpdateAttributeGroup));
      }

		/// <summary>
		/// Maps each of the ten contract order values to the internal member with the same name.
		/// For example, NameDESC maps to AlertGroupSearchOrderParamEnum.NameDESC. The branches are
		/// checked in sequence and the first match returns. A member added to the contract enum
		/// needs its own branch here, or using it will throw.
		/// </summary>
		static public AlertGroupSearchOrderParamEnum Transform(AlertGroupSearchOrderParamDataContract enumDcValue)
		{
			#region switch enum

			if( enumDcValue == AlertGroupSearchOrderParamDataContract.UniqueIdentifierASC)
			{
				return AlertGroupSearchOrderParamEnum.UniqueIdentifierASC;
			}
			if( enumDcValue == AlertGroupSearchOrderParamDataContract.UniqueIdentifierDESC)
			{
				return AlertGroupSearchOrderParamEnum.UniqueIdentifierDESC;
			}
			if( enumDcValue == AlertGroupSearchOrderParamDataContract.NameASC)
			{
				return AlertGroupSearchOrderParamEnum.NameASC;
			}
			if( enumDcValue == AlertGroupSearchOrderParamDataContract.NameDESC)
			{
				return AlertGroupSearchOrderParamEnum.NameDESC;
			}
			// The Name_CZ pair is mapped just like the plain Name pair. Any difference in how
			// these sort is decided by the code that reads the internal enum, not here.
			if( enumDcValue == AlertGroupSearchOrderParamDataContract.Name_CZ_ASC)
			{
				return AlertGroupSearchOrderParamEnum.Name_CZ_ASC;
			}
			if( enumDcValue == AlertGroupSearchOrderParamDataContract.Name_CZ_DESC)
			{
				return AlertGroupSearchOrderParamEnum.Name_CZ_DESC;
			}
			if( enumDcValue == AlertGroupSearchOrderParamDataContract.ActiveASC)
			{
				return AlertGroupSearchOrderParamEnum.ActiveASC;
			}
			if( enumDcValue == AlertGroupSearchOrderParamDataContract.ActiveDESC)
			{
				return AlertGroupSearchOrderParamEnum.ActiveDESC;
			}
			// VersionDateASC and VersionDateDESC are the last mapped pair. After this branch every
			// listed member has been handled.
			if( enumDcValue == AlertGroupSearchOrderParamDataContract.VersionDateASC)
			{
				return AlertGroupSearchOrderParamEnum.VersionDateASC;
			}
			if( enumDcValue == AlertGroupSearchOrderParamDataContract.VersionDateDESC)
			{
				return AlertGroupSearchOrderParamEnum.VersionDateDESC;
			}


			// Reached only when the value matches none of the ten members, for example an integer
			// cast to the contract enum. The exception then propagates out through the parameter
			// Transform that called this overload.
			throw new NotSupportedException();
			#endregion switch enum
		}
		

	}
}
