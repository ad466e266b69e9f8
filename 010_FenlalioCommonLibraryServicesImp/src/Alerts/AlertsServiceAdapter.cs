/*
 * Converts alert-related domain entities to and from their service data contracts. It covers four
 * kinds of record: alert groups, home-page alert dismissals, event subscription destinations and
 * event subscriptions. Each kind has four static Transform overloads: entity to contract, entity
 * list to contract list, contract to entity, and contract list to entity list. The list versions
 * hand the matching single-item overload to helpers inherited from ServiceAdapterBase. C# overload
 * resolution on the argument's type decides which conversion runs, and a null single item yields
 * null rather than an exception.
 */
using System.ServiceModel;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Entities.Alerts;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Alerts;

namespace Fenlalio.CommonLibrary.Services.Implementation.Alerts
{
	public partial class AlertsServiceAdapter : ServiceAdapterBase
	{

		/// <summary>
		/// Builds an alert group contract from the entity, copying its identity, its name, code and
		/// delivery flags, and its recipient lists. It returns null when the entity is null.
		/// </summary>
		public static AlertGroupDataContract Transform( AlertGroup ent )
		{
			AlertGroupDataContract retVal = null;
			if (ent != null)
			{
				retVal = new AlertGroupDataContract();
				retVal.InternalUID = ent.InternalUID;
				// Audit fields are set on the contract through SOAAdapter before the remaining
				// properties are copied.
				SOAAdapter.SetAuditFieldsInDataContract( ent, retVal );	
				retVal.Name = ent.Name;
				retVal.Code = ent.Code;
				// Description and both recipient lists are assigned only when the source value is
				// non-null, so a null leaves whatever value the new contract was constructed with.
				if (ent.Description != null)
				{
					retVal.Description = ent.Description;
				}
				retVal.Active = ent.Active;
				retVal.SendMail = ent.SendMail;
				retVal.SendSms = ent.SendSms;
				retVal.SendHomePage = ent.SendHomePage;
				// Recipient lists are converted by whichever Transform overload matches their
				// type, not assigned directly.
				if (ent.EmailRecipients != null)
				{
					retVal.EmailRecipients = Transform( ent.EmailRecipients );
				}
				if (ent.SmsRecipients != null)
				{
					retVal.SmsRecipients = Transform( ent.SmsRecipients );
				}
				retVal.Id = ent.Id;
				retVal.UniqueIdentifier = ent.UniqueIdentifier;
			}
			return retVal;
		}

		/// <summary>
		/// Converts a list of alert groups by passing the single-entity Transform to the inherited
		/// helper as its per-item converter.
		/// </summary>
		public static CustomListDataContract<AlertGroupDataContract> Transform(CustomList<AlertGroup> ents)
		{
			return TransformEntityListToDataContractList<AlertGroupDataContract,AlertGroup>( ents, Transform );			
		}
		/// <summary>
		/// Rebuilds an alert group entity from a contract. Whether the entity counts as new or
		/// existing depends on the Id, and the contract's VersionNumber is carried over, while
		/// audit fields are not read from the contract.
		/// </summary>
		public static AlertGroup Transform( AlertGroupDataContract dc )
		{
			AlertGroup retVal = null;
			if (dc != null)
			{
				retVal = new AlertGroup();
				retVal.InternalUID = dc.InternalUID;
				// An Id above zero marks the entity as already persisted through MarkOld. For
				// example, Id 42 calls MarkOld, while Id 0 or a negative Id leaves the entity in
				// the state its constructor gave it.
				if (dc.Id > 0)
				{
					retVal.MarkOld();
				}	
				retVal.Name = dc.Name;
				retVal.Code = dc.Code;
				if (dc.Description != null)
				{
					retVal.Description = dc.Description;
				}
				retVal.Active = dc.Active;
				retVal.SendMail = dc.SendMail;
				retVal.SendSms = dc.SendSms;
				retVal.SendHomePage = dc.SendHomePage;
				if (dc.EmailRecipients != null)
				{
					retVal.EmailRecipients = Transform( dc.EmailRecipients );
				}
				if (dc.SmsRecipients != null)
				{
					retVal.SmsRecipients = Transform( dc.SmsRecipients );
				}
				retVal.Id = dc.Id;
				retVal.UniqueIdentifier = dc.UniqueIdentifier;
				retVal.VersionNumber = dc.VersionNumber;
			}
			return retVal;
		}

		/// <summary>
		/// Works in the opposite direction to the list overload above: it passes the
		/// contract-to-entity Transform to the inherited helper and returns an EntityList.
		/// </summary>
		public static EntityList<AlertGroup> Transform(CustomListDataContract<AlertGroupDataContract> dcs)
		{
			return TransformDataContractListToEntityList<AlertGroup,AlertGroupDataContract>( dcs, Transform );
		}



		/// <summary>
		/// Copies a dismissal record, which ties a home-page alert id to a user code and a company
		/// code, into its contract. None of these fields is null-checked.
		/// </summary>
		public static HomePageAlertDismissDataContract Transform( HomePageAlertDismiss ent )
		{
			HomePageAlertDismissDataContract retVal = null;
			if (ent != null)
			{
				retVal = new HomePageAlertDismissDataContract();
				retVal.InternalUID = ent.InternalUID;
				SOAAdapter.SetAuditFieldsInDataContract( ent, retVal );	
				retVal.HomePageAlertId = ent.HomePageAlertId;
				retVal.UserCode = ent.UserCode;
				retVal.CompanyCode = ent.CompanyCode;
				retVal.Id = ent.Id;
			}
			return retVal;
		}

		public static CustomListDataContract<HomePageAlertDismissDataContract> Transform(CustomList<HomePageAlertDismiss> ents)
		{
			return TransformEntityListToDataContractList<HomePageAlertDismissDataContract,HomePageAlertDismiss>( ents, Transform );			
		}
		/// <summary>
		/// Follows the same shape as the alert group conversion: a new entity, MarkOld when Id is
		/// above zero, then plain field copies and the VersionNumber.
		/// </summary>
		public static HomePageAlertDismiss Transform( HomePageAlertDismissDataContract dc )
		{
			HomePageAlertDismiss retVal = null;
			if (dc != null)
			{
				retVal = new HomePageAlertDismiss();
				retVal.InternalUID = dc.InternalUID;
				if (dc.Id > 0)
				{
					retVal.MarkOld();
				}	
				retVal.HomePageAlertId = dc.HomePageAlertId;
				retVal.UserCode = dc.UserCode;
				retVal.CompanyCode = dc.CompanyCode;
				retVal.Id = dc.Id;
				retVal.VersionNumber = dc.VersionNumber;
			}
			return retVal;
		}

		public static EntityList<HomePageAlertDismiss> Transform(CustomListDataContract<HomePageAlertDismissDataContract> dcs)
		{
			return TransformDataContractListToEntityList<HomePageAlertDismiss,HomePageAlertDismissDataContract>( dcs, Transform );
		}



		/// <summary>
		/// Converts a subscription destination, which refers to its alert group by unique
		/// identifier rather than holding the group itself.
		/// </summary>
		public static AlertEventSubscriptionDestinationDataContract Transform( AlertEventSubscriptionDestination ent )
		{
			AlertEventSubscriptionDestinationDataContract retVal = null;
			if (ent != null)
			{
				retVal = new AlertEventSubscriptionDestinationDataContract();
				retVal.InternalUID = ent.InternalUID;
				SOAAdapter.SetAuditFieldsInDataContract( ent, retVal );	
				retVal.AlertGroupUniqueIdentifier = ent.AlertGroupUniqueIdentifier;
				retVal.Id = ent.Id;
				// The link id is copied only when it is non-null, so a null source keeps the
				// contract's default.
				if (ent.AlertEventSubscriptionSubscriptionDestinationsId != null)
				{
					retVal.AlertEventSubscriptionSubscriptionDestinationsId = ent.AlertEventSubscriptionSubscriptionDestinationsId;
				}
			}
			return retVal;
		}

		public static CustomListDataContract<AlertEventSubscriptionDestinationDataContract> Transform(CustomList<AlertEventSubscriptionDestination> ents)
		{
			return TransformEntityListToDataContractList<AlertEventSubscriptionDestinationDataContract,AlertEventSubscriptionDestination>( ents, Transform );			
		}
		/// <summary>
		/// Converts a destination contract back into an entity, following the same Id-based MarkOld
		/// rule as the other inbound conversions.
		/// </summary>
		public static AlertEventSubscriptionDestination Transform( AlertEventSubscriptionDestinationDataContract dc )
		{
			AlertEventSubscriptionDestination retVal = null;
			if (dc != null)
			{
				retVal = new AlertEventSubscriptionDestination();
				retVal.InternalUID = dc.InternalUID;
				if (dc.Id > 0)
				{
					retVal.MarkOld();
				}	
				retVal.AlertGroupUniqueIdentifier = dc.AlertGroupUniqueIdentifier;
				retVal.Id = dc.Id;
				if (dc.AlertEventSubscriptionSubscriptionDestinationsId != null)
				{
					retVal.AlertEventSubscriptionSubscriptionDestinationsId = dc.AlertEventSubscriptionSubscriptionDestinationsId;
				}
				retVal.VersionNumber = dc.VersionNumber;
			}
			return retVal;
		}

		public static EntityList<AlertEventSubscriptionDestination> Transform(CustomListDataContract<AlertEventSubscriptionDestinationDataContract> dcs)
		{
			return TransformDataContractListToEntityList<AlertEventSubscriptionDestination,AlertEventSubscriptionDestinationDataContract>( dcs, Transform );
		}



		/// <summary>
		/// Converts an event subscription: its event type name, its owner code, and optional
		/// restrictions on event source identifier, source class name, author, author company and
		/// box address.
		/// </summary>
		public static AlertEventSubscriptionDataContract Transform( AlertEventSubscription ent )
		{
			AlertEventSubscriptionDataContract retVal = null;
			if (ent != null)
			{
				retVal = new AlertEventSubscriptionDataContract();
				retVal.InternalUID = ent.InternalUID;
				SOAAdapter.SetAuditFieldsInDataContract( ent, retVal );	
				// Each optional string is null-guarded, so only the restriction values that are
				// set overwrite the new contract's defaults.
				if (ent.EventTypeName != null)
				{
					retVal.EventTypeName = ent.EventTypeName;
				}
				retVal.OwnerCode = ent.OwnerCode;
				if (ent.RestrictedByEventSourceIdentifier != null)
				{
					retVal.RestrictedByEventSourceIdentifier = ent.RestrictedByEventSourceIdentifier;
				}
				if (ent.RestrictedByEventSourceClassName != null)
				{
					retVal.RestrictedByEventSourceClassName = ent.RestrictedByEventSourceClassName;
				}
				if (ent.RestrictedByEventAuthorCode != null)
				{
					retVal.RestrictedByEventAuthorCode = ent.RestrictedByEventAuthorCode;
				}
				if (ent.RestrictedByEventAuthorCompanyCode != null)
				{
					retVal.RestrictedByEventAuthorCompanyCode = ent.RestrictedByEventAuthorCompanyCode;
				}
				if (ent.RestrictedByEventBoxAddress != null)
				{
					retVal.RestrictedByEventBoxAddress = ent.RestrictedByEventBoxAddress;
				}
				retVal.Id = ent.Id;
			}
			return retVal;
		}

		public static CustomListDataContract<AlertEventSubscriptionDataContract> Transform(CustomList<AlertEventSubscription> ents)
		{
			return TransformEntityListToDataContractList<AlertEventSubscriptionDataContract,AlertEventSubscription>( ents, Transform );			
		}
		/// <summary>
		/// Rebuilds a subscription entity, applying the same null guards to the restriction fields
		/// as the outbound conversion.
		/// </summary>
		public static AlertEventSubscription Transform( AlertEventSubscriptionDataContract dc )
		{
			AlertEventSubscription retVal = null;
			if (dc != null)
			{
				retVal = new AlertEventSubscription();
				retVal.InternalUID = dc.InternalUID;
				// For example, a contract with Id 0 produces an entity left as new, while one with
				// Id 7 is marked old before its fields are filled.
				if (dc.Id > 0)
				{
					retVal.MarkOld();
				}	
				if (dc.EventTypeName != null)
				{
					retVal.EventTypeName = dc.EventTypeName;
				}
				retVal.OwnerCode = dc.OwnerCode;
				if (dc.RestrictedByEventSourceIdentifier != null)
				{
					retVal.RestrictedByEventSourceIdentifier = dc.RestrictedByEventSourceIdentifier;
				}
				if (dc.RestrictedByEventSourceClassName != null)
				{
					retVal.RestrictedByEventSourceClassName = dc.RestrictedByEventSourceClassName;
				}
				if (dc.RestrictedByEventAuthorCode != null)
				{
					retVal.RestrictedByEventAuthorCode = dc.RestrictedByEventAuthorCode;
				}
				if (dc.RestrictedByEventAuthorCompanyCode != null)
				{
					retVal.RestrictedByEventAuthorCompanyCode = dc.RestrictedByEventAuthorCompanyCode;
				}
				if (dc.RestrictedByEventBoxAddress != null)
				{
					retVal.RestrictedByEventBoxAddress = dc.RestrictedByEventBoxAddress;
				}
				retVal.Id = dc.Id;
				// VersionNumber is taken from the contract only on this inbound path; the outbound
				// conversion sets no VersionNumber on the contract.
				retVal.VersionNumber = dc.VersionNumber;
			}
			return retVal;
		}

		/// <summary>
		/// Converts a list of subscription contracts by passing the contract-to-entity Transform to
		/// the inherited helper.
		/// </summary>
		public static EntityList<AlertEventSubscription> Transform(CustomListDataContract<AlertEventSubscriptionDataContract> dcs)
		{
			return TransformDataContractListToEntityList<AlertEventSubscription,AlertEventSubscriptionDataContract>( dcs, Transform );
		}


	}
}
