/*
 * Converts this service's application-profile data contracts into separate create and update
 * contract shapes. There is one region per entity type, and each region has four overloads:
 * TransformToCreateAttributeGroup and TransformToUpdateAttributeGroup, each in a single-entity
 * form and a list form. The single-entity forms copy properties one to one into a new object and
 * return null for a null input. In each pair the update form copies the same properties as the
 * create form plus VersionNumber. The list forms wrap a CustomList in a CustomListDataContract,
 * carry HasMoreEntities across and send every element through the matching single-entity form in
 * enumeration order; they return null when the list is null or empty. The class keeps no state, so
 * calls need no order.
 */
using System;
using System.Linq;

using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.SOA;


namespace Fenlalio.CommonLibrary.Services.Contracts.AppProfiles
{
    /// <summary>
    /// Static holder for every mapping. Overload resolution on the argument's static type picks
    /// both the entity and the single or list form, so callers holding a
    /// QuickAccessAreaDataContract or a CustomList&lt;BalancePointDataContract&gt; use the same two
    /// method names. A bare null literal matches many overloads and fails to compile as ambiguous,
    /// so null must be passed through a typed variable or a cast.
    /// </summary>
    public static class AppProfilesServiceContractsAdapter
    {
        #region => QuickAccessAreaDataContract

        /// <summary>
        /// Builds a QuickAccessAreaCreateDataContract by copying nine properties from ent, Id and
        /// InternalUID included. No value is checked or changed, so a MaxEntries of 0 or a null
        /// TargetQuery arrives in the result exactly as given.
        /// </summary>
        public static QuickAccessAreaCreateDataContract TransformToCreateAttributeGroup(QuickAccessAreaDataContract ent)
        {
            // Stays null unless the guard below passes. This makes null the result for a null ent
            // instead of an exception.
            QuickAccessAreaCreateDataContract cdc = null;

            if (ent != null)
            {
                // Property names match one to one between source and target; adding a property to
                // either contract needs a matching line here and in the update mapping below.
                cdc = new QuickAccessAreaCreateDataContract
                          {
                              InternalUID = ent.InternalUID,
                              Name = ent.Name,
                              Description = ent.Description,
                              Title = ent.Title,
                              MaxEntries = ent.MaxEntries,
                              TargetQuery = ent.TargetQuery,
                              ManagementPerspective = ent.ManagementPerspective,
                              AccessArea = ent.AccessArea,
                              Id = ent.Id
                          };
            }

            // Single exit point: either the filled contract or the null set above.
            return cdc;
        }

        /// <summary>
        /// Wraps a page of QuickAccessAreaDataContract items. Three items with HasMoreEntities true
        /// give a wrapper with three converted items and HasMoreEntities true. A null or zero-count
        /// list gives null rather than an empty wrapper, so a HasMoreEntities flag set on an empty
        /// list is not carried.
        /// </summary>
        public static CustomListDataContract<QuickAccessAreaCreateDataContract> TransformToCreateAttributeGroup(CustomList<QuickAccessAreaDataContract> ents)
        {
            CustomListDataContract<QuickAccessAreaCreateDataContract> cdc = null;

            // Count is read only after the null test; the && short-circuit keeps a null list from
            // being dereferenced.
            if (ents != null && ents.Count > 0)
            {
                cdc = new CustomListDataContract<QuickAccessAreaCreateDataContract>();
                // Items has to exist before the loop, because every converted element is added to
                // it.
                cdc.Items = new CustomList<QuickAccessAreaCreateDataContract>();
                // The paging flag is copied from the source list as is, without regard to how many
                // items follow.
                cdc.HasMoreEntities = ents.HasMoreEntities;
                foreach (QuickAccessAreaDataContract ent in ents)
                {
                    // The static type of ent binds this call to the single-entity overload above,
                    // not back to this list method. A null element makes that overload return
                    // null, and that null is what gets passed to Add.
                    cdc.Items.Add(TransformToCreateAttributeGroup(ent));
                }
            }

            return cdc;
        }

        /// <summary>
        /// Copies the same nine properties as the create mapping plus VersionNumber, which is the
        /// only field that separates the two shapes for this entity.
        /// </summary>
        public static QuickAccessAreaUpdateDataContract TransformToUpdateAttributeGroup(QuickAccessAreaDataContract ent)
        {
            QuickAccessAreaUpdateDataContract udc = null;

            if (ent != null)
            {
                udc = new QuickAccessAreaUpdateDataContract
                          {
                              InternalUID = ent.InternalUID,
                              Name = ent.Name,
                              Description = ent.Description,
                              Title = ent.Title,
                              MaxEntries = ent.MaxEntries,
                              TargetQuery = ent.TargetQuery,
                              ManagementPerspective = ent.ManagementPerspective,
                              AccessArea = ent.AccessArea,
                              Id = ent.Id,
                              VersionNumber = ent.VersionNumber
                          };
            }

            return udc;
        }

        /// <summary>
        /// Mirror of the create list overload, using the update element mapping. Null or empty
        /// input still yields null, and HasMoreEntities is copied the same way.
        /// </summary>
        public static CustomListDataContract<QuickAccessAreaUpdateDataContract> TransformToUpdateAttributeGroup(CustomList<QuickAccessAreaDataContract> ents)
        {
            CustomListDataContract<QuickAccessAreaUpdateDataContract> udc = null;

            if (ents != null && ents.Count > 0)
            {
                udc = new CustomListDataContract<QuickAccessAreaUpdateDataContract>();
                udc.Items = new CustomList<QuickAccessAreaUpdateDataContract>();
                udc.HasMoreEntities = ents.HasMoreEntities;
                foreach (QuickAccessAreaDataContract ent in ents)
                {
                    // Each element goes through the single-entity update overload, so
                    // VersionNumber is carried for every item.
                    udc.Items.Add(TransformToUpdateAttributeGroup(ent));
                }
            }

            return udc;
        }

        #endregion

        #region => BalancePointDataContract

        /// <summary>
        /// Copies eighteen properties into a BalancePointCreateDataContract. Balance,
        /// PreviousBalance and the point counts are copied as they stand, not recomputed: with
        /// CreditPoints 10, DebitPoints 4 and Balance 0, the result still holds Balance 0.
        /// </summary>
        public static BalancePointCreateDataContract TransformToCreateAttributeGroup(BalancePointDataContract ent)
        {
            // Null until the guard passes, which makes a null ent map to a null result.
            BalancePointCreateDataContract cdc = null;

            if (ent != null)
            {
                // Original and current point values are copied side by side. The flags UnLimited,
                // CanGoNegative and IsVisible pass through without any check between them or
                // against Balance.
                cdc = new BalancePointCreateDataContract
                          {
                              InternalUID = ent.InternalUID,
                              UnLimited = ent.UnLimited,
                              CompanyCode = ent.CompanyCode,
                              UserCode = ent.UserCode,
                              CreditQueueId = ent.CreditQueueId,
                              CreditPoints = ent.CreditPoints,
                              DebitPoints = ent.DebitPoints,
                              OriginalCreditPoints = ent.OriginalCreditPoints,
                              OriginalDebitPoints = ent.OriginalDebitPoints,
                              Balance = ent.Balance,
                              PreviousBalance = ent.PreviousBalance,
                              NotChargedPoints = ent.NotChargedPoints,
                              FirstMovement = ent.FirstMovement,
                              LastMovement = ent.LastMovement,
                              IsVisible = ent.IsVisible,
                              FallBackCreditQueueName = ent.FallBackCreditQueueName,
                              CanGoNegative = ent.CanGoNegative,
                              Id = ent.Id
                          };
            }

            return cdc;
        }

        /// <summary>
        /// List form for BalancePoint items. It returns null when ents is null or has Count 0;
        /// otherwise it returns a wrapper whose Items holds one converted entry per element.
        /// </summary>
        public static CustomListDataContract<BalancePointCreateDataContract> TransformToCreateAttributeGroup(CustomList<BalancePointDataContract> ents)
        {
            CustomListDataContract<BalancePointCreateDataContract> cdc = null;

            if (ents != null && ents.Count > 0)
            {
                cdc = new CustomListDataContract<BalancePointCreateDataContract>();
                // Created before the loop so the Add calls below have a target.
                cdc.Items = new CustomList<BalancePointCreateDataContract>();
                cdc.HasMoreEntities = ents.HasMoreEntities;
                // Elements are taken in the order the CustomList enumerator yields them, so the
                // output order follows the input.
                foreach (BalancePointDataContract ent in ents)
                {
                    // Bound at compile time to the single BalancePointDataContract overload; a
                    // null element comes back as null.
                    cdc.Items.Add(TransformToCreateAttributeGroup(ent));
                }
            }

            return cdc;
        }

        /// <summary>
        /// Adds VersionNumber to the eighteen create properties, giving nineteen. FirstMovement and
        /// LastMovement are passed on without being compared to each other.
        /// </summary>
        public static BalancePointUpdateDataContract TransformToUpdateAttributeGroup(BalancePointDataContract ent)
        {
            BalancePointUpdateDataContract udc = null;

            if (ent != null)
            {
                udc = new BalancePointUpdateDataContract
                          {
                              InternalUID = ent.InternalUID,
                              UnLimited = ent.UnLimited,
                              CompanyCode = ent.CompanyCode,
                              UserCode = ent.UserCode,
                              CreditQueueId = ent.CreditQueueId,
                              CreditPoints = ent.CreditPoints,
                              DebitPoints = ent.DebitPoints,
                              OriginalCreditPoints = ent.OriginalCreditPoints,
                              OriginalDebitPoints = ent.OriginalDebitPoints,
                              Balance = ent.Balance,
                              PreviousBalance = ent.PreviousBalance,
                              NotChargedPoints = ent.NotChargedPoints,
                              FirstMovement = ent.FirstMovement,
                              LastMovement = ent.LastMovement,
                              IsVisible = ent.IsVisible,
                              FallBackCreditQueueName = ent.FallBackCreditQueueName,
                              CanGoNegative = ent.CanGoNegative,
                              Id = ent.Id,
                              VersionNumber = ent.VersionNumber
                          };
            }

            return udc;
        }

        /// <summary>
        /// Update list form. The guard, the paging-flag copy and the per-element loop are the same
        /// as in the create list overload, with the update element mapping.
        /// </summary>
        public static CustomListDataContract<BalancePointUpdateDataContract> TransformToUpdateAttributeGroup(CustomList<BalancePointDataContract> ents)
        {
            CustomListDataContract<BalancePointUpdateDataContract> udc = null;

            if (ents != null && ents.Count > 0)
            {
                udc = new CustomListDataContract<BalancePointUpdateDataContract>();
                udc.Items = new CustomList<BalancePointUpdateDataContract>();
                udc.HasMoreEntities = ents.HasMoreEntities;
                foreach (BalancePointDataContract ent in ents)
                {
                    // Each BalancePoint element passes through the single-entity update overload,
                    // so its VersionNumber travels with it.
                    udc.Items.Add(TransformToUpdateAttributeGroup(ent));
                }
            }

            return udc;
        }

        #endregion

        #region => PageConfigurationElementDataContract

        /// <summary>
        /// Copies seven properties into a PageConfigurationElementCreateDataContract, including the
        /// three identifiers DynamicPageAreaId, DynamicItemId and PageConfigurationElementsId. None
        /// of them is looked up here, so an identifier is carried unchanged whether or not anything
        /// matches it.
        /// </summary>
        public static PageConfigurationElementCreateDataContract TransformToCreateAttributeGroup(PageConfigurationElementDataContract ent)
        {
            PageConfigurationElementCreateDataContract cdc = null;

            if (ent != null)
            {
                // Order is copied without renumbering; two elements with the same Order keep the
                // same value.
                cdc = new PageConfigurationElementCreateDataContract
                          {
                              InternalUID = ent.InternalUID,
                              Order = ent.Order,
                              DynamicPageAreaId = ent.DynamicPageAreaId,
                              DynamicItemId = ent.DynamicItemId,
                              Id = ent.Id,
                              ActivationState = ent.ActivationState,
                              PageConfigurationElementsId = ent.PageConfigurationElementsId
                          };
            }

            return cdc;
        }

        /// <summary>
        /// List form. Null or zero-count input returns null; otherwise HasMoreEntities is copied
        /// and each element is converted in turn.
        /// </summary>
        public static CustomListDataContract<PageConfigurationElementCreateDataContract> TransformToCreateAttributeGroup(CustomList<PageConfigurationElementDataContract> ents)
        {
            CustomListDataContract<PageConfigurationElementCreateDataContract> cdc = null;

            if (ents != null && ents.Count > 0)
            {
                cdc = new CustomListDataContract<PageConfigurationElementCreateDataContract>();
                cdc.Items = new CustomList<PageConfigurationElementCreateDataContract>();
                cdc.HasMoreEntities = ents.HasMoreEntities;
                foreach (PageConfigurationElementDataContract ent in ents)
                {
                    // Resolves to the single PageConfigurationElementDataContract overload, whose
                    // null guard covers null elements.
                    cdc.Items.Add(TransformToCreateAttributeGroup(ent));
                }
            }

            return cdc;
        }

        /// <summary>
        /// Update shape: the seven create properties plus VersionNumber. ActivationState is passed
        /// through unchanged, not reset.
        /// </summary>
        public static PageConfigurationElementUpdateDataContract TransformToUpdateAttributeGroup(PageConfigurationElementDataContract ent)
        {
            PageConfigurationElementUpdateDataContract udc = null;

            if (ent != null)
            {
                udc = new PageConfigurationElementUpdateDataContract
                          {
                              InternalUID = ent.InternalUID,
                              Order = ent.Order,
                              DynamicPageAreaId = ent.DynamicPageAreaId,
                              DynamicItemId = ent.DynamicItemId,
                              Id = ent.Id,
                              ActivationState = ent.ActivationState,
                              PageConfigurationElementsId = ent.PageConfigurationElementsId,
                              VersionNumber = ent.VersionNumber
                          };
            }

            return udc;
        }

        /// <summary>
        /// Update list form with the same guard and loop as the create list overload above.
        /// </summary>
        public static CustomListDataContract<PageConfigurationElementUpdateDataContract> TransformToUpdateAttributeGroup(CustomList<PageConfigurationElementDataContract> ents)
        {
            CustomListDataContract<PageConfigurationElementUpdateDataContract> udc = null;

            if (ents != null && ents.Count > 0)
            {
                udc = new CustomListDataContract<PageConfigurationElementUpdateDataContract>();
                udc.Items = new CustomList<PageConfigurationElementUpdateDataContract>();
                udc.HasMoreEntities = ents.HasMoreEntities;
                foreach (PageConfigurationElementDataContract ent in ents)
                {
                    // Converts each element with the single-entity update overload, keeping the
                    // input order.
                    udc.Items.Add(TransformToUpdateAttributeGroup(ent));
                }
            }

            return udc;
        }

        #endregion

        #region => CreditQueueEntryDataContract

        /// <summary>
        /// Copies fourteen properties into a CreditQueueEntryCreateDataContract. No arithmetic is
        /// done: PointsPerUse, Movement and Period are copied independently, and the code does not
        /// relate one to another.
        /// </summary>
        public static CreditQueueEntryCreateDataContract TransformToCreateAttributeGroup(CreditQueueEntryDataContract ent)
        {
            CreditQueueEntryCreateDataContract cdc = null;

            if (ent != null)
            {
                // ExpirationDate and NotCharged are copied verbatim, so an entry that is already
                // expired, or one flagged NotCharged, still maps normally.
                cdc = new CreditQueueEntryCreateDataContract
                          {
                              InternalUID = ent.InternalUID,
                              CreditQueueName = ent.CreditQueueName,
                              ActionName = ent.ActionName,
                              UserCode = ent.UserCode,
                              CompanyCode = ent.CompanyCode,
                              ServiceCode = ent.ServiceCode,
                              TransactionName = ent.TransactionName,
                              TransactionReference = ent.TransactionReference,
                              Period = ent.Period,
                              PointsPerUse = ent.PointsPerUse,
                              Movement = ent.Movement,
                              ExpirationDate = ent.ExpirationDate,
                              NotCharged = ent.NotCharged,
                              Id = ent.Id
                          };
            }

            return cdc;
        }

        /// <summary>
        /// List form for CreditQueueEntry items. It returns null for a null or empty list and
        /// otherwise one converted item per element, with HasMoreEntities copied.
        /// </summary>
        public static CustomListDataContract<CreditQueueEntryCreateDataContract> TransformToCreateAttributeGroup(CustomList<CreditQueueEntryDataContract> ents)
        {
            CustomListDataContract<CreditQueueEntryCreateDataContract> cdc = null;

            if (ents != null && ents.Count > 0)
            {
                cdc = new CustomListDataContract<CreditQueueEntryCreateDataContract>();
                cdc.Items = new CustomList<CreditQueueEntryCreateDataContract>();
                cdc.HasMoreEntities = ents.HasMoreEntities;
                foreach (CreditQueueEntryDataContract ent in ents)
                {
                    // Overload resolution picks the single CreditQueueEntryDataContract form; the
                    // list form is never re-entered.
                    cdc.Items.Add(TransformToCreateAttributeGroup(ent));
                }
            }

            return cdc;
        }

        /// <summary>
        /// Adds VersionNumber to the fourteen create properties. CreditQueueName, UserCode,
        /// CompanyCode and ServiceCode pass unchanged, with no trimming or case change.
        /// </summary>
        public static CreditQueueEntryUpdateDataContract TransformToUpdateAttributeGroup(CreditQueueEntryDataContract ent)
        {
            CreditQueueEntryUpdateDataContract udc = null;

            if (ent != null)
            {
                udc = new CreditQueueEntryUpdateDataContract
                          {
                              InternalUID = ent.InternalUID,
                              CreditQueueName = ent.CreditQueueName,
                              ActionName = ent.ActionName,
                              UserCode = ent.UserCode,
                              CompanyCode = ent.CompanyCode,
                              ServiceCode = ent.ServiceCode,
                              TransactionName = ent.TransactionName,
                              TransactionReference = ent.TransactionReference,
                              Period = ent.Period,
                              PointsPerUse = ent.PointsPerUse,
                              Movement = ent.Movement,
                              ExpirationDate = ent.ExpirationDate,
                              NotCharged = ent.NotCharged,
                              Id = ent.Id,
                              VersionNumber = ent.VersionNumber
                          };
            }

            return udc;
        }

        /// <summary>
        /// Update list form; the guard, the flag copy and the loop follow the create list overload.
        /// </summary>
        public static CustomListDataContract<CreditQueueEntryUpdateDataContract> TransformToUpdateAttributeGroup(CustomList<CreditQueueEntryDataContract> ents)
        {
            CustomListDataContract<CreditQueueEntryUpdateDataContract> udc = null;

            if (ents != null && ents.Count > 0)
            {
                udc = new CustomListDataContract<CreditQueueEntryUpdateDataContract>();
                udc.Items = new CustomList<CreditQueueEntryUpdateDataContract>();
                udc.HasMoreEntities = ents.HasMoreEntities;
                foreach (CreditQueueEntryDataContract ent in ents)
                {
                    // Each element keeps its own VersionNumber through the single-entity update
                    // overload.
                    udc.Items.Add(TransformToUpdateAttributeGroup(ent));
                }
            }

            return udc;
        }

        #endregion

        #region => CompanyPlatformApplicationProfileDataContract

        /// <summary>
        /// Copies five properties into a CompanyPlatformApplicationProfileCreateDataContract:
        /// InternalUID, CompanyCode, ApplicationProfileName, ApplicationProfileDescription and Id.
        /// </summary>
        public static CompanyPlatformApplicationProfileCreateDataContract TransformToCreateAttributeGroup(CompanyPlatformApplicationProfileDataContract ent)
        {
            CompanyPlatformApplicationProfileCreateDataContract cdc = null;

            if (ent != null)
            {
                // Names and description are assigned directly, so an empty or null
                // ApplicationProfileName is carried without complaint.
                cdc = new CompanyPlatformApplicationProfileCreateDataContract
                          {
                              InternalUID = ent.InternalUID,
                              CompanyCode = ent.CompanyCode,
                              ApplicationProfileName = ent.ApplicationProfileName,
                              ApplicationProfileDescription = ent.ApplicationProfileDescription,
                              Id = ent.Id
                          };
            }

            return cdc;
        }

        /// <summary>
        /// List form. Both a null list and a list with Count 0 yield null; callers that expect an
        /// empty wrapper must handle that themselves.
        /// </summary>
        public static CustomListDataContract<CompanyPlatformApplicationProfileCreateDataContract> TransformToCreateAttributeGroup(CustomList<CompanyPlatformApplicationProfileDataContract> ents)
        {
            CustomListDataContract<CompanyPlatformApplicationProfileCreateDataContract> cdc = null;

            if (ents != null && ents.Count > 0)
            {
                cdc = new CustomListDataContract<CompanyPlatformApplicationProfileCreateDataContract>();
                cdc.Items = new CustomList<CompanyPlatformApplicationProfileCreateDataContract>();
                cdc.HasMoreEntities = ents.HasMoreEntities;
                foreach (CompanyPlatformApplicationProfileDataContract ent in ents)
                {
                    // Each element is converted by the single-entity create overload in
                    // enumeration order.
                    cdc.Items.Add(TransformToCreateAttributeGroup(ent));
                }
            }

            return cdc;
        }

        /// <summary>
        /// Update mapping: the five create properties plus VersionNumber, for six in all.
        /// </summary>
        public static CompanyPlatformApplicationProfileUpdateDataContract TransformToUpdateAttributeGroup(CompanyPlatformApplicationProfileDataContract ent)
        {
            CompanyPlatformApplicationProfileUpdateDataContract udc = null;

            if (ent != null)
            {
                udc = new CompanyPlatformApplicationProfileUpdateDataContract
                          {
                              InternalUID = ent.InternalUID,
                              CompanyCode = ent.CompanyCode,
                              ApplicationProfileName = ent.ApplicationProfileName,
                              ApplicationProfileDescription = ent.ApplicationProfileDescription,
                              Id = ent.Id,
                              VersionNumber = ent.VersionNumber
                          };
            }

            return udc;
        }

        /// <summary>
        /// Update list form; it returns null for null or empty input, otherwise a wrapper with the
        /// source HasMoreEntities.
        /// </summary>
        public static CustomListDataContract<CompanyPlatformApplicationProfileUpdateDataContract> TransformToUpdateAttributeGroup(CustomList<CompanyPlatformApplicationProfileDataContract> ents)
        {
            CustomListDataContract<CompanyPlatformApplicationProfileUpdateDataContract> udc = null;

            if (ents != null && ents.Count > 0)
            {
                udc = new CustomListDataContract<CompanyPlatformApplicationProfileUpdateDataContract>();
                udc.Items = new CustomList<CompanyPlatformApplicationProfileUpdateDataContract>();
                udc.HasMoreEntities = ents.HasMoreEntities;
                foreach (CompanyPlatformApplicationProfileDataContract ent in ents)
                {
                    // Delegates each element to the single-entity update overload.
                    udc.Items.Add(TransformToUpdateAttributeGroup(ent));
                }
            }

            return udc;
        }

        #endregion

        #region => ServiceProvisionItemDataContract

        /// <summary>
        /// Copies ten properties into a ServiceProvisionItemCreateDataContract. ServiceItems is
        /// assigned directly, not converted element by element, and Responsible codes are copied
        /// separately from CompanyCode and UserCode, with no default taken from them.
        /// </summary>
        public static ServiceProvisionItemCreateDataContract TransformToCreateAttributeGroup(ServiceProvisionItemDataContract ent)
        {
            ServiceProvisionItemCreateDataContract cdc = null;

            if (ent != null)
            {
                // HasExternalIntegration and Action are copied as given; the code makes no branch
                // on either.
                cdc = new ServiceProvisionItemCreateDataContract
                          {
                              InternalUID = ent.InternalUID,
                              Reference = ent.Reference,
                              CompanyCode = ent.CompanyCode,
                              UserCode = ent.UserCode,
                              ResponsibleCompanyCode = ent.ResponsibleCompanyCode,
                              ResponsibleUserCode = ent.ResponsibleUserCode,
                              ServiceItems = ent.ServiceItems,
                              HasExternalIntegration = ent.HasExternalIntegration,
                              Action = ent.Action,
                              Id = ent.Id
                          };
            }

            return cdc;
        }

        /// <summary>
        /// List form for ServiceProvisionItem items. For a two-item list with HasMoreEntities
        /// false, the result holds two converted items and HasMoreEntities false.
        /// </summary>
        public static CustomListDataContract<ServiceProvisionItemCreateDataContract> TransformToCreateAttributeGroup(CustomList<ServiceProvisionItemDataContract> ents)
        {
            CustomListDataContract<ServiceProvisionItemCreateDataContract> cdc = null;

            if (ents != null && ents.Count > 0)
            {
                cdc = new CustomListDataContract<ServiceProvisionItemCreateDataContract>();
                cdc.Items = new CustomList<ServiceProvisionItemCreateDataContract>();
                cdc.HasMoreEntities = ents.HasMoreEntities;
                foreach (ServiceProvisionItemDataContract ent in ents)
                {
                    // Resolves to the single ServiceProvisionItemDataContract overload; a null
                    // element produces a null entry for Add.
                    cdc.Items.Add(TransformToCreateAttributeGroup(ent));
                }
            }

            return cdc;
        }

        /// <summary>
        /// Adds VersionNumber to the ten create properties. ServiceItems is assigned directly here
        /// too.
        /// </summary>
        public static ServiceProvisionItemUpdateDataContract TransformToUpdateAttributeGroup(ServiceProvisionItemDataContract ent)
        {
            ServiceProvisionItemUpdateDataContract udc = null;

            if (ent != null)
            {
                udc = new ServiceProvisionItemUpdateDataContract
                          {
                              InternalUID = ent.InternalUID,
                              Reference = ent.Reference,
                              CompanyCode = ent.CompanyCode,
                              UserCode = ent.UserCode,
                              ResponsibleCompanyCode = ent.ResponsibleCompanyCode,
                              ResponsibleUserCode = ent.ResponsibleUserCode,
                              ServiceItems = ent.ServiceItems,
                              HasExternalIntegration = ent.HasExternalIntegration,
                              Action = ent.Action,
                              Id = ent.Id,
                              VersionNumber = ent.VersionNumber
                          };
            }

            return udc;
        }

        /// <summary>
        /// Update list form, built the same way as the create list overload.
        /// </summary>
        public static CustomListDataContract<ServiceProvisionItemUpdateDataContract> TransformToUpdateAttributeGroup(CustomList<ServiceProvisionItemDataContract> ents)
        {
            CustomListDataContract<ServiceProvisionItemUpdateDataContract> udc = null;

            if (ents != null && ents.Count > 0)
            {
                udc = new CustomListDataContract<ServiceProvisionItemUpdateDataContract>();
                udc.Items = new CustomList<ServiceProvisionItemUpdateDataContract>();
                udc.HasMoreEntities = ents.HasMoreEntities;
                foreach (ServiceProvisionItemDataContract ent in ents)
                {
                    // Each element passes through the single-entity update overload in input
                    // order.
                    udc.Items.Add(TransformToUpdateAttributeGroup(ent));
                }
            }

            return udc;
        }

        #endregion

        #region => CreditsCountDataContract

        /// <summary>
        /// Copies five properties into a CreditsCountCreateDataContract. NumberOfCredits and
        /// NumberOfCreditsByMonth are copied independently; neither is derived from the other, so a
        /// value of 12 and a per-month value of 0 both reach the result unchanged.
        /// </summary>
        public static CreditsCountCreateDataContract TransformToCreateAttributeGroup(CreditsCountDataContract ent)
        {
            CreditsCountCreateDataContract cdc = null;

            if (ent != null)
            {
                // ActionType is copied verbatim; no mapping table or default is applied.
                cdc = new CreditsCountCreateDataContract
                          {
                              InternalUID = ent.InternalUID,
                              ActionType = ent.ActionType,
                              NumberOfCredits = ent.NumberOfCredits,
                              NumberOfCreditsByMonth = ent.NumberOfCreditsByMonth,
                              Id = ent.Id
                          };
            }

            return cdc;
        }

        /// <summary>
        /// List form. It returns null for a null or zero-count list; otherwise it returns a wrapper
        /// that copies HasMoreEntities.
        /// </summary>
        public static CustomListDataContract<CreditsCountCreateDataContract> TransformToCreateAttributeGroup(CustomList<CreditsCountDataContract> ents)
        {
            CustomListDataContract<CreditsCountCreateDataContract> cdc = null;

            if (ents != null && ents.Count > 0)
            {
                cdc = new CustomListDataContract<CreditsCountCreateDataContract>();
                cdc.Items = new CustomList<CreditsCountCreateDataContract>();
                cdc.HasMoreEntities = ents.HasMoreEntities;
                foreach (CreditsCountDataContract ent in ents)
                {
                    // The per-element call binds to the single CreditsCountDataContract overload.
                    cdc.Items.Add(TransformToCreateAttributeGroup(ent));
                }
            }

            return cdc;
        }

        /// <summary>
        /// Update shape: the five create properties plus VersionNumber.
        /// </summary>
        public static CreditsCountUpdateDataContract TransformToUpdateAttributeGroup(CreditsCountDataContract ent)
        {
            CreditsCountUpdateDataContract udc = null;

            if (ent != null)
            {
                udc = new CreditsCountUpdateDataContract
                          {
                              InternalUID = ent.InternalUID,
                              ActionType = ent.ActionType,
                              NumberOfCredits = ent.NumberOfCredits,
                              NumberOfCreditsByMonth = ent.NumberOfCreditsByMonth,
                              Id = ent.Id,
                              VersionNumber = ent.VersionNumber
                          };
            }

            return udc;
        }

        /// <summary>
        /// Update list form mirroring the create list overload.
        /// </summary>
        public static CustomListDataContract<CreditsCountUpdateDataContract> TransformToUpdateAttributeGroup(CustomList<CreditsCountDataContract> ents)
        {
            CustomListDataContract<CreditsCountUpdateDataContract> udc = null;

            if (ents != null && ents.Count > 0)
            {
                udc = new CustomListDataContract<CreditsCountUpdateDataContract>();
                udc.Items = new CustomList<CreditsCountUpdateDataContract>();
                udc.HasMoreEntities = ents.HasMoreEntities;
                foreach (CreditsCountDataContract ent in ents)
                {
                    // Each element keeps its VersionNumber through the single-entity update
                    // overload.
                    udc.Items.Add(TransformToUpdateAttributeGroup(ent));
                }
            }

            return udc;
        }

        #endregion

        #region => DynamicItemDataContract

        /// <summary>
        /// Copies nine properties into a DynamicItemCreateDataContract. DefaultAreaType and
        /// DefaultAreaSideType are copied separately, and the code does not check that they agree
        /// with each other.
        /// </summary>
        public static DynamicItemCreateDataContract TransformToCreateAttributeGroup(DynamicItemDataContract ent)
        {
            DynamicItemCreateDataContract cdc = null;

            if (ent != null)
            {
                // Order and ActivationState pass through untouched; no item is activated or
                // reordered here.
                cdc = new DynamicItemCreateDataContract
                          {
                              InternalUID = ent.InternalUID,
                              Name = ent.Name,
                              Description = ent.Description,
                              DefaultAreaType = ent.DefaultAreaType,
                              DefaultAreaSideType = ent.DefaultAreaSideType,
                              ScreenCode = ent.ScreenCode,
                              Order = ent.Order,
                              Id = ent.Id,
                              ActivationState = ent.ActivationState
                          };
            }

            return cdc;
        }

        /// <summary>
        /// List form. Null or empty input returns null, and otherwise each element is converted in
        /// enumeration order.
        /// </summary>
        public static CustomListDataContract<DynamicItemCreateDataContract> TransformToCreateAttributeGroup(CustomList<DynamicItemDataContract> ents)
        {
            CustomListDataContract<DynamicItemCreateDataContract> cdc = null;

            if (ents != null && ents.Count > 0)
            {
                cdc = new CustomListDataContract<DynamicItemCreateDataContract>();
                cdc.Items = new CustomList<DynamicItemCreateDataContract>();
                cdc.HasMoreEntities = ents.HasMoreEntities;
                foreach (DynamicItemDataContract ent in ents)
                {
                    // Resolves to the single DynamicItemDataContract overload.
                    cdc.Items.Add(TransformToCreateAttributeGroup(ent));
                }
            }

            return cdc;
        }

        /// <summary>
        /// Adds VersionNumber to the nine create properties, giving ten.
        /// </summary>
        public static DynamicItemUpdateDataContract TransformToUpdateAttributeGroup(DynamicItemDataContract ent)
        {
            DynamicItemUpdateDataContract udc = null;

            if (ent != null)
            {
                udc = new DynamicItemUpdateDataContract
                          {
                              InternalUID = ent.InternalUID,
                              Name = ent.Name,
                              Description = ent.Description,
                              DefaultAreaType = ent.DefaultAreaType,
                              DefaultAreaSideType = ent.DefaultAreaSideType,
                              ScreenCode = ent.ScreenCode,
                              Order = ent.Order,
                              Id = ent.Id,
                              ActivationState = ent.ActivationState,
                              VersionNumber = ent.VersionNumber
                          };
            }

            return udc;
        }

        /// <summary>
        /// Update list form with the same guard, flag copy and loop as the create list overload.
        /// </summary>
        public static CustomListDataContract<DynamicItemUpdateDataContract> TransformToUpdateAttributeGroup(CustomList<DynamicItemDataContract> ents)
        {
            CustomListDataContract<DynamicItemUpdateDataContract> udc = null;

            if (ents != null && ents.Count > 0)
            {
                udc = new CustomListDataContract<DynamicItemUpdateDataContract>();
                udc.Items = new CustomList<DynamicItemUpdateDataContract>();
                udc.HasMoreEntities = ents.HasMoreEntities;
                foreach (DynamicItemDataContract ent in ents)
                {
                    // Converts each element through the single-entity update overload.
                    udc.Items.Add(TransformToUpdateAttributeGroup(ent));
                }
            }

            return udc;
        }

        #endregion

        #region => MenuConfigurationOwnerDataContract

        /// <summary>
        /// Copies five properties into a MenuConfigurationOwnerCreateDataContract. ConfigurationId
        /// is carried as a plain value; the configuration it names is not loaded or checked.
        /// </summary>
        public static MenuConfigurationOwnerCreateDataContract TransformToCreateAttributeGroup(MenuConfigurationOwnerDataContract ent)
        {
            MenuConfigurationOwnerCreateDataContract cdc = null;

            if (ent != null)
            {
                // Code and Type are copied independently, so the pairing of an owner code with its
                // type is exactly what the source holds.
                cdc = new MenuConfigurationOwnerCreateDataContract
                          {
                              InternalUID = ent.InternalUID,
                              Code = ent.Code,
                              Type = ent.Type,
                              ConfigurationId = ent.ConfigurationId,
                              Id = ent.Id
                          };
            }

            return cdc;
        }

        /// <summary>
        /// List form for MenuConfigurationOwner items. It returns null for null or empty input,
        /// otherwise a wrapper with one converted item per element.
        /// </summary>
        public static CustomListDataContract<MenuConfigurationOwnerCreateDataContract> TransformToCreateAttributeGroup(CustomList<MenuConfigurationOwnerDataContract> ents)
        {
            CustomListDataContract<MenuConfigurationOwnerCreateDataContract> cdc = null;

            if (ents != null && ents.Count > 0)
            {
                cdc = new CustomListDataContract<MenuConfigurationOwnerCreateDataContract>();
                cdc.Items = new CustomList<MenuConfigurationOwnerCreateDataContract>();
                cdc.HasMoreEntities = ents.HasMoreEntities;
                foreach (MenuConfigurationOwnerDataContract ent in ents)
                {
                    // Overload resolution picks the single-entity create form for each element.
                    cdc.Items.Add(TransformToCreateAttributeGroup(ent));
                }
            }

            return cdc;
        }

        /// <summary>
        /// Update mapping: the five create properties plus VersionNumber.
        /// </summary>
        public static MenuConfigurationOwnerUpdateDataContract TransformToUpdateAttributeGroup(MenuConfigurationOwnerDataContract ent)
        {
            MenuConfigurationOwnerUpdateDataContract udc = null;

            if (ent != null)
            {
                udc = new MenuConfigurationOwnerUpdateDataContract
                          {
                              InternalUID = ent.InternalUID,
                              Code = ent.Code,
                              Type = ent.Type,
                              ConfigurationId = ent.ConfigurationId,
                              Id = ent.Id,
                              VersionNumber = ent.VersionNumber
                          };
            }

            return udc;
        }

        /// <summary>
        /// Update list form; HasMoreEntities is copied from the source list before the loop fills
        /// Items.
        /// </summary>
        public static CustomListDataContract<MenuConfigurationOwnerUpdateDataContract> TransformToUpdateAttributeGroup(CustomList<MenuConfigurationOwnerDataContract> ents)
        {
            CustomListDataContract<MenuConfigurationOwnerUpdateDataContract> udc = null;

            if (ents != null && ents.Count > 0)
            {
                udc = new CustomListDataContract<MenuConfigurationOwnerUpdateDataContract>();
                udc.Items = new CustomList<MenuConfigurationOwnerUpdateDataContract>();
                udc.HasMoreEntities = ents.HasMoreEntities;
                foreach (MenuConfigurationOwnerDataContract ent in ents)
                {
                    // Each element passes through the single-entity update overload.
                    udc.Items.Add(TransformToUpdateAttributeGroup(ent));
                }
            }

            return udc;
        }

        #endregion

        #region => CreditQueueResourceConfigurationDataContract

        /// <summary>
        /// Copies twelve properties into a CreditQueueResourceConfigurationCreateDataContract.
        /// MonthPeriod, CreditsToAdd, PreLoad and ExpirationPeriod are copied as they stand; no
        /// credits are computed from them.
        /// </summary>
        public static CreditQueueResourceConfigurationCreateDataContract TransformToCreateAttributeGroup(CreditQueueResourceConfigurationDataContract ent)
        {
            CreditQueueResourceConfigurationCreateDataContract cdc = null;

            if (ent != null)
            {
                // UnLimited, CanGoNegative and IsVisible are copied with no check between them,
                // and FallBackCreditQueueName may be null or empty in the result if it is so in
                // ent.
                cdc = new CreditQueueResourceConfigurationCreateDataContract
                          {
                              InternalUID = ent.InternalUID,
                              CreditQueueId = ent.CreditQueueId,
                              MonthPeriod = ent.MonthPeriod,
                              CreditsToAdd = ent.CreditsToAdd,
                              PreLoad = ent.PreLoad,
                              ExpirationPeriod = ent.ExpirationPeriod,
                              ResourceName = ent.ResourceName,
                              FallBackCreditQueueName = ent.FallBackCreditQueueName,
                              UnLimited = ent.UnLimited,
                              CanGoNegative = ent.CanGoNegative,
                              IsVisible = ent.IsVisible,
                              Id = ent.Id
                          };
            }

            return cdc;
        }

        /// <summary>
        /// List form. It returns null for a null or zero-count list; otherwise HasMoreEntities is
        /// copied and each element is converted.
        /// </summary>
        public static CustomListDataContract<CreditQueueResourceConfigurationCreateDataContract> TransformToCreateAttributeGroup(CustomList<CreditQueueResourceConfigurationDataContract> ents)
        {
            CustomListDataContract<CreditQueueResourceConfigurationCreateDataContract> cdc = null;

            if (ents != null && ents.Count > 0)
            {
                cdc = new CustomListDataContract<CreditQueueResourceConfigurationCreateDataContract>();
                cdc.Items = new CustomList<CreditQueueResourceConfigurationCreateDataContract>();
                cdc.HasMoreEntities = ents.HasMoreEntities;
                foreach (CreditQueueResourceConfigurationDataContract ent in ents)
                {
                    // Binds to the single CreditQueueResourceConfigurationDataContract overload,
                    // whose guard turns a null element into a null entry.
                    cdc.Items.Add(TransformToCreateAttributeGroup(ent));
                }
            }

            return cdc;
        }

        /// <summary>
        /// Adds VersionNumber to the twelve create properties, giving thirteen.
        /// </summary>
        public static CreditQueueResourceConfigurationUpdateDataContract TransformToUpdateAttributeGroup(CreditQueueResourceConfigurationDataContract ent)
        {
            CreditQueueResourceConfigurationUpdateDataContract udc = null;

            if (ent != null)
            {
                udc = new CreditQueueResourceConfigurationUpdateDataContract
                          {
                              InternalUID = ent.InternalUID,
                              CreditQueueId = ent.CreditQueueId,
                              MonthPeriod = ent.MonthPeriod,
                              CreditsToAdd = ent.CreditsToAdd,
                              PreLoad = ent.PreLoad,
                              ExpirationPeriod = ent.ExpirationPeriod,
                              ResourceName = ent.ResourceName,
                              FallBackCreditQueueName = ent.FallBackCreditQueueName,
                              UnLimited = ent.UnLimited,
                              CanGoNegative = ent.CanGoNegative,
                              IsVisible = ent.IsVisible,
                              Id = ent.Id,
                              VersionNumber = ent.VersionNumber
                          };
            }

            return udc;
        }

        /// <summary>
        /// Update list form, identical in structure to the create list overload.
        /// </summary>
        public static CustomListDataContract<CreditQueueResourceConfigurationUpdateDataContract> TransformToUpdateAttributeGroup(CustomList<CreditQueueResourceConfigurationDataContract> ents)
        {
            CustomListDataContract<CreditQueueResourceConfigurationUpdateDataContract> udc = null;

            if (ents != null && ents.Count > 0)
            {
                udc = new CustomListDataContract<CreditQueueResourceConfigurationUpdateDataContract>();
                udc.Items = new CustomList<CreditQueueResourceConfigurationUpdateDataContract>();
                udc.HasMoreEntities = ents.HasMoreEntities;
                foreach (CreditQueueResourceConfigurationDataContract ent in ents)
                {
                    // Each element keeps its own VersionNumber through the single-entity update
                    // overload.
                    udc.Items.Add(TransformToUpdateAttributeGroup(ent));
                }
            }

            return udc;
        }

        #endregion

        #region => DynamicPageDataContract

        /// <summary>
        /// Copies eight properties into a DynamicPageCreateDataContract. Areas is assigned directly
        /// rather than being passed through this class's DynamicPageArea overloads, so its elements
        /// are not turned into create contracts here.
        /// </summary>
        public static DynamicPageCreateDataContract TransformToCreateAttributeGroup(DynamicPageDataContract ent)
        {
            DynamicPageCreateDataContract cdc = null;

            if (ent != null)
            {
                // PageName and ScreenCode are copied independently; the code does not link them.
                cdc = new DynamicPageCreateDataContract
                          {
                              InternalUID = ent.InternalUID,
                              Name = ent.Name,
                              Description = ent.Description,
                              PageName = ent.PageName,
                              ScreenCode = ent.ScreenCode,
                              Areas = ent.Areas,
                              Id = ent.Id,
                              ActivationState = ent.ActivationState
                          };
            }

            return cdc;
        }

        /// <summary>
        /// List form. A null or empty list yields null, and otherwise one converted page per
        /// element in input order.
        /// </summary>
        public static CustomListDataContract<DynamicPageCreateDataContract> TransformToCreateAttributeGroup(CustomList<DynamicPageDataContract> ents)
        {
            CustomListDataContract<DynamicPageCreateDataContract> cdc = null;

            if (ents != null && ents.Count > 0)
            {
                cdc = new CustomListDataContract<DynamicPageCreateDataContract>();
                cdc.Items = new CustomList<DynamicPageCreateDataContract>();
                cdc.HasMoreEntities = ents.HasMoreEntities;
                foreach (DynamicPageDataContract ent in ents)
                {
                    // Resolves to the single DynamicPageDataContract create overload.
                    cdc.Items.Add(TransformToCreateAttributeGroup(ent));
                }
            }

            return cdc;
        }

        /// <summary>
        /// Update shape: the eight create properties plus VersionNumber. Areas is again assigned
        /// directly, without the DynamicPageArea update overloads.
        /// </summary>
        public static DynamicPageUpdateDataContract TransformToUpdateAttributeGroup(DynamicPageDataContract ent)
        {
            DynamicPageUpdateDataContract udc = null;

            if (ent != null)
            {
                udc = new DynamicPageUpdateDataContract
                          {
                              InternalUID = ent.InternalUID,
                              Name = ent.Name,
                              Description = ent.Description,
                              PageName = ent.PageName,
                              ScreenCode = ent.ScreenCode,
                              Areas = ent.Areas,
                              Id = ent.Id,
                              ActivationState = ent.ActivationState,
                              VersionNumber = ent.VersionNumber
                          };
            }

            return udc;
        }

        /// <summary>
        /// Update list form with the same guard and paging-flag copy as the create list overload.
        /// </summary>
        public static CustomListDataContract<DynamicPageUpdateDataContract> TransformToUpdateAttributeGroup(CustomList<DynamicPageDataContract> ents)
        {
            CustomListDataContract<DynamicPageUpdateDataContract> udc = null;

            if (ents != null && ents.Count > 0)
            {
                udc = new CustomListDataContract<DynamicPageUpdateDataContract>();
                udc.Items = new CustomList<DynamicPageUpdateDataContract>();
                udc.HasMoreEntities = ents.HasMoreEntities;
                foreach (DynamicPageDataContract ent in ents)
                {
                    // Each page passes through the single-entity update overload.
                    udc.Items.Add(TransformToUpdateAttributeGroup(ent));
                }
            }

            return udc;
        }

        #endregion

        #region => ApplicationProfileOwnerDataContract

        /// <summary>
        /// Copies seven properties into an ApplicationProfileOwnerCreateDataContract. OwnerCode and
        /// OwnerType are copied as a pair without validation, and ApplicationUserProfileOwnersId is
        /// carried as a plain value.
        /// </summary>
        public static ApplicationProfileOwnerCreateDataContract TransformToCreateAttributeGroup(ApplicationProfileOwnerDataContract ent)
        {
            ApplicationProfileOwnerCreateDataContract cdc = null;

            if (ent != null)
            {
                // IsCustomized is copied verbatim; no profile data is touched based on it.
                cdc = new ApplicationProfileOwnerCreateDataContract
                          {
                              InternalUID = ent.InternalUID,
                              CompanyCode = ent.CompanyCode,
                              OwnerCode = ent.OwnerCode,
                              OwnerType = ent.OwnerType,
                              IsCustomized = ent.IsCustomized,
                              Id = ent.Id,
                              ApplicationUserProfileOwnersId = ent.ApplicationUserProfileOwnersId
                          };
            }

            return cdc;
        }

        /// <summary>
        /// List form for ApplicationProfileOwner items. It returns null for null or Count 0, and
        /// otherwise a wrapper that carries HasMoreEntities.
        /// </summary>
        public static CustomListDataContract<ApplicationProfileOwnerCreateDataContract> TransformToCreateAttributeGroup(CustomList<ApplicationProfileOwnerDataContract> ents)
        {
            CustomListDataContract<ApplicationProfileOwnerCreateDataContract> cdc = null;

            if (ents != null && ents.Count > 0)
            {
                cdc = new CustomListDataContract<ApplicationProfileOwnerCreateDataContract>();
                cdc.Items = new CustomList<ApplicationProfileOwnerCreateDataContract>();
                cdc.HasMoreEntities = ents.HasMoreEntities;
                foreach (ApplicationProfileOwnerDataContract ent in ents)
                {
                    // Overload resolution selects the single-entity create form for every element.
                    cdc.Items.Add(TransformToCreateAttributeGroup(ent));
                }
            }

            return cdc;
        }

        /// <summary>
        /// Adds VersionNumber to the seven create properties, giving eight.
        /// </summary>
        public static ApplicationProfileOwnerUpdateDataContract TransformToUpdateAttributeGroup(ApplicationProfileOwnerDataContract ent)
        {
            ApplicationProfileOwnerUpdateDataContract udc = null;

            if (ent != null)
            {
                udc = new ApplicationProfileOwnerUpdateDataContract
                          {
                              InternalUID = ent.InternalUID,
                              CompanyCode = ent.CompanyCode,
                              OwnerCode = ent.OwnerCode,
                              OwnerType = ent.OwnerType,
                              IsCustomized = ent.IsCustomized,
                              Id = ent.Id,
                              ApplicationUserProfileOwnersId = ent.ApplicationUserProfileOwnersId,
                              VersionNumber = ent.VersionNumber
                          };
            }

            return udc;
        }

        /// <summary>
        /// Update list form mirroring the create list overload.
        /// </summary>
        public static CustomListDataContract<ApplicationProfileOwnerUpdateDataContract> TransformToUpdateAttributeGroup(CustomList<ApplicationProfileOwnerDataContract> ents)
        {
            CustomListDataContract<ApplicationProfileOwnerUpdateDataContract> udc = null;

            if (ents != null && ents.Count > 0)
            {
                udc = new CustomListDataContract<ApplicationProfileOwnerUpdateDataContract>();
                udc.Items = new CustomList<ApplicationProfileOwnerUpdateDataContract>();
                udc.HasMoreEntities = ents.HasMoreEntities;
                foreach (ApplicationProfileOwnerDataContract ent in ents)
                {
                    // Converts each element with the single-entity update overload.
                    udc.Items.Add(TransformToUpdateAttributeGroup(ent));
                }
            }

            return udc;
        }

        #endregion

        #region => MenuItemParameterDataContract

        /// <summary>
        /// Copies five properties into a MenuItemParameterCreateDataContract. Key and Value are
        /// copied as strings or values exactly as held, and UseCurrentContextUrl is a flag copied
        /// without changing Value.
        /// </summary>
        public static MenuItemParameterCreateDataContract TransformToCreateAttributeGroup(MenuItemParameterDataContract ent)
        {
            MenuItemParameterCreateDataContract cdc = null;

            if (ent != null)
            {
                // Duplicate Key values across parameters are not detected here; each parameter is
                // mapped on its own.
                cdc = new MenuItemParameterCreateDataContract
                          {
                              InternalUID = ent.InternalUID,
                              Key = ent.Key,
                              Value = ent.Value,
                              UseCurrentContextUrl = ent.UseCurrentContextUrl,
                              Id = ent.Id
                          };
            }

            return cdc;
        }

        /// <summary>
        /// List form. Null or empty input gives null; otherwise each parameter is converted in
        /// enumeration order, so any duplicate keys keep their relative order.
        /// </summary>
        public static CustomListDataContract<MenuItemParameterCreateDataContract> TransformToCreateAttributeGroup(CustomList<MenuItemParameterDataContract> ents)
        {
            CustomListDataContract<MenuItemParameterCreateDataContract> cdc = null;

            if (ents != null && ents.Count > 0)
            {
                cdc = new CustomListDataContract<MenuItemParameterCreateDataContract>();
                cdc.Items = new CustomList<MenuItemParameterCreateDataContract>();
                cdc.HasMoreEntities = ents.HasMoreEntities;
                foreach (MenuItemParameterDataContract ent in ents)
                {
                    // Binds to the single MenuItemParameterDataContract overload.
                    cdc.Items.Add(TransformToCreateAttributeGroup(ent));
                }
            }

            return cdc;
        }

        /// <summary>
        /// Update shape: the five create properties plus VersionNumber.
        /// </summary>
        public static MenuItemParameterUpdateDataContract TransformToUpdateAttributeGroup(MenuItemParameterDataContract ent)
        {
            MenuItemParameterUpdateDataContract udc = null;

            if (ent != null)
            {
                udc = new MenuItemParameterUpdateDataContract
                          {
                              InternalUID = ent.InternalUID,
                              Key = ent.Key,
                              Value = ent.Value,
                              UseCurrentContextUrl = ent.UseCurrentContextUrl,
                              Id = ent.Id,
                              VersionNumber = ent.VersionNumber
                          };
            }

            return udc;
        }

        /// <summary>
        /// Update list form with the same guard and loop as the create list overload.
        /// </summary>
        public static CustomListDataContract<MenuItemParameterUpdateDataContract> TransformToUpdateAttributeGroup(CustomList<MenuItemParameterDataContract> ents)
        {
            CustomListDataContract<MenuItemParameterUpdateDataContract> udc = null;

            if (ents != null && ents.Count > 0)
            {
                udc = new CustomListDataContract<MenuItemParameterUpdateDataContract>();
                udc.Items = new CustomList<MenuItemParameterUpdateDataContract>();
                udc.HasMoreEntities = ents.HasMoreEntities;
                foreach (MenuItemParameterDataContract ent in ents)
                {
                    // Each parameter passes through the single-entity update overload.
                    udc.Items.Add(TransformToUpdateAttributeGroup(ent));
                }
            }

            return udc;
        }

        #endregion

        #region => DynamicItemParameterDataContract

        /// <summary>
        /// Copies seven properties into a DynamicItemParameterCreateDataContract. IsMandatory is
        /// copied as a flag only; no check is made that a value exists for a mandatory parameter.
        /// </summary>
        public static DynamicItemParameterCreateDataContract TransformToCreateAttributeGroup(DynamicItemParameterDataContract ent)
        {
            DynamicItemParameterCreateDataContract cdc = null;

            if (ent != null)
            {
                // Name and Type pass unchanged, and DynamicItemParametersId is carried as a plain
                // identifier.
                cdc = new DynamicItemParameterCreateDataContract
                          {
                              InternalUID = ent.InternalUID,
                              Name = ent.Name,
                              Type = ent.Type,
                              IsMandatory = ent.IsMandatory,
                              Id = ent.Id,
                              ActivationState = ent.ActivationState,
                              DynamicItemParametersId = ent.DynamicItemParametersId
                          };
            }

            return cdc;
        }

        /// <summary>
        /// List form for DynamicItemParameter items. It returns null for a null or empty list, and
        /// otherwise one converted entry per element.
        /// </summary>
        public static CustomListDataContract<DynamicItemParameterCreateDataContract> TransformToCreateAttributeGroup(CustomList<DynamicItemParameterDataContract> ents)
        {
            CustomListDataContract<DynamicItemParameterCreateDataContract> cdc = null;

            if (ents != null && ents.Count > 0)
            {
                cdc = new CustomListDataContract<DynamicItemParameterCreateDataContract>();
                cdc.Items = new CustomList<DynamicItemParameterCreateDataContract>();
                cdc.HasMoreEntities = ents.HasMoreEntities;
                foreach (DynamicItemParameterDataContract ent in ents)
                {
                    // Overload resolution picks the single-entity create form for each element.
                    cdc.Items.Add(TransformToCreateAttributeGroup(ent));
                }
            }

            return cdc;
        }

        /// <summary>
        /// Adds VersionNumber to the seven create properties, giving eight.
        /// </summary>
        public static DynamicItemParameterUpdateDataContract TransformToUpdateAttributeGroup(DynamicItemParameterDataContract ent)
        {
            DynamicItemParameterUpdateDataContract udc = null;

            if (ent != null)
            {
                udc = new DynamicItemParameterUpdateDataContract
                          {
                              InternalUID = ent.InternalUID,
                              Name = ent.Name,
                              Type = ent.Type,
                              IsMandatory = ent.IsMandatory,
                              Id = ent.Id,
                              ActivationState = ent.ActivationState,
                              DynamicItemParametersId = ent.DynamicItemParametersId,
                              VersionNumber = ent.VersionNumber
                          };
            }

            return udc;
        }

        /// <summary>
        /// Update list form, structured like the create list overload.
        /// </summary>
        public static CustomListDataContract<DynamicItemParameterUpdateDataContract> TransformToUpdateAttributeGroup(CustomList<DynamicItemParameterDataContract> ents)
        {
            CustomListDataContract<DynamicItemParameterUpdateDataContract> udc = null;

            if (ents != null && ents.Count > 0)
            {
                udc = new CustomListDataContract<DynamicItemParameterUpdateDataContract>();
                udc.Items = new CustomList<DynamicItemParameterUpdateDataContract>();
                udc.HasMoreEntities = ents.HasMoreEntities;
                foreach (DynamicItemParameterDataContract ent in ents)
                {
                    // Converts each element with the single-entity update overload.
                    udc.Items.Add(TransformToUpdateAttributeGroup(ent));
                }
            }

            return udc;
        }

        #endregion

        #region => PlatformResourceMetaActionDataContract

        /// <summary>
        /// The smallest mapping in the class: it copies only InternalUID, ResourceName and Id into
        /// a PlatformResourceMetaActionCreateDataContract.
        /// </summary>
        public static PlatformResourceMetaActionCreateDataContract TransformToCreateAttributeGroup(PlatformResourceMetaActionDataContract ent)
        {
            PlatformResourceMetaActionCreateDataContract cdc = null;

            if (ent != null)
            {
                // ResourceName is copied verbatim; no lookup against other resource records
                // happens here.
                cdc = new PlatformResourceMetaActionCreateDataContract
                          {
                              InternalUID = ent.InternalUID,
                              ResourceName = ent.ResourceName,
                              Id = ent.Id
                          };
            }

            return cdc;
        }

        /// <summary>
        /// List form. Null or zero-count input returns null; otherwise HasMoreEntities is copied
        /// and every element is converted.
        /// </summary>
        public static CustomListDataContract<PlatformResourceMetaActionCreateDataContract> TransformToCreateAttributeGroup(CustomList<PlatformResourceMetaActionDataContract> ents)
        {
            CustomListDataContract<PlatformResourceMetaActionCreateDataContract> cdc = null;

            if (ents != null && ents.Count > 0)
            {
                cdc = new CustomListDataContract<PlatformResourceMetaActionCreateDataContract>();
                cdc.Items = new CustomList<PlatformResourceMetaActionCreateDataContract>();
                cdc.HasMoreEntities = ents.HasMoreEntities;
                foreach (PlatformResourceMetaActionDataContract ent in ents)
                {
                    // Resolves to the single PlatformResourceMetaActionDataContract overload.
                    cdc.Items.Add(TransformToCreateAttributeGroup(ent));
                }
            }

            return cdc;
        }

        /// <summary>
        /// Update shape: the three create properties plus VersionNumber, for four in all.
        /// </summary>
        public static PlatformResourceMetaActionUpdateDataContract TransformToUpdateAttributeGroup(PlatformResourceMetaActionDataContract ent)
        {
            PlatformResourceMetaActionUpdateDataContract udc = null;

            if (ent != null)
            {
                udc = new PlatformResourceMetaActionUpdateDataContract
                          {
                              InternalUID = ent.InternalUID,
                              ResourceName = ent.ResourceName,
                              Id = ent.Id,
                              VersionNumber = ent.VersionNumber
                          };
            }

            return udc;
        }

        /// <summary>
        /// Update list form mirroring the create list overload.
        /// </summary>
        public static CustomListDataContract<PlatformResourceMetaActionUpdateDataContract> TransformToUpdateAttributeGroup(CustomList<PlatformResourceMetaActionDataContract> ents)
        {
            CustomListDataContract<PlatformResourceMetaActionUpdateDataContract> udc = null;

            if (ents != null && ents.Count > 0)
            {
                udc = new CustomListDataContract<PlatformResourceMetaActionUpdateDataContract>();
                udc.Items = new CustomList<PlatformResourceMetaActionUpdateDataContract>();
                udc.HasMoreEntities = ents.HasMoreEntities;
                foreach (PlatformResourceMetaActionDataContract ent in ents)
                {
                    // Each element passes through the single-entity update overload.
                    udc.Items.Add(TransformToUpdateAttributeGroup(ent));
                }
            }

            return udc;
        }

        #endregion

        #region => ServiceProvisionOfferItemDataContract

        /// <summary>
        /// Copies seven properties into a ServiceProvisionOfferItemCreateDataContract. StartDate
        /// and ExpireDate are copied without an ordering check, so an ExpireDate earlier than
        /// StartDate maps unchanged; Quantity is also unchecked, so 0 or a negative value passes
        /// through.
        /// </summary>
        public static ServiceProvisionOfferItemCreateDataContract TransformToCreateAttributeGroup(ServiceProvisionOfferItemDataContract ent)
        {
            ServiceProvisionOfferItemCreateDataContract cdc = null;

            if (ent != null)
            {
                // OfferReference and ResourceName are copied independently of each other.
                cdc = new ServiceProvisionOfferItemCreateDataContract
                          {
                              InternalUID = ent.InternalUID,
                              OfferReference = ent.OfferReference,
                              ResourceName = ent.ResourceName,
                              Quantity = ent.Quantity,
                              StartDate = ent.StartDate,
                              ExpireDate = ent.ExpireDate,
                              Id = ent.Id
                          };
            }

            return cdc;
        }

        /// <summary>
        /// List form. It returns null for null or empty input, and otherwise a wrapper holding one
        /// converted item per element with the source HasMoreEntities.
        /// </summary>
        public static CustomListDataContract<ServiceProvisionOfferItemCreateDataContract> TransformToCreateAttributeGroup(CustomList<ServiceProvisionOfferItemDataContract> ents)
        {
            CustomListDataContract<ServiceProvisionOfferItemCreateDataContract> cdc = null;

            if (ents != null && ents.Count > 0)
            {
                cdc = new CustomListDataContract<ServiceProvisionOfferItemCreateDataContract>();
                cdc.Items = new CustomList<ServiceProvisionOfferItemCreateDataContract>();
                cdc.HasMoreEntities = ents.HasMoreEntities;
                foreach (ServiceProvisionOfferItemDataContract ent in ents)
                {
                    // Binds to the single ServiceProvisionOfferItemDataContract create overload.
                    cdc.Items.Add(TransformToCreateAttributeGroup(ent));
                }
            }

            return cdc;
        }

        /// <summary>
        /// Adds VersionNumber to the seven create properties, giving eight.
        /// </summary>
        public static ServiceProvisionOfferItemUpdateDataContract TransformToUpdateAttributeGroup(ServiceProvisionOfferItemDataContract ent)
        {
            ServiceProvisionOfferItemUpdateDataContract udc = null;

            if (ent != null)
            {
                udc = new ServiceProvisionOfferItemUpdateDataContract
                          {
                              InternalUID = ent.InternalUID,
                              OfferReference = ent.OfferReference,
                              ResourceName = ent.ResourceName,
                              Quantity = ent.Quantity,
                              StartDate = ent.StartDate,
                              ExpireDate = ent.ExpireDate,
                              Id = ent.Id,
                              VersionNumber = ent.VersionNumber
                          };
            }

            return udc;
        }

        /// <summary>
        /// Update list form with the same guard, flag copy and loop.
        /// </summary>
        public static CustomListDataContract<ServiceProvisionOfferItemUpdateDataContract> TransformToUpdateAttributeGroup(CustomList<ServiceProvisionOfferItemDataContract> ents)
        {
            CustomListDataContract<ServiceProvisionOfferItemUpdateDataContract> udc = null;

            if (ents != null && ents.Count > 0)
            {
                udc = new CustomListDataContract<ServiceProvisionOfferItemUpdateDataContract>();
                udc.Items = new CustomList<ServiceProvisionOfferItemUpdateDataContract>();
                udc.HasMoreEntities = ents.HasMoreEntities;
                foreach (ServiceProvisionOfferItemDataContract ent in ents)
                {
                    // Converts each element with the single-entity update overload in input order.
                    udc.Items.Add(TransformToUpdateAttributeGroup(ent));
                }
            }

            return udc;
        }

        #endregion

        #region => DynamicPageAreaDataContract

        /// <summary>
        /// Copies nine properties into a DynamicPageAreaCreateDataContract. AllowedItemsIds is
        /// assigned directly, and MaxItemCount is not compared with it, so a MaxItemCount of 2
        /// alongside five allowed identifiers maps unchanged.
        /// </summary>
        public static DynamicPageAreaCreateDataContract TransformToCreateAttributeGroup(DynamicPageAreaDataContract ent)
        {
            DynamicPageAreaCreateDataContract cdc = null;

            if (ent != null)
            {
                // Area and Orientation are copied as given, and DynamicPageAreasId is carried as a
                // plain identifier.
                cdc = new DynamicPageAreaCreateDataContract
                          {
                              InternalUID = ent.InternalUID,
                              Name = ent.Name,
                              Area = ent.Area,
                              Orientation = ent.Orientation,
                              MaxItemCount = ent.MaxItemCount,
                              AllowedItemsIds = ent.AllowedItemsIds,
                              Id = ent.Id,
                              ActivationState = ent.ActivationState,
                              DynamicPageAreasId = ent.DynamicPageAreasId
                          };
            }

            return cdc;
        }

        /// <summary>
        /// List form for DynamicPageArea items. A null or empty list returns null; otherwise each
        /// area is converted in turn.
        /// </summary>
        public static CustomListDataContract<DynamicPageAreaCreateDataContract> TransformToCreateAttributeGroup(CustomList<DynamicPageAreaDataContract> ents)
        {
            CustomListDataContract<DynamicPageAreaCreateDataContract> cdc = null;

            if (ents != null && ents.Count > 0)
            {
                cdc = new CustomListDataContract<DynamicPageAreaCreateDataContract>();
                cdc.Items = new CustomList<DynamicPageAreaCreateDataContract>();
                cdc.HasMoreEntities = ents.HasMoreEntities;
                foreach (DynamicPageAreaDataContract ent in ents)
                {
                    // Overload resolution selects the single-entity create form for every element.
                    cdc.Items.Add(TransformToCreateAttributeGroup(ent));
                }
            }

            return cdc;
        }

        /// <summary>
        /// Update shape: the nine create properties plus VersionNumber. AllowedItemsIds is again
        /// assigned directly.
        /// </summary>
        public static DynamicPageAreaUpdateDataContract TransformToUpdateAttributeGroup(DynamicPageAreaDataContract ent)
        {
            DynamicPageAreaUpdateDataContract udc = null;

            if (ent != null)
            {
                udc = new DynamicPageAreaUpdateDataContract
                          {
                              InternalUID = ent.InternalUID,
                              Name = ent.Name,
                              Area = ent.Area,
                              Orientation = ent.Orientation,
                              MaxItemCount = ent.MaxItemCount,
                              AllowedItemsIds = ent.AllowedItemsIds,
                              Id = ent.Id,
                              ActivationState = ent.ActivationState,
                              DynamicPageAreasId = ent.DynamicPageAreasId,
                              VersionNumber = ent.VersionNumber
                          };
            }

            return udc;
        }

        /// <summary>
        /// Update list form mirroring the create list overload.
        /// </summary>
        public static CustomListDataContract<DynamicPageAreaUpdateDataContract> TransformToUpdateAttributeGroup(CustomList<DynamicPageAreaDataContract> ents)
        {
            CustomListDataContract<DynamicPageAreaUpdateDataContract> udc = null;

            if (ents != null && ents.Count > 0)
            {
                udc = new CustomListDataContract<DynamicPageAreaUpdateDataContract>();
                udc.Items = new CustomList<DynamicPageAreaUpdateDataContract>();
                udc.HasMoreEntities = ents.HasMoreEntities;
                foreach (DynamicPageAreaDataContract ent in ents)
                {
                    // Each area passes through the single-entity update overload.
                    udc.Items.Add(TransformToUpdateAttributeGroup(ent));
                }
            }

            return udc;
        }

        #endregion

        #region => CreditQueueDataContract

        /// <summary>
        /// Copies seven properties into a CreditQueueCreateDataContract. UnitCost is copied without
        /// rounding or conversion, and State and Type pass through unchanged.
        /// </summary>
        public static CreditQueueCreateDataContract TransformToCreateAttributeGroup(CreditQueueDataContract ent)
        {
            CreditQueueCreateDataContract cdc = null;

            if (ent != null)
            {
                // QueueSentenceCode is copied as held; no text is resolved from it here.
                cdc = new CreditQueueCreateDataContract
                          {
                              InternalUID = ent.InternalUID,
                              Name = ent.Name,
                              QueueSentenceCode = ent.QueueSentenceCode,
                              State = ent.State,
                              Type = ent.Type,
                              UnitCost = ent.UnitCost,
                              Id = ent.Id
                          };
            }

            return cdc;
        }

        /// <summary>
        /// List form. It returns null for null or Count 0; otherwise it returns a wrapper that
        /// copies HasMoreEntities, with one converted queue per element.
        /// </summary>
        public static CustomListDataContract<CreditQueueCreateDataContract> TransformToCreateAttributeGroup(CustomList<CreditQueueDataContract> ents)
        {
            CustomListDataContract<CreditQueueCreateDataContract> cdc = null;

            if (ents != null && ents.Count > 0)
            {
                cdc = new CustomListDataContract<CreditQueueCreateDataContract>();
                cdc.Items = new CustomList<CreditQueueCreateDataContract>();
                cdc.HasMoreEntities = ents.HasMoreEntities;
                foreach (CreditQueueDataContract ent in ents)
                {
                    // Binds to the single CreditQueueDataContract create overload.
                    cdc.Items.Add(TransformToCreateAttributeGroup(ent));
                }
            }

            return cdc;
        }

        /// <summary>
        /// Adds VersionNumber to the seven create properties, giving eight.
        /// </summary>
        public static CreditQueueUpdateDataContract TransformToUpdateAttributeGroup(CreditQueueDataContract ent)
        {
            CreditQueueUpdateDataContract udc = null;

            if (ent != null)
            {
                udc = new CreditQueueUpdateDataContract
                          {
                              InternalUID = ent.InternalUID,
                              Name = ent.Name,
                              QueueSentenceCode = ent.QueueSentenceCode,
                              State = ent.State,
                              Type = ent.Type,
                              UnitCost = ent.UnitCost,
                              Id = ent.Id,
                              VersionNumber = ent.VersionNumber
                          };
            }

            return udc;
        }

        /// <summary>
        /// Update list form with the same structure as the create list overload.
        /// </summary>
        public static CustomListDataContract<CreditQueueUpdateDataContract> TransformToUpdateAttributeGroup(CustomList<CreditQueueDataContract> ents)
        {
            CustomListDataContract<CreditQueueUpdateDataContract> udc = null;

            if (ents != null && ents.Count > 0)
            {
                udc = new CustomListDataContract<CreditQueueUpdateDataContract>();
                udc.Items = new CustomList<CreditQueueUpdateDataContract>();
                udc.HasMoreEntities = ents.HasMoreEntities;
                foreach (CreditQueueDataContract ent in ents)
                {
                    // Converts each queue with the single-entity update overload.
                    udc.Items.Add(TransformToUpdateAttributeGroup(ent));
                }
            }

            return udc;
        }

        #endregion

        #region => MenuItemDataContract

        /// <summary>
        /// The largest mapping in the class: it copies twenty-six properties into a
        /// MenuItemCreateDataContract. SubItems and Parameters are assigned directly rather than
        /// through this class's MenuItem or MenuItemParameter overloads, so nested entries are not
        /// reshaped into create contracts by this call.
        /// </summary>
        public static MenuItemCreateDataContract TransformToCreateAttributeGroup(MenuItemDataContract ent)
        {
            MenuItemCreateDataContract cdc = null;

            if (ent != null)
            {
                // The four ApplicationUserProfile...Id properties, ConfigurationId and
                // ParentItemId are copied as plain identifiers. An item can carry several of them
                // at once, because nothing here clears the others.
                cdc = new MenuItemCreateDataContract
                          {
                              InternalUID = ent.InternalUID,
                              Type = ent.Type,
                              Name = ent.Name,
                              ReleaseName = ent.ReleaseName,
                              ScreenCode = ent.ScreenCode,
                              ActionName = ent.ActionName,
                              Description = ent.Description,
                              FallBackLabel = ent.FallBackLabel,
                              Checked = ent.Checked,
                              Default = ent.Default,
                              Order = ent.Order,
                              ImageSource = ent.ImageSource,
                              SentenceCode = ent.SentenceCode,
                              IsProcedureProfileSentenceCode = ent.IsProcedureProfileSentenceCode,
                              Url = ent.Url,
                              Scope = ent.Scope,
                              DescriptionSentenceCode = ent.DescriptionSentenceCode,
                              SubItems = ent.SubItems,
                              Parameters = ent.Parameters,
                              Id = ent.Id,
                              ConfigurationId = ent.ConfigurationId,
                              ParentItemId = ent.ParentItemId,
                              ApplicationUserProfileTopMenuItemsId = ent.ApplicationUserProfileTopMenuItemsId,
                              ApplicationUserProfileExcludedMenuItemsId = ent.ApplicationUserProfileExcludedMenuItemsId,
                              ApplicationUserProfileIncludedMenuItemsId = ent.ApplicationUserProfileIncludedMenuItemsId,
                              ApplicationUserProfileQuickAccessLinksId = ent.ApplicationUserProfileQuickAccessLinksId
                          };
            }

            return cdc;
        }

        /// <summary>
        /// List form for MenuItem items. It converts only the top-level elements; SubItems inside
        /// each element are not walked. Null or empty input returns null.
        /// </summary>
        public static CustomListDataContract<MenuItemCreateDataContract> TransformToCreateAttributeGroup(CustomList<MenuItemDataContract> ents)
        {
            CustomListDataContract<MenuItemCreateDataContract> cdc = null;

            if (ents != null && ents.Count > 0)
            {
                cdc = new CustomListDataContract<MenuItemCreateDataContract>();
                cdc.Items = new CustomList<MenuItemCreateDataContract>();
                cdc.HasMoreEntities = ents.HasMoreEntities;
                foreach (MenuItemDataContract ent in ents)
                {
                    // Resolves to the single MenuItemDataContract create overload, one level deep.
                    cdc.Items.Add(TransformToCreateAttributeGroup(ent));
                }
            }

            return cdc;
        }

        /// <summary>
        /// Update shape: the twenty-six create properties plus VersionNumber. SubItems and
        /// Parameters are assigned directly, without the update overloads for their element types.
        /// </summary>
        public static MenuItemUpdateDataContract TransformToUpdateAttributeGroup(MenuItemDataContract ent)
        {
            MenuItemUpdateDataContract udc = null;

            if (ent != null)
            {
                udc = new MenuItemUpdateDataContract
                          {
                              InternalUID = ent.InternalUID,
                              Type = ent.Type,
                              Name = ent.Name,
                              ReleaseName = ent.ReleaseName,
                              ScreenCode = ent.ScreenCode,
                              ActionName = ent.ActionName,
                              Description = ent.Description,
                              FallBackLabel = ent.FallBackLabel,
                              Checked = ent.Checked,
                              Default = ent.Default,
                              Order = ent.Order,
                              ImageSource = ent.ImageSource,
                              SentenceCode = ent.SentenceCode,
                              IsProcedureProfileSentenceCode = ent.IsProcedureProfileSentenceCode,
                              Url = ent.Url,
                              Scope = ent.Scope,
                              DescriptionSentenceCode = ent.DescriptionSentenceCode,
                              SubItems = ent.SubItems,
                              Parameters = ent.Parameters,
                              Id = ent.Id,
                              ConfigurationId = ent.ConfigurationId,
                              ParentItemId = ent.ParentItemId,
                              ApplicationUserProfileTopMenuItemsId = ent.ApplicationUserProfileTopMenuItemsId,
                              ApplicationUserProfileExcludedMenuItemsId = ent.ApplicationUserProfileExcludedMenuItemsId,
                              ApplicationUserProfileIncludedMenuItemsId = ent.ApplicationUserProfileIncludedMenuItemsId,
                              ApplicationUserProfileQuickAccessLinksId = ent.ApplicationUserProfileQuickAccessLinksId,
                              VersionNumber = ent.VersionNumber
                          };
            }

            return udc;
        }

        /// <summary>
        /// Update list form mirroring the create list overload; it too converts only top-level
        /// items.
        /// </summary>
        public static CustomListDataContract<MenuItemUpdateDataContract> TransformToUpdateAttributeGroup(CustomList<MenuItemDataContract> ents)
        {
            CustomListDataContract<MenuItemUpdateDataContract> udc = null;

            if (ents != null && ents.Count > 0)
            {
                udc = new CustomListDataContract<MenuItemUpdateDataContract>();
                udc.Items = new CustomList<MenuItemUpdateDataContract>();
                udc.HasMoreEntities = ents.HasMoreEntities;
                foreach (MenuItemDataContract ent in ents)
                {
                    // Each top-level menu item passes through the single-entity update overload.
                    udc.Items.Add(TransformToUpdateAttributeGroup(ent));
                }
            }

            return udc;
        }

        #endregion

        #region => ApplicationUserProfileDataContract

        /// <summary>
        /// Copies fifteen properties into an ApplicationUserProfileCreateDataContract. Owners,
        /// PageConfigurations, QuickAccessAreasIds, TopMenuItems, ExcludedMenuItems,
        /// IncludedMenuItems and QuickAccessLinks are assigned directly, so none of them runs
        /// through the matching overloads in this class.
        /// </summary>
        public static ApplicationUserProfileCreateDataContract TransformToCreateAttributeGroup(ApplicationUserProfileDataContract ent)
        {
            ApplicationUserProfileCreateDataContract cdc = null;

            if (ent != null)
            {
                // IsDefaultProfile is copied as a flag; the code does not check whether another
                // profile for the same CompanyCode is also marked default.
                cdc = new ApplicationUserProfileCreateDataContract
                          {
                              InternalUID = ent.InternalUID,
                              Description = ent.Description,
                              MainApplicationProfileName = ent.MainApplicationProfileName,
                              Mode = ent.Mode,
                              CompanyCode = ent.CompanyCode,
                              IsDefaultProfile = ent.IsDefaultProfile,
                              Owners = ent.Owners,
                              PageConfigurations = ent.PageConfigurations,
                              QuickAccessAreasIds = ent.QuickAccessAreasIds,
                              TopMenuItems = ent.TopMenuItems,
                              ExcludedMenuItems = ent.ExcludedMenuItems,
                              IncludedMenuItems = ent.IncludedMenuItems,
                              QuickAccessLinks = ent.QuickAccessLinks,
                              Id = ent.Id,
                              ActivationState = ent.ActivationState
                          };
            }

            return cdc;
        }

        /// <summary>
        /// List form. It returns null for a null or empty list, and otherwise one converted profile
        /// per element with HasMoreEntities copied.
        /// </summary>
        public static CustomListDataContract<ApplicationUserProfileCreateDataContract> TransformToCreateAttributeGroup(CustomList<ApplicationUserProfileDataContract> ents)
        {
            CustomListDataContract<ApplicationUserProfileCreateDataContract> cdc = null;

            if (ents != null && ents.Count > 0)
            {
                cdc = new CustomListDataContract<ApplicationUserProfileCreateDataContract>();
                cdc.Items = new CustomList<ApplicationUserProfileCreateDataContract>();
                cdc.HasMoreEntities = ents.HasMoreEntities;
                foreach (ApplicationUserProfileDataContract ent in ents)
                {
                    // Overload resolution picks the single ApplicationUserProfileDataContract
                    // create overload.
                    cdc.Items.Add(TransformToCreateAttributeGroup(ent));
                }
            }

            return cdc;
        }

        /// <summary>
        /// Adds VersionNumber to the fifteen create properties, giving sixteen. The nested
        /// collections are again assigned directly.
        /// </summary>
        public static ApplicationUserProfileUpdateDataContract TransformToUpdateAttributeGroup(ApplicationUserProfileDataContract ent)
        {
            ApplicationUserProfileUpdateDataContract udc = null;

            if (ent != null)
            {
                udc = new ApplicationUserProfileUpdateDataContract
                          {
                              InternalUID = ent.InternalUID,
                              Description = ent.Description,
                              MainApplicationProfileName = ent.MainApplicationProfileName,
                              Mode = ent.Mode,
                              CompanyCode = ent.CompanyCode,
                              IsDefaultProfile = ent.IsDefaultProfile,
                              Owners = ent.Owners,
                              PageConfigurations = ent.PageConfigurations,
                              QuickAccessAreasIds = ent.QuickAccessAreasIds,
                              TopMenuItems = ent.TopMenuItems,
                              ExcludedMenuItems = ent.ExcludedMenuItems,
                              IncludedMenuItems = ent.IncludedMenuItems,
                              QuickAccessLinks = ent.QuickAccessLinks,
                              Id = ent.Id,
                              ActivationState = ent.ActivationState,
                              VersionNumber = ent.VersionNumber
                          };
            }

            return udc;
        }

        /// <summary>
        /// Update list form with the same guard and loop.
        /// </summary>
        public static CustomListDataContract<ApplicationUserProfileUpdateDataContract> TransformToUpdateAttributeGroup(CustomList<ApplicationUserProfileDataContract> ents)
        {
            CustomListDataContract<ApplicationUserProfileUpdateDataContract> udc = null;

            if (ents != null && ents.Count > 0)
            {
                udc = new CustomListDataContract<ApplicationUserProfileUpdateDataContract>();
                udc.Items = new CustomList<ApplicationUserProfileUpdateDataContract>();
                udc.HasMoreEntities = ents.HasMoreEntities;
                foreach (ApplicationUserProfileDataContract ent in ents)
                {
                    // Each profile passes through the single-entity update overload.
                    udc.Items.Add(TransformToUpdateAttributeGroup(ent));
                }
            }

            return udc;
        }

        #endregion

        #region => MenuConfigurationDataContract

        /// <summary>
        /// Copies five properties into a MenuConfigurationCreateDataContract. UniqueIdentifier, Id
        /// and InternalUID are three separate identifiers, all copied without being derived from
        /// one another.
        /// </summary>
        public static MenuConfigurationCreateDataContract TransformToCreateAttributeGroup(MenuConfigurationDataContract ent)
        {
            MenuConfigurationCreateDataContract cdc = null;

            if (ent != null)
            {
                // Name and Description are copied verbatim.
                cdc = new MenuConfigurationCreateDataContract
                          {
                              InternalUID = ent.InternalUID,
                              Name = ent.Name,
                              Description = ent.Description,
                              Id = ent.Id,
                              UniqueIdentifier = ent.UniqueIdentifier
                          };
            }

            return cdc;
        }

        /// <summary>
        /// List form for MenuConfiguration items. Null or zero-count input yields null; otherwise
        /// each element is converted in enumeration order.
        /// </summary>
        public static CustomListDataContract<MenuConfigurationCreateDataContract> TransformToCreateAttributeGroup(CustomList<MenuConfigurationDataContract> ents)
        {
            CustomListDataContract<MenuConfigurationCreateDataContract> cdc = null;

            if (ents != null && ents.Count > 0)
            {
                cdc = new CustomListDataContract<MenuConfigurationCreateDataContract>();
                cdc.Items = new CustomList<MenuConfigurationCreateDataContract>();
                cdc.HasMoreEntities = ents.HasMoreEntities;
                foreach (MenuConfigurationDataContract ent in ents)
                {
                    // Binds to the single MenuConfigurationDataContract create overload.
                    cdc.Items.Add(TransformToCreateAttributeGroup(ent));
                }
            }

            return cdc;
        }

        /// <summary>
        /// Update shape: the five create properties plus VersionNumber.
        /// </summary>
        public static MenuConfigurationUpdateDataContract TransformToUpdateAttributeGroup(MenuConfigurationDataContract ent)
        {
            MenuConfigurationUpdateDataContract udc = null;

            if (ent != null)
            {
                udc = new MenuConfigurationUpdateDataContract
                          {
                              InternalUID = ent.InternalUID,
                              Name = ent.Name,
                              Description = ent.Description,
                              Id = ent.Id,
                              UniqueIdentifier = ent.UniqueIdentifier,
                              VersionNumber = ent.VersionNumber
                          };
            }

            return udc;
        }

        /// <summary>
        /// Update list form mirroring the create list overload.
        /// </summary>
        public static CustomListDataContract<MenuConfigurationUpdateDataContract> TransformToUpdateAttributeGroup(CustomList<MenuConfigurationDataContract> ents)
        {
            CustomListDataContract<MenuConfigurationUpdateDataContract> udc = null;

            if (ents != null && ents.Count > 0)
            {
                udc = new CustomListDataContract<MenuConfigurationUpdateDataContract>();
                udc.Items = new CustomList<MenuConfigurationUpdateDataContract>();
                udc.HasMoreEntities = ents.HasMoreEntities;
                foreach (MenuConfigurationDataContract ent in ents)
                {
                    // Converts each configuration with the single-entity update overload.
                    udc.Items.Add(TransformToUpdateAttributeGroup(ent));
                }
            }

            return udc;
        }

        #endregion

        #region => ApplicationUserProfileEditModeDataContract

        /// <summary>
        /// Copies four properties into an ApplicationUserProfileEditModeCreateDataContract:
        /// InternalUID, CurrentMode, CurrentAction and Id.
        /// </summary>
        public static ApplicationUserProfileEditModeCreateDataContract TransformToCreateAttributeGroup(ApplicationUserProfileEditModeDataContract ent)
        {
            ApplicationUserProfileEditModeCreateDataContract cdc = null;

            if (ent != null)
            {
                // CurrentMode and CurrentAction are copied as a pair; the code does not check that
                // they are consistent with each other.
                cdc = new ApplicationUserProfileEditModeCreateDataContract
                          {
                              InternalUID = ent.InternalUID,
                              CurrentMode = ent.CurrentMode,
                              CurrentAction = ent.CurrentAction,
                              Id = ent.Id
                          };
            }

            return cdc;
        }

        /// <summary>
        /// List form. It returns null for null or empty input, and otherwise a wrapper with one
        /// converted entry per element.
        /// </summary>
        public static CustomListDataContract<ApplicationUserProfileEditModeCreateDataContract> TransformToCreateAttributeGroup(CustomList<ApplicationUserProfileEditModeDataContract> ents)
        {
            CustomListDataContract<ApplicationUserProfileEditModeCreateDataContract> cdc = null;

            if (ents != null && ents.Count > 0)
            {
                cdc = new CustomListDataContract<ApplicationUserProfileEditModeCreateDataContract>();
                cdc.Items = new CustomList<ApplicationUserProfileEditModeCreateDataContract>();
                cdc.HasMoreEntities = ents.HasMoreEntities;
                foreach (ApplicationUserProfileEditModeDataContract ent in ents)
                {
                    // Overload resolution selects the single-entity create form.
                    cdc.Items.Add(TransformToCreateAttributeGroup(ent));
                }
            }

            return cdc;
        }

        /// <summary>
        /// Adds VersionNumber to the four create properties, giving five.
        /// </summary>
        public static ApplicationUserProfileEditModeUpdateDataContract TransformToUpdateAttributeGroup(ApplicationUserProfileEditModeDataContract ent)
        {
            ApplicationUserProfileEditModeUpdateDataContract udc = null;

            if (ent != null)
            {
                udc = new ApplicationUserProfileEditModeUpdateDataContract
                          {
                              InternalUID = ent.InternalUID,
                              CurrentMode = ent.CurrentMode,
                              CurrentAction = ent.CurrentAction,
                              Id = ent.Id,
                              VersionNumber = ent.VersionNumber
                          };
            }

            return udc;
        }

        /// <summary>
        /// Update list form; HasMoreEntities is copied from the source list before the items are
        /// added.
        /// </summary>
        public static CustomListDataContract<ApplicationUserProfileEditModeUpdateDataContract> TransformToUpdateAttributeGroup(CustomList<ApplicationUserProfileEditModeDataContract> ents)
        {
            CustomListDataContract<ApplicationUserProfileEditModeUpdateDataContract> udc = null;

            if (ents != null && ents.Count > 0)
            {
                udc = new CustomListDataContract<ApplicationUserProfileEditModeUpdateDataContract>();
                udc.Items = new CustomList<ApplicationUserProfileEditModeUpdateDataContract>();
                udc.HasMoreEntities = ents.HasMoreEntities;
                foreach (ApplicationUserProfileEditModeDataContract ent in ents)
                {
                    // Each element passes through the single-entity update overload.
                    udc.Items.Add(TransformToUpdateAttributeGroup(ent));
                }
            }

            return udc;
        }

        #endregion

        #region => ServiceDirectInvitationConfigurationDataContract

        /// <summary>
        /// Copies eight properties into a ServiceDirectInvitationConfigurationCreateDataContract.
        /// CompanyCode, MarketCode, CountryCode and RegionCode are copied independently, with no
        /// check that they form a consistent combination.
        /// </summary>
        public static ServiceDirectInvitationConfigurationCreateDataContract TransformToCreateAttributeGroup(ServiceDirectInvitationConfigurationDataContract ent)
        {
            ServiceDirectInvitationConfigurationCreateDataContract cdc = null;

            if (ent != null)
            {
                // ProcedureProfileName and AccessToContractNotice pass through unchanged.
                cdc = new ServiceDirectInvitationConfigurationCreateDataContract
                          {
                              InternalUID = ent.InternalUID,
                              CompanyCode = ent.CompanyCode,
                              MarketCode = ent.MarketCode,
                              CountryCode = ent.CountryCode,
                              RegionCode = ent.RegionCode,
                              ProcedureProfileName = ent.ProcedureProfileName,
                              AccessToContractNotice = ent.AccessToContractNotice,
                              Id = ent.Id
                          };
            }

            return cdc;
        }

        /// <summary>
        /// List form. A null or empty list returns null; otherwise every configuration is converted
        /// in input order and HasMoreEntities is copied.
        /// </summary>
        public static CustomListDataContract<ServiceDirectInvitationConfigurationCreateDataContract> TransformToCreateAttributeGroup(CustomList<ServiceDirectInvitationConfigurationDataContract> ents)
        {
            CustomListDataContract<ServiceDirectInvitationConfigurationCreateDataContract> cdc = null;

            if (ents != null && ents.Count > 0)
            {
                cdc = new CustomListDataContract<ServiceDirectInvitationConfigurationCreateDataContract>();
                cdc.Items = new CustomList<ServiceDirectInvitationConfigurationCreateDataContract>();
                cdc.HasMoreEntities = ents.HasMoreEntities;
                foreach (ServiceDirectInvitationConfigurationDataContract ent in ents)
                {
                    // Binds to the single ServiceDirectInvitationConfigurationDataContract create
                    // overload.
                    cdc.Items.Add(TransformToCreateAttributeGroup(ent));
                }
            }

            return cdc;
        }

        /// <summary>
        /// Update shape: the eight create properties plus VersionNumber, for nine in all.
        /// </summary>
        public static ServiceDirectInvitationConfigurationUpdateDataContract TransformToUpdateAttributeGroup(ServiceDirectInvitationConfigurationDataContract ent)
        {
            ServiceDirectInvitationConfigurationUpdateDataContract udc = null;

            if (ent != null)
            {
                udc = new ServiceDirectInvitationConfigurationUpdateDataContract
                          {
                              InternalUID = ent.InternalUID,
                              CompanyCode = ent.CompanyCode,
                              MarketCode = ent.MarketCode,
                              CountryCode = ent.CountryCode,
                              RegionCode = ent.RegionCode,
                              ProcedureProfileName = ent.ProcedureProfileName,
                              AccessToContractNotice = ent.AccessToContractNotice,
                              Id = ent.Id,
                              VersionNumber = ent.VersionNumber
                          };
            }

            return udc;
        }

        /// <summary>
        /// Update list form mirroring the create list overload.
        /// </summary>
        public static CustomListDataContract<ServiceDirectInvitationConfigurationUpdateDataContract> TransformToUpdateAttributeGroup(CustomList<ServiceDirectInvitationConfigurationDataContract> ents)
        {
            CustomListDataContract<ServiceDirectInvitationConfigurationUpdateDataContract> udc = null;

            if (ents != null && ents.Count > 0)
            {
                udc = new CustomListDataContract<ServiceDirectInvitationConfigurationUpdateDataContract>();
                udc.Items = new CustomList<ServiceDirectInvitationConfigurationUpdateDataContract>();
                udc.HasMoreEntities = ents.HasMoreEntities;
                foreach (ServiceDirectInvitationConfigurationDataContract ent in ents)
                {
                    // Converts each configuration with the single-entity update overload.
                    udc.Items.Add(TransformToUpdateAttributeGroup(ent));
                }
            }

            return udc;
        }

        #endregion

        #region => PageConfigurationElementParameterDataContract

        /// <summary>
        /// Copies seven properties into a PageConfigurationElementParameterCreateDataContract.
        /// Value is copied as held and is not checked against Type, and DynamicItemParameterId is
        /// carried as a plain identifier.
        /// </summary>
        public static PageConfigurationElementParameterCreateDataContract TransformToCreateAttributeGroup(PageConfigurationElementParameterDataContract ent)
        {
            PageConfigurationElementParameterCreateDataContract cdc = null;

            if (ent != null)
            {
                // PageConfigurationElementParametersId and ActivationState pass unchanged.
                cdc = new PageConfigurationElementParameterCreateDataContract
                          {
                              InternalUID = ent.InternalUID,
                              DynamicItemParameterId = ent.DynamicItemParameterId,
                              Type = ent.Type,
                              Value = ent.Value,
                              Id = ent.Id,
                              ActivationState = ent.ActivationState,
                              PageConfigurationElementParametersId = ent.PageConfigurationElementParametersId
                          };
            }

            return cdc;
        }

        /// <summary>
        /// List form for PageConfigurationElementParameter items. It returns null for null or Count
        /// 0, and otherwise one converted entry per element.
        /// </summary>
        public static CustomListDataContract<PageConfigurationElementParameterCreateDataContract> TransformToCreateAttributeGroup(CustomList<PageConfigurationElementParameterDataContract> ents)
        {
            CustomListDataContract<PageConfigurationElementParameterCreateDataContract> cdc = null;

            if (ents != null && ents.Count > 0)
            {
                cdc = new CustomListDataContract<PageConfigurationElementParameterCreateDataContract>();
                cdc.Items = new CustomList<PageConfigurationElementParameterCreateDataContract>();
                cdc.HasMoreEntities = ents.HasMoreEntities;
                foreach (PageConfigurationElementParameterDataContract ent in ents)
                {
                    // Overload resolution picks the single-entity create form for each parameter.
                    cdc.Items.Add(TransformToCreateAttributeGroup(ent));
                }
            }

            return cdc;
        }

        /// <summary>
        /// Adds VersionNumber to the seven create properties, giving eight.
        /// </summary>
        public static PageConfigurationElementParameterUpdateDataContract TransformToUpdateAttributeGroup(PageConfigurationElementParameterDataContract ent)
        {
            PageConfigurationElementParameterUpdateDataContract udc = null;

            if (ent != null)
            {
                udc = new PageConfigurationElementParameterUpdateDataContract
                          {
                              InternalUID = ent.InternalUID,
                              DynamicItemParameterId = ent.DynamicItemParameterId,
                              Type = ent.Type,
                              Value = ent.Value,
                              Id = ent.Id,
                              ActivationState = ent.ActivationState,
                              PageConfigurationElementParametersId = ent.PageConfigurationElementParametersId,
                              VersionNumber = ent.VersionNumber
                          };
            }

            return udc;
        }

        /// <summary>
        /// Update list form with the same guard, flag copy and loop.
        /// </summary>
        public static CustomListDataContract<PageConfigurationElementParameterUpdateDataContract> TransformToUpdateAttributeGroup(CustomList<PageConfigurationElementParameterDataContract> ents)
        {
            CustomListDataContract<PageConfigurationElementParameterUpdateDataContract> udc = null;

            if (ents != null && ents.Count > 0)
            {
                udc = new CustomListDataContract<PageConfigurationElementParameterUpdateDataContract>();
                udc.Items = new CustomList<PageConfigurationElementParameterUpdateDataContract>();
                udc.HasMoreEntities = ents.HasMoreEntities;
                foreach (PageConfigurationElementParameterDataContract ent in ents)
                {
                    // Each parameter passes through the single-entity update overload.
                    udc.Items.Add(TransformToUpdateAttributeGroup(ent));
                }
            }

            return udc;
        }

        #endregion

        #region => MenuConfigurationElementDataContract

        /// <summary>
        /// Copies seven properties into a MenuConfigurationElementCreateDataContract. ChildElements
        /// is assigned directly instead of going through these MenuConfigurationElement overloads
        /// recursively, so child entries are not reshaped by this call.
        /// </summary>
        public static MenuConfigurationElementCreateDataContract TransformToCreateAttributeGroup(MenuConfigurationElementDataContract ent)
        {
            MenuConfigurationElementCreateDataContract cdc = null;

            if (ent != null)
            {
                // ParentElementId and MenuItemId are carried as plain identifiers; no check is
                // made that ParentElementId differs from Id.
                cdc = new MenuConfigurationElementCreateDataContract
                          {
                              InternalUID = ent.InternalUID,
                              MenuItemId = ent.MenuItemId,
                              ChildElements = ent.ChildElements,
                              Order = ent.Order,
                              IsVisible = ent.IsVisible,
                              Id = ent.Id,
                              ParentElementId = ent.ParentElementId
                          };
            }

            return cdc;
        }

        /// <summary>
        /// List form. It converts only the elements in ents, not their ChildElements; null or empty
        /// input returns null.
        /// </summary>
        public static CustomListDataContract<MenuConfigurationElementCreateDataContract> TransformToCreateAttributeGroup(CustomList<MenuConfigurationElementDataContract> ents)
        {
            CustomListDataContract<MenuConfigurationElementCreateDataContract> cdc = null;

            if (ents != null && ents.Count > 0)
            {
                cdc = new CustomListDataContract<MenuConfigurationElementCreateDataContract>();
                cdc.Items = new CustomList<MenuConfigurationElementCreateDataContract>();
                cdc.HasMoreEntities = ents.HasMoreEntities;
                foreach (MenuConfigurationElementDataContract ent in ents)
                {
                    // Binds to the single MenuConfigurationElementDataContract create overload,
                    // one level deep.
                    cdc.Items.Add(TransformToCreateAttributeGroup(ent));
                }
            }

            return cdc;
        }

        /// <summary>
        /// Update shape: the seven create properties plus VersionNumber, with ChildElements
        /// assigned directly.
        /// </summary>
        public static MenuConfigurationElementUpdateDataContract TransformToUpdateAttributeGroup(MenuConfigurationElementDataContract ent)
        {
            MenuConfigurationElementUpdateDataContract udc = null;

            if (ent != null)
            {
                udc = new MenuConfigurationElementUpdateDataContract
                          {
                              InternalUID = ent.InternalUID,
                              MenuItemId = ent.MenuItemId,
                              ChildElements = ent.ChildElements,
                              Order = ent.Order,
                              IsVisible = ent.IsVisible,
                              Id = ent.Id,
                              ParentElementId = ent.ParentElementId,
                              VersionNumber = ent.VersionNumber
                          };
            }

            return udc;
        }

        /// <summary>
        /// Update list form mirroring the create list overload.
        /// </summary>
        public static CustomListDataContract<MenuConfigurationElementUpdateDataContract> TransformToUpdateAttributeGroup(CustomList<MenuConfigurationElementDataContract> ents)
        {
            CustomListDataContract<MenuConfigurationElementUpdateDataContract> udc = null;

            if (ents != null && ents.Count > 0)
            {
                udc = new CustomListDataContract<MenuConfigurationElementUpdateDataContract>();
                udc.Items = new CustomList<MenuConfigurationElementUpdateDataContract>();
                udc.HasMoreEntities = ents.HasMoreEntities;
                foreach (MenuConfigurationElementDataContract ent in ents)
                {
                    // Each top-level element passes through the single-entity update overload.
                    udc.Items.Add(TransformToUpdateAttributeGroup(ent));
                }
            }

            return udc;
        }

        #endregion

        #region => PageConfigurationDataContract

        /// <summary>
        /// Copies eight properties into a PageConfigurationCreateDataContract. Elements is assigned
        /// directly rather than through this class's PageConfigurationElement overloads, and
        /// DynamicPageId is carried as a plain identifier.
        /// </summary>
        public static PageConfigurationCreateDataContract TransformToCreateAttributeGroup(PageConfigurationDataContract ent)
        {
            PageConfigurationCreateDataContract cdc = null;

            if (ent != null)
            {
                // ApplicationUserProfilePageConfigurationsId and ActivationState pass unchanged.
                cdc = new PageConfigurationCreateDataContract
                          {
                              InternalUID = ent.InternalUID,
                              Name = ent.Name,
                              Description = ent.Description,
                              DynamicPageId = ent.DynamicPageId,
                              Elements = ent.Elements,
                              Id = ent.Id,
                              ActivationState = ent.ActivationState,
                              ApplicationUserProfilePageConfigurationsId = ent.ApplicationUserProfilePageConfigurationsId
                          };
            }

            return cdc;
        }

        /// <summary>
        /// List form for PageConfiguration items. Null or empty input returns null; otherwise each
        /// configuration is converted and HasMoreEntities is copied.
        /// </summary>
        public static CustomListDataContract<PageConfigurationCreateDataContract> TransformToCreateAttributeGroup(CustomList<PageConfigurationDataContract> ents)
        {
            CustomListDataContract<PageConfigurationCreateDataContract> cdc = null;

            if (ents != null && ents.Count > 0)
            {
                cdc = new CustomListDataContract<PageConfigurationCreateDataContract>();
                cdc.Items = new CustomList<PageConfigurationCreateDataContract>();
                cdc.HasMoreEntities = ents.HasMoreEntities;
                foreach (PageConfigurationDataContract ent in ents)
                {
                    // Resolves to the single PageConfigurationDataContract create overload.
                    cdc.Items.Add(TransformToCreateAttributeGroup(ent));
                }
            }

            return cdc;
        }

        /// <summary>
        /// Adds VersionNumber to the eight create properties, giving nine; Elements is again
        /// assigned directly.
        /// </summary>
        public static PageConfigurationUpdateDataContract TransformToUpdateAttributeGroup(PageConfigurationDataContract ent)
        {
            PageConfigurationUpdateDataContract udc = null;

            if (ent != null)
            {
                udc = new PageConfigurationUpdateDataContract
                          {
                              InternalUID = ent.InternalUID,
                              Name = ent.Name,
                              Description = ent.Description,
                              DynamicPageId = ent.DynamicPageId,
                              Elements = ent.Elements,
                              Id = ent.Id,
                              ActivationState = ent.ActivationState,
                              ApplicationUserProfilePageConfigurationsId = ent.ApplicationUserProfilePageConfigurationsId,
                              VersionNumber = ent.VersionNumber
                          };
            }

            return udc;
        }

        /// <summary>
        /// Update list form with the same structure as the create list overload.
        /// </summary>
        public static CustomListDataContract<PageConfigurationUpdateDataContract> TransformToUpdateAttributeGroup(CustomList<PageConfigurationDataContract> ents)
        {
            CustomListDataContract<PageConfigurationUpdateDataContract> udc = null;

            if (ents != null && ents.Count > 0)
            {
                udc = new CustomListDataContract<PageConfigurationUpdateDataContract>();
                udc.Items = new CustomList<PageConfigurationUpdateDataContract>();
                udc.HasMoreEntities = ents.HasMoreEntities;
                foreach (PageConfigurationDataContract ent in ents)
                {
                    // Converts each configuration with the single-entity update overload.
                    udc.Items.Add(TransformToUpdateAttributeGroup(ent));
                }
            }

            return udc;
        }

        #endregion

        #region => PointActivityDetailDataContract

        /// <summary>
        /// Copies seventeen properties into a PointActivityDetailCreateDataContract. UsedPoints,
        /// Period, Date and ExpirationDate are copied as they stand, and no totals are built from
        /// them.
        /// </summary>
        public static PointActivityDetailCreateDataContract TransformToCreateAttributeGroup(PointActivityDetailDataContract ent)
        {
            PointActivityDetailCreateDataContract cdc = null;

            if (ent != null)
            {
                // NotCharged, Treated and CreditsJobMapped are copied as given; nothing here sets
                // or clears them.
                cdc = new PointActivityDetailCreateDataContract
                          {
                              InternalUID = ent.InternalUID,
                              CompanyCode = ent.CompanyCode,
                              UserCode = ent.UserCode,
                              CreditQueueId = ent.CreditQueueId,
                              UsedPoints = ent.UsedPoints,
                              CreditsJobMapped = ent.CreditsJobMapped,
                              Period = ent.Period,
                              Type = ent.Type,
                              ServiceCode = ent.ServiceCode,
                              TransactionName = ent.TransactionName,
                              TransactionReference = ent.TransactionReference,
                              ActionName = ent.ActionName,
                              Date = ent.Date,
                              ExpirationDate = ent.ExpirationDate,
                              NotCharged = ent.NotCharged,
                              Treated = ent.Treated,
                              Id = ent.Id
                          };
            }

            return cdc;
        }

        /// <summary>
        /// List form. It returns null for a null or zero-count list; otherwise each detail is
        /// converted in enumeration order, so a list of four details yields four items in the same
        /// order.
        /// </summary>
        public static CustomListDataContract<PointActivityDetailCreateDataContract> TransformToCreateAttributeGroup(CustomList<PointActivityDetailDataContract> ents)
        {
            CustomListDataContract<PointActivityDetailCreateDataContract> cdc = null;

            if (ents != null && ents.Count > 0)
            {
                cdc = new CustomListDataContract<PointActivityDetailCreateDataContract>();
                cdc.Items = new CustomList<PointActivityDetailCreateDataContract>();
                cdc.HasMoreEntities = ents.HasMoreEntities;
                foreach (PointActivityDetailDataContract ent in ents)
                {
                    // Overload resolution picks the single PointActivityDetailDataContract create
                    // overload.
                    cdc.Items.Add(TransformToCreateAttributeGroup(ent));
                }
            }

            return cdc;
        }

        /// <summary>
        /// Update shape: the seventeen create properties plus VersionNumber, for eighteen in all.
        /// </summary>
        public static PointActivityDetailUpdateDataContract TransformToUpdateAttributeGroup(PointActivityDetailDataContract ent)
        {
            PointActivityDetailUpdateDataContract udc = null;

            if (ent != null)
            {
                udc = new PointActivityDetailUpdateDataContract
                          {
                              InternalUID = ent.InternalUID,
                              CompanyCode = ent.CompanyCode,
                              UserCode = ent.UserCode,
                              CreditQueueId = ent.CreditQueueId,
                              UsedPoints = ent.UsedPoints,
                              CreditsJobMapped = ent.CreditsJobMapped,
                              Period = ent.Period,
                              Type = ent.Type,
                              ServiceCode = ent.ServiceCode,
                              TransactionName = ent.TransactionName,
                              TransactionReference = ent.TransactionReference,
                              ActionName = ent.ActionName,
                              Date = ent.Date,
                              ExpirationDate = ent.ExpirationDate,
                              NotCharged = ent.NotCharged,
                              Treated = ent.Treated,
                              Id = ent.Id,
                              VersionNumber = ent.VersionNumber
                          };
            }

            return udc;
        }

        /// <summary>
        /// Update list form mirroring the create list overload.
        /// </summary>
        public static CustomListDataContract<PointActivityDetailUpdateDataContract> TransformToUpdateAttributeGroup(CustomList<PointActivityDetailDataContract> ents)
        {
            CustomListDataContract<PointActivityDetailUpdateDataContract> udc = null;

            if (ents != null && ents.Count > 0)
            {
                udc = new CustomListDataContract<PointActivityDetailUpdateDataContract>();
                udc.Items = new CustomList<PointActivityDetailUpdateDataContract>();
                udc.HasMoreEntities = ents.HasMoreEntities;
                foreach (PointActivityDetailDataContract ent in ents)
                {
                    // Each detail passes through the single-entity update overload, keeping its
                    // own VersionNumber.
                    udc.Items.Add(TransformToUpdateAttributeGroup(ent));
                }
            }

            return udc;
        }

        #endregion

        #region => CompanyPlatformResourceDataContract

        /// <summary>
        /// Copies eight properties into a CompanyPlatformResourceCreateDataContract. IsActive is
        /// copied as given and not derived from StartDate and EndDate, so a resource with IsActive
        /// true and an EndDate in the past maps unchanged.
        /// </summary>
        public static CompanyPlatformResourceCreateDataContract TransformToCreateAttributeGroup(CompanyPlatformResourceDataContract ent)
        {
            CompanyPlatformResourceCreateDataContract cdc = null;

            if (ent != null)
            {
                // CompanyCode, Marketplace and ResourceName are copied independently, with no
                // lookup.
                cdc = new CompanyPlatformResourceCreateDataContract
                          {
                              InternalUID = ent.InternalUID,
                              CompanyCode = ent.CompanyCode,
                              Marketplace = ent.Marketplace,
                              ResourceName = ent.ResourceName,
                              IsActive = ent.IsActive,
                              StartDate = ent.StartDate,
                              EndDate = ent.EndDate,
                              Id = ent.Id
                          };
            }

            return cdc;
        }

        /// <summary>
        /// List form. It returns null for null or empty input, and otherwise a wrapper with one
        /// converted resource per element and the source HasMoreEntities.
        /// </summary>
        public static CustomListDataContract<CompanyPlatformResourceCreateDataContract> TransformToCreateAttributeGroup(CustomList<CompanyPlatformResourceDataContract> ents)
        {
            CustomListDataContract<CompanyPlatformResourceCreateDataContract> cdc = null;

            if (ents != null && ents.Count > 0)
            {
                cdc = new CustomListDataContract<CompanyPlatformResourceCreateDataContract>();
                cdc.Items = new CustomList<CompanyPlatformResourceCreateDataContract>();
                cdc.HasMoreEntities = ents.HasMoreEntities;
                foreach (CompanyPlatformResourceDataContract ent in ents)
                {
                    // Binds to the single CompanyPlatformResourceDataContract create overload.
                    cdc.Items.Add(TransformToCreateAttributeGroup(ent));
                }
            }

            return cdc;
        }

        /// <summary>
        /// Adds VersionNumber to the eight create properties, giving nine.
        /// </summary>
        public static CompanyPlatformResourceUpdateDataContract TransformToUpdateAttributeGroup(CompanyPlatformResourceDataContract ent)
        {
            CompanyPlatformResourceUpdateDataContract udc = null;

            if (ent != null)
            {
                udc = new CompanyPlatformResourceUpdateDataContract
                          {
                              InternalUID = ent.InternalUID,
                              CompanyCode = ent.CompanyCode,
                              Marketplace = ent.Marketplace,
                              ResourceName = ent.ResourceName,
                              IsActive = ent.IsActive,
                              StartDate = ent.StartDate,
                              EndDate = ent.EndDate,
                              Id = ent.Id,
                              VersionNumber = ent.VersionNumber
                          };
            }

            return udc;
        }

        /// <summary>
        /// Update list form with the same guard, flag copy and loop as the create list overload.
        /// </summary>
        public static CustomListDataContract<CompanyPlatformResourceUpdateDataContract> TransformToUpdateAttributeGroup(CustomList<CompanyPlatformResourceDataContract> ents)
        {
            CustomListDataContract<CompanyPlatformResourceUpdateDataContract> udc = null;

            if (ents != null && ents.Count > 0)
            {
                udc = new CustomListDataContract<CompanyPlatformResourceUpdateDataContract>();
                udc.Items = new CustomList<CompanyPlatformResourceUpdateDataContract>();
                udc.HasMoreEntities = ents.HasMoreEntities;
                foreach (CompanyPlatformResourceDataContract ent in ents)
                {
                    // Each resource passes through the single-entity update overload in input
                    // order.
                    udc.Items.Add(TransformToUpdateAttributeGroup(ent));
                }
            }

            return udc;
        }

        #endregion

    }

}
