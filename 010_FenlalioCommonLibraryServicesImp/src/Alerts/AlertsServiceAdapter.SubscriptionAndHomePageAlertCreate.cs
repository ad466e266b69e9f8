/*
 * Converts alert entities to and from their service data contracts: the create-shaped contracts
 * for event subscriptions, subscription destinations and home page alerts, the update-shaped
 * contract for alert groups, and a list of home page alert dismiss updates. Every single-item
 * method follows the same pattern: a null input gives a null output, otherwise a new object is
 * built that carries over InternalUID, and then fields are copied one by one. Going from entity to
 * contract, the audit fields are filled by SOAAdapter.SetAuditFieldsInDataContract. Going from
 * contract to entity, an Id above zero marks the entity as old. Each list overload hands its
 * single-item method to a base-class helper, which applies it to the items.
 */
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Entities.Alerts;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Alerts;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Services.Implementation.Common;

namespace Fenlalio.CommonLibrary.Services.Implementation.Alerts
{
    public partial class AlertsServiceAdapter : ServiceAdapterBase
    {
		/// <summary>
		/// Builds the entity list by passing the single-item Transform overload for dismiss update
		/// contracts to the base-class list helper.
		/// </summary>
		public static EntityList<HomePageAlertDismiss> Transform(CustomListDataContract<HomePageAlertDismissUpdateDataContract> dcs)
        {
			return TransformDataContractListToEntityList<HomePageAlertDismiss, HomePageAlertDismissUpdateDataContract>(dcs, Transform);
        }
		
		/// <summary>
		/// Copies a subscription entity into its create contract. A null entity returns null
		/// instead of throwing.
		/// </summary>
		public static AlertEventSubscriptionCreateDataContract TransformToCreateAttributeGroup(AlertEventSubscription ent)
        {
			AlertEventSubscriptionCreateDataContract dc = null;
            if (ent != null)
            {
                dc = new AlertEventSubscriptionCreateDataContract {InternalUID = ent.InternalUID};
                // Audit fields go through the shared SOA helper instead of being copied here field
                // by field.
                SOAAdapter.SetAuditFieldsInDataContract(ent, dc);
                // Optional reference fields are copied only when set, so a null in the entity
                // leaves the contract's own default in place rather than overwriting it.
                if (ent.EventTypeName != null)
                {
                    dc.EventTypeName = ent.EventTypeName;
                }
                // OwnerCode has no null check, so its value is always copied as is.
                dc.OwnerCode = ent.OwnerCode;
                if (ent.RestrictedByEventSourceIdentifier != null)
                {
                    dc.RestrictedByEventSourceIdentifier = ent.RestrictedByEventSourceIdentifier;
                }
                if (ent.RestrictedByEventSourceClassName != null)
                {
                    dc.RestrictedByEventSourceClassName = ent.RestrictedByEventSourceClassName;
                }
                if (ent.RestrictedByEventAuthorCode != null)
                {
                    dc.RestrictedByEventAuthorCode = ent.RestrictedByEventAuthorCode;
                }
                if (ent.RestrictedByEventAuthorCompanyCode != null)
                {
                    dc.RestrictedByEventAuthorCompanyCode = ent.RestrictedByEventAuthorCompanyCode;
                }
                if (ent.RestrictedByEventBoxAddress != null)
                {
                    dc.RestrictedByEventBoxAddress = ent.RestrictedByEventBoxAddress;
                }
			    dc.Id = ent.Id;
            }
            return dc;
		}
		/// <summary>
		/// The overload is picked by argument type, so the method group here resolves to the
		/// single-subscription version above.
		/// </summary>
		public static CustomListDataContract<AlertEventSubscriptionCreateDataContract> TransformToCreateAttributeGroup(CustomList<AlertEventSubscription> ents)
        {
			return TransformEntityListToDataContractList<AlertEventSubscriptionCreateDataContract, AlertEventSubscription>(ents, TransformToCreateAttributeGroup);
		}
		/// <summary>
		/// Rebuilds a subscription entity from a create contract. This mirrors the
		/// entity-to-contract method field for field, but skips audit fields and adds change
		/// tracking.
		/// </summary>
		public static AlertEventSubscription Transform(AlertEventSubscriptionCreateDataContract dc)
        {
			AlertEventSubscription ent = null;
            if (dc != null)
            {
                ent = new AlertEventSubscription {InternalUID = dc.InternalUID};
                // A positive Id means the record already exists, so the entity is marked old. For
                // example, Id 42 calls MarkOld, while Id 0 leaves the freshly constructed entity
                // in its new state.
                if (dc.Id > 0)
                {
                    ent.MarkOld();
                }
                if (dc.EventTypeName != null)
                {
                    ent.EventTypeName = dc.EventTypeName;
                }
                ent.OwnerCode = dc.OwnerCode;
                if (dc.RestrictedByEventSourceIdentifier != null)
                {
                    ent.RestrictedByEventSourceIdentifier = dc.RestrictedByEventSourceIdentifier;
                }
                if (dc.RestrictedByEventSourceClassName != null)
                {
                    ent.RestrictedByEventSourceClassName = dc.RestrictedByEventSourceClassName;
                }
                if (dc.RestrictedByEventAuthorCode != null)
                {
                    ent.RestrictedByEventAuthorCode = dc.RestrictedByEventAuthorCode;
                }
                if (dc.RestrictedByEventAuthorCompanyCode != null)
                {
                    ent.RestrictedByEventAuthorCompanyCode = dc.RestrictedByEventAuthorCompanyCode;
                }
                if (dc.RestrictedByEventBoxAddress != null)
                {
                    ent.RestrictedByEventBoxAddress = dc.RestrictedByEventBoxAddress;
                }
			    // Id is assigned whatever its value, including zero for a record that was never
			    // saved.
			    ent.Id = dc.Id;
            }
            return ent;
		}
		/// <summary>
		/// Converts each contract in the list through the single-item Transform above, via the
		/// base-class helper.
		/// </summary>
		public static EntityList<AlertEventSubscription> Transform(CustomListDataContract<AlertEventSubscriptionCreateDataContract> dcs)
        {
			return TransformDataContractListToEntityList<AlertEventSubscription, AlertEventSubscriptionCreateDataContract>(dcs, Transform);
        }
		
		/// <summary>
		/// Copies a subscription destination into its create contract. The group identifier and Id
		/// are copied without a check.
		/// </summary>
		public static AlertEventSubscriptionDestinationCreateDataContract TransformToCreateAttributeGroup(AlertEventSubscriptionDestination ent)
        {
			AlertEventSubscriptionDestinationCreateDataContract dc = null;
            if (ent != null)
            {
                dc = new AlertEventSubscriptionDestinationCreateDataContract {InternalUID = ent.InternalUID};
                SOAAdapter.SetAuditFieldsInDataContract(ent, dc);
			    dc.AlertGroupUniqueIdentifier = ent.AlertGroupUniqueIdentifier;
			    dc.Id = ent.Id;
                // The destinations id is nullable and is copied only when it has a value, so the
                // contract keeps its default otherwise.
                if (ent.AlertEventSubscriptionSubscriptionDestinationsId.HasValue)
                {
                    dc.AlertEventSubscriptionSubscriptionDestinationsId = ent.AlertEventSubscriptionSubscriptionDestinationsId;
                }
            }
            return dc;
		}
		public static CustomListDataContract<AlertEventSubscriptionDestinationCreateDataContract> TransformToCreateAttributeGroup(CustomList<AlertEventSubscriptionDestination> ents)
        {
			return TransformEntityListToDataContractList<AlertEventSubscriptionDestinationCreateDataContract, AlertEventSubscriptionDestination>(ents, TransformToCreateAttributeGroup);
		}
		/// <summary>
		/// Reverse of the destination conversion: a positive Id calls MarkOld, and the nullable
		/// destinations id is copied only when present.
		/// </summary>
		public static AlertEventSubscriptionDestination Transform(AlertEventSubscriptionDestinationCreateDataContract dc)
        {
			AlertEventSubscriptionDestination ent = null;
            if (dc != null)
            {
                ent = new AlertEventSubscriptionDestination {InternalUID = dc.InternalUID};
                if (dc.Id > 0)
                {
                    ent.MarkOld();
                }
			    ent.AlertGroupUniqueIdentifier = dc.AlertGroupUniqueIdentifier;
			    ent.Id = dc.Id;
                if (dc.AlertEventSubscriptionSubscriptionDestinationsId.HasValue)
                {
                    ent.AlertEventSubscriptionSubscriptionDestinationsId = dc.AlertEventSubscriptionSubscriptionDestinationsId;
                }
            }
            return ent;
		}
		public static EntityList<AlertEventSubscriptionDestination> Transform(CustomListDataContract<AlertEventSubscriptionDestinationCreateDataContract> dcs)
        {
			return TransformDataContractListToEntityList<AlertEventSubscriptionDestination, AlertEventSubscriptionDestinationCreateDataContract>(dcs, Transform);
        }
		
		/// <summary>
		/// Copies a home page alert into its create contract. Owner, Body,
		/// HasTranslatorPlaceHolders and When are copied unconditionally, while Title and Owners
		/// are copied only when not null.
		/// </summary>
		public static HomePageAlertCreateDataContract TransformToCreateAttributeGroup(HomePageAlert ent)
        {
			HomePageAlertCreateDataContract dc = null;
            if (ent != null)
            {
                dc = new HomePageAlertCreateDataContract {InternalUID = ent.InternalUID};
                SOAAdapter.SetAuditFieldsInDataContract(ent, dc);
			    dc.Owner = ent.Owner;
			    dc.Body = ent.Body;
                if (ent.Title != null)
                {
                    dc.Title = ent.Title;
                }
			    dc.HasTranslatorPlaceHolders = ent.HasTranslatorPlaceHolders;
			    dc.When = ent.When;
                if (ent.Owners != null)
                {
                    // The owners collection is converted by CommonServiceAdapter rather than by
                    // assigning the entity's collection directly, so the contract gets the
                    // converted form from that adapter.
                    dc.Owners = CommonServiceAdapter.Transform(ent.Owners);
                }
			    dc.Id = ent.Id;
            }
            return dc;
		}
		public static CustomListDataContract<HomePageAlertCreateDataContract> TransformToCreateAttributeGroup(CustomList<HomePageAlert> ents)
        {
			return TransformEntityListToDataContractList<HomePageAlertCreateDataContract, HomePageAlert>(ents, TransformToCreateAttributeGroup);
		}
		/// <summary>
		/// Builds a home page alert entity from its create contract, with the same null-guarded
		/// fields and MarkOld rule as the other contract-to-entity methods.
		/// </summary>
		public static HomePageAlert Transform(HomePageAlertCreateDataContract dc)
        {
			HomePageAlert ent = null;
            if (dc != null)
            {
                ent = new HomePageAlert {InternalUID = dc.InternalUID};
                if (dc.Id > 0)
                {
                    ent.MarkOld();
                }
			    ent.Owner = dc.Owner;
			    ent.Body = dc.Body;
                if (dc.Title != null)
                {
                    ent.Title = dc.Title;
                }
			    ent.HasTranslatorPlaceHolders = dc.HasTranslatorPlaceHolders;
			    ent.When = dc.When;
                if (dc.Owners != null)
                {
                    // Owners are converted back through CommonServiceAdapter, the same adapter
                    // used in the entity-to-contract direction.
                    ent.Owners = CommonServiceAdapter.Transform(dc.Owners);
                }
			    ent.Id = dc.Id;
            }
            return ent;
		}
		public static EntityList<HomePageAlert> Transform(CustomListDataContract<HomePageAlertCreateDataContract> dcs)
        {
			return TransformDataContractListToEntityList<HomePageAlert, HomePageAlertCreateDataContract>(dcs, Transform);
        }
		
		/// <summary>
		/// Fills the update-shaped contract for an alert group. Unlike the create conversions, it
		/// also carries UniqueIdentifier and VersionNumber.
		/// </summary>
		public static AlertGroupUpdateDataContract TransformToUpdateAttributeGroup(AlertGroup ent)
        {
			AlertGroupUpdateDataContract dc = null;
            if (ent != null)
            {
                dc = new AlertGroupUpdateDataContract {InternalUID = ent.InternalUID};
                SOAAdapter.SetAuditFieldsInDataContract(ent, dc);
			    dc.Name = ent.Name;
			    dc.Code = ent.Code;
                if (ent.Description != null)
                {
                    dc.Description = ent.Description;
                }
			    dc.Active = ent.Active;
			    dc.SendMail = ent.SendMail;
			    dc.SendSms = ent.SendSms;
			    dc.SendHomePage = ent.SendHomePage;
                // The recipient collections are converted through a Transform overload of this
                // class, chosen by their type, and only when they are not null.
                if (ent.EmailRecipients != null)
                {
                    dc.EmailRecipients = Transform(ent.EmailRecipients);
                }
                if (ent.SmsRecipients != null)
                {
                    dc.SmsRecipients = Transform(ent.SmsRecipients);
                }
			    dc.Id = ent.Id;
			    dc.UniqueIdentifier = ent.UniqueIdentifier;
			    // VersionNumber is copied from the entity as it stands, so the contract holds the
			    // version the entity was last read or changed at.
			    dc.VersionNumber = ent.VersionNumber;
            }
            return dc;
		}
		/// <summary>
		/// Applies the single-group update conversion to each entity in the list through the
		/// base-class helper.
		/// </summary>
		public static CustomListDataContract<AlertGroupUpdateDataContract> TransformToUpdateAttributeGroup(CustomList<AlertGroup> ents)
        {
			return TransformEntityListToDataContractList<AlertGroupUpdateDataContract, AlertGroup>(ents, TransformToUpdateAttributeGroup);
		}
    }
}
