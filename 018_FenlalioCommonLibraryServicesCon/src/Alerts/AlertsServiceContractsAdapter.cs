/*
 * Converts alert data contracts into the create and update contracts used by write requests, for
 * alert groups, their recipients, home-page alerts, alert dismissals, event subscriptions and
 * subscription destinations. Each of these six entity types has four overloads: a single-entity
 * and a list form of TransformToCreateAttributeGroup, and the same pair for
 * TransformToUpdateAttributeGroup. Each list form hands every element to the matching
 * single-entity overload, which the compiler picks from the element type. For every type, an
 * update contract receives the same fields as its create contract plus VersionNumber. No method
 * keeps state, so the calls can be made in any order.
 */
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Collections;
using AlneDex.Archive.Client;
using Fenlalio.CommonLibrary.Services.Contracts.Alerts.Generated;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary;



namespace Fenlalio.CommonLibrary.Services.Contracts.Alerts
{
    /// <summary>
    /// Static and stateless: each call builds new result objects and never changes its argument.
    /// </summary>
    public static class AlertsServiceContractsAdapter
    {
        #region AlertGroup

        /// <summary>
        /// Returns null for a null ent. Otherwise it copies the identity values InternalUID, Id and
        /// UniqueIdentifier, then the name, code and description, the Active flag, the three send
        /// flags and both recipient lists. VersionNumber is not read here; only the update overload
        /// copies it.
        /// </summary>
        public static AlertGroupCreateDataContract TransformToCreateAttributeGroup(AlertGroupDataContract ent)
        {
            AlertGroupCreateDataContract result = null;
            if (ent != null)
            {
                result = new AlertGroupCreateDataContract(); 
                if (ent != null)
                {
                    result.InternalUID = ent.InternalUID;
                }

                result.Name = ent.Name;
                result.Code = ent.Code;
                result.Description = ent.Description;
                result.Active = ent.Active;
                result.SendMail = ent.SendMail;
                result.SendSms = ent.SendSms;
                result.SendHomePage = ent.SendHomePage;
                // Both recipient lists are assigned exactly as they come from ent and are not
                // passed through the AlertGroupRecipient overloads further down.
                result.EmailRecipients = ent.EmailRecipients;
                result.SmsRecipients = ent.SmsRecipients;
                result.Id = ent.Id;
                result.UniqueIdentifier = ent.UniqueIdentifier;
            }

            return result;
        }

        /// <summary>
        /// Returns null, not an empty list, when ents is null or has no items, so callers must
        /// check for null before reading Items. For example, 3 groups with HasMoreEntities true
        /// give a result whose Items holds 3 create contracts and whose flag is still true.
        /// </summary>
        public static CustomListDataContract<AlertGroupCreateDataContract> TransformToCreateAttributeGroup(CustomList<AlertGroupDataContract> ents)
        {

            CustomListDataContract<AlertGroupCreateDataContract> lstDataContracts = null;
            if (ents != null && ents.Count > 0)
            {
                lstDataContracts = new CustomListDataContract<AlertGroupCreateDataContract>();
                lstDataContracts.Items = new CustomList<AlertGroupCreateDataContract>(); 
                // The paging flag is carried over, so converting one page of results keeps its
                // signal that more entities exist.
                lstDataContracts.HasMoreEntities = ents.HasMoreEntities;

                foreach (AlertGroupDataContract ent in ents)
                {
                    // Because ent is typed as AlertGroupDataContract, this resolves to the
                    // single-group create overload. A null element comes back as null and is
                    // passed to Add as null.
                    lstDataContracts.Items.Add(TransformToCreateAttributeGroup(ent));
                }
            }



            return lstDataContracts;
        }

        /// <summary>
        /// Copies the same fields as the create overload and adds VersionNumber, which the update
        /// contract marks as a required data member. A null ent gives null.
        /// </summary>
        public static AlertGroupUpdateDataContract TransformToUpdateAttributeGroup(AlertGroupDataContract ent)
        {
            AlertGroupUpdateDataContract result = null;
            if (ent != null)
            {
                result = new AlertGroupUpdateDataContract(); 
                if (ent != null)
                {
                    result.InternalUID = ent.InternalUID;
                }

                result.Name = ent.Name;
                result.Code = ent.Code;
                result.Description = ent.Description;
                result.Active = ent.Active;
                result.SendMail = ent.SendMail;
                result.SendSms = ent.SendSms;
                result.SendHomePage = ent.SendHomePage;
                result.EmailRecipients = ent.EmailRecipients;
                result.SmsRecipients = ent.SmsRecipients;
                result.Id = ent.Id;
                result.UniqueIdentifier = ent.UniqueIdentifier;
                // VersionNumber is the only field that differs from the create path. Without this
                // line, the new contract would keep its int default of 0.
                result.VersionNumber = ent.VersionNumber;
            }

            return result;
        }

        /// <summary>
        /// Null or empty input gives null. Otherwise each group is converted with the single-group
        /// update overload, and the HasMoreEntities flag is copied.
        /// </summary>
        public static CustomListDataContract<AlertGroupUpdateDataContract> TransformToUpdateAttributeGroup(CustomList<AlertGroupDataContract> ents)
        {

            CustomListDataContract<AlertGroupUpdateDataContract> lstDataContracts = null;
            if (ents != null && ents.Count > 0)
            {
                lstDataContracts = new CustomListDataContract<AlertGroupUpdateDataContract>();
                lstDataContracts.Items = new CustomList<AlertGroupUpdateDataContract>(); 
                lstDataContracts.HasMoreEntities = ents.HasMoreEntities;

                foreach (AlertGroupDataContract ent in ents)
                {
                    // Each element goes through the update overload, so every item carries its own
                    // VersionNumber.
                    lstDataContracts.Items.Add(TransformToUpdateAttributeGroup(ent));
                }
            }



            return lstDataContracts;
        }
        #endregion

        #region HomePageAlertDismiss

        /// <summary>
        /// A dismissal needs only its link values: HomePageAlertId, UserCode and CompanyCode,
        /// together with InternalUID and Id. A null ent yields null.
        /// </summary>
        public static HomePageAlertDismissCreateDataContract TransformToCreateAttributeGroup(HomePageAlertDismissDataContract ent)
        {
            HomePageAlertDismissCreateDataContract result = null;
            if (ent != null)
            {
                result = new HomePageAlertDismissCreateDataContract(); 
                if (ent != null)
                {
                    result.InternalUID = ent.InternalUID;
                }

                result.HomePageAlertId = ent.HomePageAlertId;
                result.UserCode = ent.UserCode;
                result.CompanyCode = ent.CompanyCode;
                result.Id = ent.Id;
            }

            return result;
        }

        /// <summary>
        /// Same rules as the other list converters: a null or zero-count list gives null, and
        /// otherwise the result's size equals the source count, with HasMoreEntities copied.
        /// </summary>
        public static CustomListDataContract<HomePageAlertDismissCreateDataContract> TransformToCreateAttributeGroup(CustomList<HomePageAlertDismissDataContract> ents)
        {

            CustomListDataContract<HomePageAlertDismissCreateDataContract> lstDataContracts = null;
            if (ents != null && ents.Count > 0)
            {
                lstDataContracts = new CustomListDataContract<HomePageAlertDismissCreateDataContract>();
                lstDataContracts.Items = new CustomList<HomePageAlertDismissCreateDataContract>(); 
                lstDataContracts.HasMoreEntities = ents.HasMoreEntities;

                foreach (HomePageAlertDismissDataContract ent in ents)
                {
                    // Selects the dismissal create overload through the element's static type.
                    lstDataContracts.Items.Add(TransformToCreateAttributeGroup(ent));
                }
            }



            return lstDataContracts;
        }

        /// <summary>
        /// The dismissal update contract gets the create fields plus VersionNumber.
        /// </summary>
        public static HomePageAlertDismissUpdateDataContract TransformToUpdateAttributeGroup(HomePageAlertDismissDataContract ent)
        {
            HomePageAlertDismissUpdateDataContract result = null;
            if (ent != null)
            {
                result = new HomePageAlertDismissUpdateDataContract(); 
                if (ent != null)
                {
                    result.InternalUID = ent.InternalUID;
                }

                result.HomePageAlertId = ent.HomePageAlertId;
                result.UserCode = ent.UserCode;
                result.CompanyCode = ent.CompanyCode;
                result.Id = ent.Id;
                // The source's version number is carried into the update request as it stands.
                result.VersionNumber = ent.VersionNumber;
            }

            return result;
        }

        /// <summary>
        /// Builds a new list of dismissal update contracts, converting each element in turn and
        /// copying HasMoreEntities.
        /// </summary>
        public static CustomListDataContract<HomePageAlertDismissUpdateDataContract> TransformToUpdateAttributeGroup(CustomList<HomePageAlertDismissDataContract> ents)
        {

            CustomListDataContract<HomePageAlertDismissUpdateDataContract> lstDataContracts = null;
            if (ents != null && ents.Count > 0)
            {
                lstDataContracts = new CustomListDataContract<HomePageAlertDismissUpdateDataContract>();
                lstDataContracts.Items = new CustomList<HomePageAlertDismissUpdateDataContract>(); 
                lstDataContracts.HasMoreEntities = ents.HasMoreEntities;

                foreach (HomePageAlertDismissDataContract ent in ents)
                {
                    lstDataContracts.Items.Add(TransformToUpdateAttributeGroup(ent));
                }
            }



            return lstDataContracts;
        }
        #endregion

        #region AlertEventSubscription.AlertEventSubscriptionDestinations

        /// <summary>
        /// Copies a destination's AlertGroupUniqueIdentifier and its parent key
        /// AlertEventSubscriptionSubscriptionDestinationsId along with InternalUID and Id. A null
        /// ent gives null.
        /// </summary>
        public static AlertEventSubscriptionDestinationCreateDataContract TransformToCreateAttributeGroup(AlertEventSubscriptionDestinationDataContract ent)
        {
            AlertEventSubscriptionDestinationCreateDataContract result = null;
            if (ent != null)
            {
                result = new AlertEventSubscriptionDestinationCreateDataContract(); 
                if (ent != null)
                {
                    result.InternalUID = ent.InternalUID;
                }

                result.AlertGroupUniqueIdentifier = ent.AlertGroupUniqueIdentifier;
                result.Id = ent.Id;
                // The parent key is copied as is and is not checked against any subscription.
                result.AlertEventSubscriptionSubscriptionDestinationsId = ent.AlertEventSubscriptionSubscriptionDestinationsId;
            }

            return result;
        }

        /// <summary>
        /// An empty destination list becomes null rather than an empty CustomListDataContract, just
        /// as a null list does.
        /// </summary>
        public static CustomListDataContract<AlertEventSubscriptionDestinationCreateDataContract> TransformToCreateAttributeGroup(CustomList<AlertEventSubscriptionDestinationDataContract> ents)
        {

            CustomListDataContract<AlertEventSubscriptionDestinationCreateDataContract> lstDataContracts = null;
            if (ents != null && ents.Count > 0)
            {
                lstDataContracts = new CustomListDataContract<AlertEventSubscriptionDestinationCreateDataContract>();
                lstDataContracts.Items = new CustomList<AlertEventSubscriptionDestinationCreateDataContract>(); 
                lstDataContracts.HasMoreEntities = ents.HasMoreEntities;

                foreach (AlertEventSubscriptionDestinationDataContract ent in ents)
                {
                    // Resolves to the destination create overload, so both link fields are copied
                    // for each element.
                    lstDataContracts.Items.Add(TransformToCreateAttributeGroup(ent));
                }
            }



            return lstDataContracts;
        }

        /// <summary>
        /// Destination update: the create fields plus VersionNumber.
        /// </summary>
        public static AlertEventSubscriptionDestinationUpdateDataContract TransformToUpdateAttributeGroup(AlertEventSubscriptionDestinationDataContract ent)
        {
            AlertEventSubscriptionDestinationUpdateDataContract result = null;
            if (ent != null)
            {
                result = new AlertEventSubscriptionDestinationUpdateDataContract(); 
                if (ent != null)
                {
                    result.InternalUID = ent.InternalUID;
                }

                result.AlertGroupUniqueIdentifier = ent.AlertGroupUniqueIdentifier;
                result.Id = ent.Id;
                result.AlertEventSubscriptionSubscriptionDestinationsId = ent.AlertEventSubscriptionSubscriptionDestinationsId;
                // Copies the version number, which only the update contract receives.
                result.VersionNumber = ent.VersionNumber;
            }

            return result;
        }

        /// <summary>
        /// Null or empty input gives null. Otherwise every element is converted with the
        /// destination update overload, and the paging flag is carried over.
        /// </summary>
        public static CustomListDataContract<AlertEventSubscriptionDestinationUpdateDataContract> TransformToUpdateAttributeGroup(CustomList<AlertEventSubscriptionDestinationDataContract> ents)
        {

            CustomListDataContract<AlertEventSubscriptionDestinationUpdateDataContract> lstDataContracts = null;
            if (ents != null && ents.Count > 0)
            {
                lstDataContracts = new CustomListDataContract<AlertEventSubscriptionDestinationUpdateDataContract>();
                lstDataContracts.Items = new CustomList<AlertEventSubscriptionDestinationUpdateDataContract>(); 
                lstDataContracts.HasMoreEntities = ents.HasMoreEntities;

                foreach (AlertEventSubscriptionDestinationDataContract ent in ents)
                {
                    lstDataContracts.Items.Add(TransformToUpdateAttributeGroup(ent));
                }
            }



            return lstDataContracts;
        }
        #endregion


        #region AlertEventSubscription

        /// <summary>
        /// Copies the event type name, the owner code and the five RestrictedBy values (source
        /// identifier, source class name, author code, author company code and box address), plus
        /// InternalUID and Id. A null ent gives null.
        /// </summary>
        public static AlertEventSubscriptionCreateDataContract TransformToCreateAttributeGroup(AlertEventSubscriptionDataContract ent)
        {
            AlertEventSubscriptionCreateDataContract result = null;
            if (ent != null)
            {
                result = new AlertEventSubscriptionCreateDataContract(); 
                if (ent != null)
                {
                    result.InternalUID = ent.InternalUID;
                }

                result.EventTypeName = ent.EventTypeName;
                result.OwnerCode = ent.OwnerCode;
                result.RestrictedByEventSourceIdentifier = ent.RestrictedByEventSourceIdentifier;
                result.RestrictedByEventSourceClassName = ent.RestrictedByEventSourceClassName;
                result.RestrictedByEventAuthorCode = ent.RestrictedByEventAuthorCode;
                result.RestrictedByEventAuthorCompanyCode = ent.RestrictedByEventAuthorCompanyCode;
                result.RestrictedByEventBoxAddress = ent.RestrictedByEventBoxAddress;
                // Id is the last field copied; this contract has no UniqueIdentifier to copy.
                result.Id = ent.Id;
            }

            return result;
        }

        /// <summary>
        /// Converts a list of subscriptions to create contracts. For example, a list with 2
        /// subscriptions and HasMoreEntities false gives 2 items and a false flag, while a list
        /// with 0 gives null.
        /// </summary>
        public static CustomListDataContract<AlertEventSubscriptionCreateDataContract> TransformToCreateAttributeGroup(CustomList<AlertEventSubscriptionDataContract> ents)
        {

            CustomListDataContract<AlertEventSubscriptionCreateDataContract> lstDataContracts = null;
            if (ents != null && ents.Count > 0)
            {
                lstDataContracts = new CustomListDataContract<AlertEventSubscriptionCreateDataContract>();
                lstDataContracts.Items = new CustomList<AlertEventSubscriptionCreateDataContract>(); 
                lstDataContracts.HasMoreEntities = ents.HasMoreEntities;

                foreach (AlertEventSubscriptionDataContract ent in ents)
                {
                    // The element type picks the subscription create overload.
                    lstDataContracts.Items.Add(TransformToCreateAttributeGroup(ent));
                }
            }



            return lstDataContracts;
        }

        /// <summary>
        /// The same seven subscription fields as the create overload, plus InternalUID, Id and
        /// VersionNumber.
        /// </summary>
        public static AlertEventSubscriptionUpdateDataContract TransformToUpdateAttributeGroup(AlertEventSubscriptionDataContract ent)
        {
            AlertEventSubscriptionUpdateDataContract result = null;
            if (ent != null)
            {
                result = new AlertEventSubscriptionUpdateDataContract(); 
                if (ent != null)
                {
                    result.InternalUID = ent.InternalUID;
                }

                result.EventTypeName = ent.EventTypeName;
                result.OwnerCode = ent.OwnerCode;
                result.RestrictedByEventSourceIdentifier = ent.RestrictedByEventSourceIdentifier;
                result.RestrictedByEventSourceClassName = ent.RestrictedByEventSourceClassName;
                result.RestrictedByEventAuthorCode = ent.RestrictedByEventAuthorCode;
                result.RestrictedByEventAuthorCompanyCode = ent.RestrictedByEventAuthorCompanyCode;
                result.RestrictedByEventBoxAddress = ent.RestrictedByEventBoxAddress;
                result.Id = ent.Id;
                // VersionNumber is set only in this update overload of the subscription
                // converters.
                result.VersionNumber = ent.VersionNumber;
            }

            return result;
        }

        /// <summary>
        /// Returns null for null or empty input. Otherwise the result holds one update contract per
        /// element, and HasMoreEntities is copied.
        /// </summary>
        public static CustomListDataContract<AlertEventSubscriptionUpdateDataContract> TransformToUpdateAttributeGroup(CustomList<AlertEventSubscriptionDataContract> ents)
        {

            CustomListDataContract<AlertEventSubscriptionUpdateDataContract> lstDataContracts = null;
            if (ents != null && ents.Count > 0)
            {
                lstDataContracts = new CustomListDataContract<AlertEventSubscriptionUpdateDataContract>();
                lstDataContracts.Items = new CustomList<AlertEventSubscriptionUpdateDataContract>(); 
                lstDataContracts.HasMoreEntities = ents.HasMoreEntities;

                foreach (AlertEventSubscriptionDataContract ent in ents)
                {
                    lstDataContracts.Items.Add(TransformToUpdateAttributeGroup(ent));
                }
            }



            return lstDataContracts;
        }
        #endregion

        #region HomePageAlert

        /// <summary>
        /// Copies both Owner and Owners, together with the Body, the Title, the
        /// HasTranslatorPlaceHolders flag, When, InternalUID and Id. A null ent returns null.
        /// </summary>
        public static HomePageAlertCreateDataContract TransformToCreateAttributeGroup(HomePageAlertDataContract ent)
        {
            HomePageAlertCreateDataContract result = null;
            if (ent != null)
            {
                result = new HomePageAlertCreateDataContract(); 
                if (ent != null)
                {
                    result.InternalUID = ent.InternalUID;
                }

                result.Owner = ent.Owner;
                result.Body = ent.Body;
                result.Title = ent.Title;
                result.HasTranslatorPlaceHolders = ent.HasTranslatorPlaceHolders;
                result.When = ent.When;
                // Owners is assigned directly from ent, like the recipient lists in the group
                // converters.
                result.Owners = ent.Owners;
                result.Id = ent.Id;
            }

            return result;
        }

        /// <summary>
        /// A null or zero-count list gives null. Otherwise a new Items list is filled with one
        /// create contract per alert, and the source's paging flag is kept.
        /// </summary>
        public static CustomListDataContract<HomePageAlertCreateDataContract> TransformToCreateAttributeGroup(CustomList<HomePageAlertDataContract> ents)
        {

            CustomListDataContract<HomePageAlertCreateDataContract> lstDataContracts = null;
            if (ents != null && ents.Count > 0)
            {
                lstDataContracts = new CustomListDataContract<HomePageAlertCreateDataContract>();
                lstDataContracts.Items = new CustomList<HomePageAlertCreateDataContract>(); 
                lstDataContracts.HasMoreEntities = ents.HasMoreEntities;

                foreach (HomePageAlertDataContract ent in ents)
                {
                    // Resolves to the home-page alert create overload.
                    lstDataContracts.Items.Add(TransformToCreateAttributeGroup(ent));
                }
            }



            return lstDataContracts;
        }

        /// <summary>
        /// Home-page alert update contract: the create fields plus VersionNumber.
        /// </summary>
        public static HomePageAlertUpdateDataContract TransformToUpdateAttributeGroup(HomePageAlertDataContract ent)
        {
            HomePageAlertUpdateDataContract result = null;
            if (ent != null)
            {
                result = new HomePageAlertUpdateDataContract(); 
                if (ent != null)
                {
                    result.InternalUID = ent.InternalUID;
                }

                result.Owner = ent.Owner;
                result.Body = ent.Body;
                result.Title = ent.Title;
                result.HasTranslatorPlaceHolders = ent.HasTranslatorPlaceHolders;
                result.When = ent.When;
                result.Owners = ent.Owners;
                result.Id = ent.Id;
                // Without this line, the update contract would keep VersionNumber at its default
                // instead of the source's value.
                result.VersionNumber = ent.VersionNumber;
            }

            return result;
        }

        /// <summary>
        /// Builds a new update list from the alerts, converting each element with the single-alert
        /// update overload.
        /// </summary>
        public static CustomListDataContract<HomePageAlertUpdateDataContract> TransformToUpdateAttributeGroup(CustomList<HomePageAlertDataContract> ents)
        {

            CustomListDataContract<HomePageAlertUpdateDataContract> lstDataContracts = null;
            if (ents != null && ents.Count > 0)
            {
                lstDataContracts = new CustomListDataContract<HomePageAlertUpdateDataContract>();
                lstDataContracts.Items = new CustomList<HomePageAlertUpdateDataContract>(); 
                lstDataContracts.HasMoreEntities = ents.HasMoreEntities;

                foreach (HomePageAlertDataContract ent in ents)
                {
                    lstDataContracts.Items.Add(TransformToUpdateAttributeGroup(ent));
                }
            }



            return lstDataContracts;
        }
        #endregion
        #region AlertGroup.AlertGroupRecipients

        /// <summary>
        /// Copies the recipient's name, its SendToMe, SendToMyCompanies and SendToMyGroups flags,
        /// the target business unit and user codes, the email address, the SMS number, and all
        /// three parent keys (email, SMS and home page), plus InternalUID and Id. A null ent gives
        /// null.
        /// </summary>
        public static AlertGroupRecipientCreateDataContract TransformToCreateAttributeGroup(AlertGroupRecipientDataContract ent)
        {
            AlertGroupRecipientCreateDataContract result = null;
            if (ent != null)
            {
                result = new AlertGroupRecipientCreateDataContract(); 
                if (ent != null)
                {
                    result.InternalUID = ent.InternalUID;
                }

                result.Name = ent.Name;
                result.SendToMe = ent.SendToMe;
                result.SendToMyCompanies = ent.SendToMyCompanies;
                result.SendToMyGroups = ent.SendToMyGroups;
                result.TargetBusinessUnitCode = ent.TargetBusinessUnitCode;
                result.TargetUserCode = ent.TargetUserCode;
                result.EmailAddress = ent.EmailAddress;
                result.SecuritySMSNumber = ent.SecuritySMSNumber;
                result.Id = ent.Id;
                result.AlertGroupEmailRecipientsId = ent.AlertGroupEmailRecipientsId;
                result.AlertGroupSmsRecipientsId = ent.AlertGroupSmsRecipientsId;
                // All three parent keys are copied, whichever of them is set on the source.
                result.AlertGroupHomePageRecipientsId = ent.AlertGroupHomePageRecipientsId;
            }

            return result;
        }

        /// <summary>
        /// Null or empty input gives null. Otherwise every recipient is converted with the
        /// recipient create overload, and HasMoreEntities is copied.
        /// </summary>
        public static CustomListDataContract<AlertGroupRecipientCreateDataContract> TransformToCreateAttributeGroup(CustomList<AlertGroupRecipientDataContract> ents)
        {

            CustomListDataContract<AlertGroupRecipientCreateDataContract> lstDataContracts = null;
            if (ents != null && ents.Count > 0)
            {
                lstDataContracts = new CustomListDataContract<AlertGroupRecipientCreateDataContract>();
                lstDataContracts.Items = new CustomList<AlertGroupRecipientCreateDataContract>(); 
                lstDataContracts.HasMoreEntities = ents.HasMoreEntities;

                foreach (AlertGroupRecipientDataContract ent in ents)
                {
                    // The element's static type selects the AlertGroupRecipientDataContract create
                    // overload.
                    lstDataContracts.Items.Add(TransformToCreateAttributeGroup(ent));
                }
            }



            return lstDataContracts;
        }

        /// <summary>
        /// Recipient update contract: every create field plus VersionNumber. A null ent yields
        /// null.
        /// </summary>
        public static AlertGroupRecipientUpdateDataContract TransformToUpdateAttributeGroup(AlertGroupRecipientDataContract ent)
        {
            AlertGroupRecipientUpdateDataContract result = null;
            if (ent != null)
            {
                result = new AlertGroupRecipientUpdateDataContract(); 
                if (ent != null)
                {
                    result.InternalUID = ent.InternalUID;
                }

                result.Name = ent.Name;
                result.SendToMe = ent.SendToMe;
                result.SendToMyCompanies = ent.SendToMyCompanies;
                result.SendToMyGroups = ent.SendToMyGroups;
                result.TargetBusinessUnitCode = ent.TargetBusinessUnitCode;
                result.TargetUserCode = ent.TargetUserCode;
                result.EmailAddress = ent.EmailAddress;
                result.SecuritySMSNumber = ent.SecuritySMSNumber;
                result.Id = ent.Id;
                result.AlertGroupEmailRecipientsId = ent.AlertGroupEmailRecipientsId;
                result.AlertGroupSmsRecipientsId = ent.AlertGroupSmsRecipientsId;
                result.AlertGroupHomePageRecipientsId = ent.AlertGroupHomePageRecipientsId;
                // The last assignment, and the only one the recipient create overload lacks.
                result.VersionNumber = ent.VersionNumber;
            }

            return result;
        }

        /// <summary>
        /// Same shape as the other list converters. For example, 4 recipients with HasMoreEntities
        /// true give 4 update contracts and a true flag.
        /// </summary>
        public static CustomListDataContract<AlertGroupRecipientUpdateDataContract> TransformToUpdateAttributeGroup(CustomList<AlertGroupRecipientDataContract> ents)
        {

            CustomListDataContract<AlertGroupRecipientUpdateDataContract> lstDataContracts = null;
            if (ents != null && ents.Count > 0)
            {
                lstDataContracts = new CustomListDataContract<AlertGroupRecipientUpdateDataContract>();
                lstDataContracts.Items = new CustomList<AlertGroupRecipientUpdateDataContract>(); 
                lstDataContracts.HasMoreEntities = ents.HasMoreEntities;

                foreach (AlertGroupRecipientDataContract ent in ents)
                {
                    // Each recipient goes through the update overload, so every item carries its
                    // own version number.
                    lstDataContracts.Items.Add(TransformToUpdateAttributeGroup(ent));
                }
            }



            return lstDataContracts;
        }
        #endregion

    }
}
