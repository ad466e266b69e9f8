/*
 * Converts alert groups, group recipients, event subscriptions and subscription destinations
 * between service data contracts and domain entities. The direction depends on the type:
 * contract-to-entity methods build a new entity, and entity-to-contract methods also copy audit
 * fields through SOAAdapter. Each single-item method returns null for null input. Each list
 * overload hands its single-item method to a base-class helper that builds the list. The group
 * transform reuses the recipient list transform for its email and SMS recipient collections, so
 * nested recipients go through the same conversion.
 */
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Entities;

namespace Fenlalio.CommonLibrary.Services.Implementation.Alerts
{
    public partial class AlertsServiceAdapter : ServiceAdapterBase
    {
        #region Transform methods

		#region AlertGroup

		/// <summary>
		/// Builds an AlertGroup entity from an update contract. InternalUID is copied first, and
		/// then a positive dc.Id calls MarkOld before any other field is set. For example, dc.Id =
		/// 42 marks the entity old and later sets Id to 42. With dc.Id = 0 or a negative value, the
		/// entity keeps whatever state a freshly constructed AlertGroup has.
		/// </summary>
		public static Fenlalio.CommonLibrary.Entities.Alerts.AlertGroup Transform(Fenlalio.CommonLibrary.Services.Contracts.Alerts.AlertGroupUpdateDataContract dc)
        {
            Fenlalio.CommonLibrary.Entities.Alerts.AlertGroup ent = null;
            if (dc != null)
            {
                ent = new Fenlalio.CommonLibrary.Entities.Alerts.AlertGroup();

				ent.InternalUID = dc.InternalUID;
                if (dc.Id > 0)
                {
                    ent.MarkOld();
                }

                ent.Name = dc.Name;
                ent.Code = dc.Code;
                // Description is overwritten only when the contract supplies one, so a null leaves
                // the entity's own default in place.
                if (dc.Description != null) { ent.Description = dc.Description; }
                ent.Active = dc.Active;
                ent.SendMail = dc.SendMail;
                ent.SendSms = dc.SendSms;
                ent.SendHomePage = dc.SendHomePage;
                // Recipient collections go through the list overload of Transform for
                // AlertGroupRecipientCreateDataContract, which converts each item with the single
                // recipient Transform. A null collection on the contract leaves the entity's
                // default collection untouched.
                if (dc.EmailRecipients != null) { ent.EmailRecipients = Transform(dc.EmailRecipients); }
                if (dc.SmsRecipients != null) { ent.SmsRecipients = Transform(dc.SmsRecipients); }
                // The MarkOld check above reads dc.Id, not ent.Id, so assigning Id after it does
                // not change that decision.
                ent.Id = dc.Id;
                ent.UniqueIdentifier = dc.UniqueIdentifier;
                ent.VersionNumber = dc.VersionNumber;
            }
            return ent;
        }

        public static Fenlalio.CommonLibrary.Entities.EntityList<Fenlalio.CommonLibrary.Entities.Alerts.AlertGroup> Transform(Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Alerts.AlertGroupUpdateDataContract> dcs)
        {
            // The method group Transform resolves to the single AlertGroupUpdateDataContract
            // overload, because the generic arguments fix the delegate type.
            return TransformDataContractListToEntityList<Fenlalio.CommonLibrary.Entities.Alerts.AlertGroup, Fenlalio.CommonLibrary.Services.Contracts.Alerts.AlertGroupUpdateDataContract>(dcs, Transform);
        }
		#endregion
		#region AlertGroupRecipient

		/// <summary>
		/// Builds a recipient create contract from an entity. Audit fields are copied by
		/// SOAAdapter, and the three delivery flags are copied as they are. Text codes, addresses
		/// and the three parent link Ids are copied only when they are non-null.
		/// </summary>
		public static Fenlalio.CommonLibrary.Services.Contracts.Alerts.AlertGroupRecipientCreateDataContract TransformToCreateAttributeGroup(Fenlalio.CommonLibrary.Entities.Alerts.AlertGroupRecipient ent)
		{
			Fenlalio.CommonLibrary.Services.Contracts.Alerts.AlertGroupRecipientCreateDataContract dc = null;

			if (ent != null)
			{
				dc = new Fenlalio.CommonLibrary.Services.Contracts.Alerts.AlertGroupRecipientCreateDataContract();
				dc.InternalUID = ent.InternalUID;

				// Copies the entity's audit fields into the contract before the recipient-specific
				// fields are set.
				SOAAdapter.SetAuditFieldsInDataContract(ent, dc);
				if (ent.Name != null) { dc.Name = ent.Name; }
				dc.SendToMe = ent.SendToMe;
				dc.SendToMyCompanies = ent.SendToMyCompanies;
				dc.SendToMyGroups = ent.SendToMyGroups;
				if (ent.TargetBusinessUnitCode != null) { dc.TargetBusinessUnitCode = ent.TargetBusinessUnitCode; }
				if (ent.TargetUserCode != null) { dc.TargetUserCode = ent.TargetUserCode; }
				if (ent.EmailAddress != null) { dc.EmailAddress = ent.EmailAddress; }
				if (ent.SecuritySMSNumber != null) { dc.SecuritySMSNumber = ent.SecuritySMSNumber; }
				dc.Id = ent.Id;
				// The email, SMS and home page link Ids are handled independently. For example, a
				// recipient with AlertGroupEmailRecipientsId set and AlertGroupSmsRecipientsId
				// null yields a contract whose SMS link stays at its default.
				if (ent.AlertGroupEmailRecipientsId != null) { dc.AlertGroupEmailRecipientsId = ent.AlertGroupEmailRecipientsId; }
				if (ent.AlertGroupSmsRecipientsId != null) { dc.AlertGroupSmsRecipientsId = ent.AlertGroupSmsRecipientsId; }
				if( ent.AlertGroupHomePageRecipientsId != null ) { dc.AlertGroupHomePageRecipientsId = ent.AlertGroupHomePageRecipientsId; }
			}

			return dc;
		}

		public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Alerts.AlertGroupRecipientCreateDataContract> TransformToCreateAttributeGroup(Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.Entities.Alerts.AlertGroupRecipient> ents)
		{
			// Each entity in the CustomList is converted with the single-item
			// TransformToCreateAttributeGroup for AlertGroupRecipient.
			return TransformEntityListToDataContractList<Fenlalio.CommonLibrary.Services.Contracts.Alerts.AlertGroupRecipientCreateDataContract, Fenlalio.CommonLibrary.Entities.Alerts.AlertGroupRecipient>(ents, TransformToCreateAttributeGroup);
		}

		/// <summary>
		/// Builds a recipient entity from a create contract, following the same pattern as the
		/// group transform: copy InternalUID, and call MarkOld when Id is positive. No audit fields
		/// are read back from the contract here.
		/// </summary>
		public static Fenlalio.CommonLibrary.Entities.Alerts.AlertGroupRecipient Transform(Fenlalio.CommonLibrary.Services.Contracts.Alerts.AlertGroupRecipientCreateDataContract dc)
        {
            Fenlalio.CommonLibrary.Entities.Alerts.AlertGroupRecipient ent = null;
            if (dc != null)
            {
                ent = new Fenlalio.CommonLibrary.Entities.Alerts.AlertGroupRecipient();

				ent.InternalUID = dc.InternalUID;
                if (dc.Id > 0)
                {
                    ent.MarkOld();
                }

                // A null Name on the contract leaves the entity's Name as constructed, and the
                // same null guard applies to each reference field below.
                if (dc.Name != null) { ent.Name = dc.Name; }
                ent.SendToMe = dc.SendToMe;
                ent.SendToMyCompanies = dc.SendToMyCompanies;
                ent.SendToMyGroups = dc.SendToMyGroups;
                if (dc.TargetBusinessUnitCode != null) { ent.TargetBusinessUnitCode = dc.TargetBusinessUnitCode; }
                if (dc.TargetUserCode != null) { ent.TargetUserCode = dc.TargetUserCode; }
                if (dc.EmailAddress != null) { ent.EmailAddress = dc.EmailAddress; }
                if (dc.SecuritySMSNumber != null) { ent.SecuritySMSNumber = dc.SecuritySMSNumber; }
                ent.Id = dc.Id;
                if (dc.AlertGroupEmailRecipientsId != null) { ent.AlertGroupEmailRecipientsId = dc.AlertGroupEmailRecipientsId; }
                if (dc.AlertGroupSmsRecipientsId != null) { ent.AlertGroupSmsRecipientsId = dc.AlertGroupSmsRecipientsId; }
                if (dc.AlertGroupHomePageRecipientsId != null) { ent.AlertGroupHomePageRecipientsId = dc.AlertGroupHomePageRecipientsId; }
            }
            return ent;
        }

        public static Fenlalio.CommonLibrary.Entities.EntityList<Fenlalio.CommonLibrary.Entities.Alerts.AlertGroupRecipient> Transform(Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Alerts.AlertGroupRecipientCreateDataContract> dcs)
        {
            // The list overload used by the AlertGroup transform for its EmailRecipients and
            // SmsRecipients.
            return TransformDataContractListToEntityList<Fenlalio.CommonLibrary.Entities.Alerts.AlertGroupRecipient, Fenlalio.CommonLibrary.Services.Contracts.Alerts.AlertGroupRecipientCreateDataContract>(dcs, Transform);
        }
		#endregion
		#region AlertEventSubscription

		/// <summary>
		/// Builds a subscription update contract from an entity. OwnerCode, Id and VersionNumber
		/// are copied unconditionally, and audit fields are copied through SOAAdapter.
		/// EventTypeName and each RestrictedBy value are copied only when non-null.
		/// </summary>
		public static Fenlalio.CommonLibrary.Services.Contracts.Alerts.AlertEventSubscriptionUpdateDataContract TransformToUpdateAttributeGroup(Fenlalio.CommonLibrary.Entities.Alerts.AlertEventSubscription ent)
		{
			Fenlalio.CommonLibrary.Services.Contracts.Alerts.AlertEventSubscriptionUpdateDataContract dc = null;

			if (ent != null)
			{
				dc = new Fenlalio.CommonLibrary.Services.Contracts.Alerts.AlertEventSubscriptionUpdateDataContract();
				dc.InternalUID = ent.InternalUID;

				SOAAdapter.SetAuditFieldsInDataContract(ent, dc);
				if (ent.EventTypeName != null) { dc.EventTypeName = ent.EventTypeName; }
				dc.OwnerCode = ent.OwnerCode;
				// Each RestrictedBy field is guarded separately. An entity with only
				// RestrictedByEventAuthorCode set therefore produces a contract with just that
				// restriction populated and the others at their defaults.
				if (ent.RestrictedByEventSourceIdentifier != null) { dc.RestrictedByEventSourceIdentifier = ent.RestrictedByEventSourceIdentifier; }
				if (ent.RestrictedByEventSourceClassName != null) { dc.RestrictedByEventSourceClassName = ent.RestrictedByEventSourceClassName; }
				if (ent.RestrictedByEventAuthorCode != null) { dc.RestrictedByEventAuthorCode = ent.RestrictedByEventAuthorCode; }
				if (ent.RestrictedByEventAuthorCompanyCode != null) { dc.RestrictedByEventAuthorCompanyCode = ent.RestrictedByEventAuthorCompanyCode; }
				if (ent.RestrictedByEventBoxAddress != null) { dc.RestrictedByEventBoxAddress = ent.RestrictedByEventBoxAddress; }
				dc.Id = ent.Id;
				dc.VersionNumber = ent.VersionNumber;
			}

			return dc;
		}

		public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Alerts.AlertEventSubscriptionUpdateDataContract> TransformToUpdateAttributeGroup(Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.Entities.Alerts.AlertEventSubscription> ents)
		{
			// Converts each AlertEventSubscription in the list with the single-item
			// TransformToUpdateAttributeGroup overload above.
			return TransformEntityListToDataContractList<Fenlalio.CommonLibrary.Services.Contracts.Alerts.AlertEventSubscriptionUpdateDataContract, Fenlalio.CommonLibrary.Entities.Alerts.AlertEventSubscription>(ents, TransformToUpdateAttributeGroup);
		}

		/// <summary>
		/// Builds a subscription entity from an update contract. A positive Id triggers MarkOld
		/// before the other fields are assigned. VersionNumber is carried over along with Id.
		/// </summary>
		public static Fenlalio.CommonLibrary.Entities.Alerts.AlertEventSubscription Transform(Fenlalio.CommonLibrary.Services.Contracts.Alerts.AlertEventSubscriptionUpdateDataContract dc)
        {
            Fenlalio.CommonLibrary.Entities.Alerts.AlertEventSubscription ent = null;
            if (dc != null)
            {
                ent = new Fenlalio.CommonLibrary.Entities.Alerts.AlertEventSubscription();

				ent.InternalUID = dc.InternalUID;
                if (dc.Id > 0)
                {
                    ent.MarkOld();
                }

                if (dc.EventTypeName != null) { ent.EventTypeName = dc.EventTypeName; }
                // OwnerCode has no null guard, so the contract's value always replaces the
                // entity's.
                ent.OwnerCode = dc.OwnerCode;
                if (dc.RestrictedByEventSourceIdentifier != null) { ent.RestrictedByEventSourceIdentifier = dc.RestrictedByEventSourceIdentifier; }
                if (dc.RestrictedByEventSourceClassName != null) { ent.RestrictedByEventSourceClassName = dc.RestrictedByEventSourceClassName; }
                if (dc.RestrictedByEventAuthorCode != null) { ent.RestrictedByEventAuthorCode = dc.RestrictedByEventAuthorCode; }
                if (dc.RestrictedByEventAuthorCompanyCode != null) { ent.RestrictedByEventAuthorCompanyCode = dc.RestrictedByEventAuthorCompanyCode; }
                if (dc.RestrictedByEventBoxAddress != null) { ent.RestrictedByEventBoxAddress = dc.RestrictedByEventBoxAddress; }
                ent.Id = dc.Id;
                ent.VersionNumber = dc.VersionNumber;
            }
            return ent;
        }

        public static Fenlalio.CommonLibrary.Entities.EntityList<Fenlalio.CommonLibrary.Entities.Alerts.AlertEventSubscription> Transform(Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Alerts.AlertEventSubscriptionUpdateDataContract> dcs)
        {
            // Each contract in the list is converted with the single subscription Transform above.
            return TransformDataContractListToEntityList<Fenlalio.CommonLibrary.Entities.Alerts.AlertEventSubscription, Fenlalio.CommonLibrary.Services.Contracts.Alerts.AlertEventSubscriptionUpdateDataContract>(dcs, Transform);
        }
		#endregion

		#region AlertEventSubscriptionDestination

		/// <summary>
		/// Builds a destination update contract from an entity, with audit fields copied through
		/// SOAAdapter. AlertGroupUniqueIdentifier, Id and VersionNumber are copied as they are, and
		/// the subscription link Id is copied only when non-null.
		/// </summary>
		public static Fenlalio.CommonLibrary.Services.Contracts.Alerts.AlertEventSubscriptionDestinationUpdateDataContract TransformToUpdateAttributeGroup(Fenlalio.CommonLibrary.Entities.Alerts.AlertEventSubscriptionDestination ent)
		{
			Fenlalio.CommonLibrary.Services.Contracts.Alerts.AlertEventSubscriptionDestinationUpdateDataContract dc = null;

			if (ent != null)
			{
				dc = new Fenlalio.CommonLibrary.Services.Contracts.Alerts.AlertEventSubscriptionDestinationUpdateDataContract();
				dc.InternalUID = ent.InternalUID;

				SOAAdapter.SetAuditFieldsInDataContract(ent, dc);
				// Holds the same kind of value as the UniqueIdentifier that the AlertGroup
				// transform copies, and it is copied without a null check.
				dc.AlertGroupUniqueIdentifier = ent.AlertGroupUniqueIdentifier;
				dc.Id = ent.Id;
				if (ent.AlertEventSubscriptionSubscriptionDestinationsId != null) { dc.AlertEventSubscriptionSubscriptionDestinationsId = ent.AlertEventSubscriptionSubscriptionDestinationsId; }
				dc.VersionNumber = ent.VersionNumber;
			}

			return dc;
		}
		#endregion

		#endregion
	}
}
