/*
 * Converts quick access areas, balance points and page configuration elements between their entity
 * form and their service data contract form, in both directions. Each single-item Transform
 * returns null for null input, so optional nested references pass straight through.
 * Entity-to-contract copies the identity, the audit fields (via SOAAdapter) and the properties.
 * Contract-to-entity copies the properties back, calls MarkOld when the Id is positive, and
 * restores VersionNumber. The list overloads hand the matching single-item Transform to base-class
 * helpers, which apply it to each element.
 */
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.AppProfiles;
using Fenlalio.CommonLibrary.Entities.AppProfiles;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.Generated;
using Fenlalio.CommonLibrary.Services.Implementation.Common;

namespace Fenlalio.CommonLibrary.Services.Implementation.AppProfiles
{
    public partial class AppProfilesServiceAdapter : ServiceAdapterBase
    {
        /// <summary>
        /// Builds a new contract from the entity. The contract is left null when the entity is
        /// null, so a missing nested area stays missing instead of becoming an empty contract.
        /// </summary>
        public static QuickAccessAreaDataContract Transform(QuickAccessArea ent)
        {
            QuickAccessAreaDataContract dc = null;
            if (ent != null)
            {
                dc = new QuickAccessAreaDataContract();
                dc.InternalUID = ent.InternalUID;
                // Audit fields are set by the shared helper rather than field by field. Only the
                // entity-to-contract direction calls it.
                SOAAdapter.SetAuditFieldsInDataContract(ent, dc);
                //Properties
                dc.Name = ent.Name;

                // Description is assigned only when present, so a null leaves whatever value the
                // new contract was constructed with.
                if (ent.Description != null)
                    dc.Description = ent.Description;

                dc.Title = ent.Title;

                dc.MaxEntries = ent.MaxEntries;

                dc.TargetQuery = ent.TargetQuery;

                if (ent.ManagementPerspective != null)
                    dc.ManagementPerspective = ent.ManagementPerspective;

                // The nested AccessArea goes through the Transform overload that matches its type,
                // so it gets the same null-in, null-out handling.
                dc.AccessArea = Transform(ent.AccessArea);

                dc.Id = ent.Id;

            }
            return dc;
        }

        /// <summary>
        /// The method group Transform resolves to the QuickAccessArea overload from the delegate
        /// type the helper expects, and the helper runs it for each element.
        /// </summary>
        public static CustomListDataContract<QuickAccessAreaDataContract> Transform(CustomList<QuickAccessArea> ents)
        {
            return TransformEntityListToDataContractList(ents, Transform);
        }

        /// <summary>
        /// Rebuilds an entity from a contract received by the service. Audit fields are not copied
        /// back here.
        /// </summary>
        public static QuickAccessArea Transform(QuickAccessAreaDataContract dc)
        {
            QuickAccessArea ent = null;
            if (dc != null)
            {
                ent = new QuickAccessArea();
                ent.InternalUID = dc.InternalUID;

                // A positive Id triggers MarkOld. For example, Id 42 calls MarkOld, while Id 0 or
                // below skips it and leaves the entity as freshly constructed.
                if (dc.Id > 0)
                    ent.MarkOld();

                //Properties
                ent.Name = dc.Name;

                if (dc.Description != null)
                    ent.Description = dc.Description;

                ent.Title = dc.Title;

                ent.MaxEntries = dc.MaxEntries;

                ent.TargetQuery = dc.TargetQuery;

                if (dc.ManagementPerspective != null)
                    ent.ManagementPerspective = dc.ManagementPerspective;

                // Converts the nested contract back through the matching overload, mirroring the
                // entity-to-contract direction.
                ent.AccessArea = Transform(dc.AccessArea);

                ent.Id = dc.Id;

                // VersionNumber is copied explicitly because this direction has no audit-field
                // helper call.
                ent.VersionNumber = dc.VersionNumber;

            }
            return ent;
        }

        public static EntityList<QuickAccessArea> Transform(CustomListDataContract<QuickAccessAreaDataContract> dcs)
        {
            // Resolves to the single QuickAccessAreaDataContract overload for each element of the
            // contract list.
            return TransformDataContractListToEntityList(dcs, Transform);
        }

        /// <summary>
        /// Same shape as the quick access area conversion. UserCode and FallBackCreditQueueName are
        /// the only null-guarded fields.
        /// </summary>
        public static BalancePointDataContract Transform(BalancePoint ent)
        {
            BalancePointDataContract dc = null;
            if (ent != null)
            {
                dc = new BalancePointDataContract();
                dc.InternalUID = ent.InternalUID;
                SOAAdapter.SetAuditFieldsInDataContract(ent, dc);
                //Properties
                dc.UnLimited = ent.UnLimited;

                dc.CompanyCode = ent.CompanyCode;

                if (ent.UserCode != null)
                    dc.UserCode = ent.UserCode;

                dc.CreditQueueId = ent.CreditQueueId;

                dc.CreditPoints = ent.CreditPoints;

                dc.DebitPoints = ent.DebitPoints;

                dc.OriginalCreditPoints = ent.OriginalCreditPoints;

                dc.OriginalDebitPoints = ent.OriginalDebitPoints;

                // Balance and PreviousBalance are copied as stored values, not recomputed from the
                // credit and debit points.
                dc.Balance = ent.Balance;

                dc.PreviousBalance = ent.PreviousBalance;

                dc.NotChargedPoints = ent.NotChargedPoints;

                dc.FirstMovement = ent.FirstMovement;

                dc.LastMovement = ent.LastMovement;

                dc.IsVisible = ent.IsVisible;

                if (ent.FallBackCreditQueueName != null)
                    dc.FallBackCreditQueueName = ent.FallBackCreditQueueName;

                dc.CanGoNegative = ent.CanGoNegative;

                dc.Id = ent.Id;

            }
            return dc;
        }

        public static CustomListDataContract<BalancePointDataContract> Transform(CustomList<BalancePoint> ents)
        {
            // Resolves to the BalancePoint overload for each element.
            return TransformEntityListToDataContractList(ents, Transform);
        }

        /// <summary>
        /// Reverse conversion for balance points. The same Id rule and VersionNumber copy as the
        /// other contract-to-entity methods apply.
        /// </summary>
        public static BalancePoint Transform(BalancePointDataContract dc)
        {
            BalancePoint ent = null;
            if (dc != null)
            {
                ent = new BalancePoint();
                ent.InternalUID = dc.InternalUID;

                // Id above zero calls MarkOld; otherwise the entity keeps its constructed state.
                if (dc.Id > 0)
                    ent.MarkOld();

                //Properties
                ent.UnLimited = dc.UnLimited;

                ent.CompanyCode = dc.CompanyCode;

                if (dc.UserCode != null)
                    ent.UserCode = dc.UserCode;

                ent.CreditQueueId = dc.CreditQueueId;

                ent.CreditPoints = dc.CreditPoints;

                ent.DebitPoints = dc.DebitPoints;

                ent.OriginalCreditPoints = dc.OriginalCreditPoints;

                ent.OriginalDebitPoints = dc.OriginalDebitPoints;

                ent.Balance = dc.Balance;

                ent.PreviousBalance = dc.PreviousBalance;

                ent.NotChargedPoints = dc.NotChargedPoints;

                ent.FirstMovement = dc.FirstMovement;

                ent.LastMovement = dc.LastMovement;

                ent.IsVisible = dc.IsVisible;

                if (dc.FallBackCreditQueueName != null)
                    ent.FallBackCreditQueueName = dc.FallBackCreditQueueName;

                ent.CanGoNegative = dc.CanGoNegative;

                ent.Id = dc.Id;

                // Version comes only from the contract, since no audit helper runs in this
                // direction.
                ent.VersionNumber = dc.VersionNumber;

            }
            return ent;
        }

        public static EntityList<BalancePoint> Transform(CustomListDataContract<BalancePointDataContract> dcs)
        {
            return TransformDataContractListToEntityList(dcs, Transform);
        }

        /// <summary>
        /// Converts a page element, whose ActivationState is converted rather than copied directly.
        /// </summary>
        public static PageConfigurationElementDataContract Transform(PageConfigurationElement ent)
        {
            PageConfigurationElementDataContract dc = null;
            if (ent != null)
            {
                dc = new PageConfigurationElementDataContract();
                dc.InternalUID = ent.InternalUID;
                SOAAdapter.SetAuditFieldsInDataContract(ent, dc);
                //Properties
                dc.Order = ent.Order;

                dc.DynamicPageAreaId = ent.DynamicPageAreaId;

                dc.DynamicItemId = ent.DynamicItemId;

                dc.Id = ent.Id;

                // ActivationState is converted by CommonServiceAdapter's overload, so its mapping
                // rules live there, not in this class.
                dc.ActivationState = CommonServiceAdapter.Transform(ent.ActivationState);

                // PageConfigurationElementsId is null-guarded, unlike the other ids, so a null
                // leaves the contract's constructed value.
                if (ent.PageConfigurationElementsId != null)
                    dc.PageConfigurationElementsId = ent.PageConfigurationElementsId;

            }
            return dc;
        }

        public static CustomListDataContract<PageConfigurationElementDataContract> Transform(CustomList<PageConfigurationElement> ents)
        {
            return TransformEntityListToDataContractList(ents, Transform);
        }

        /// <summary>
        /// Reverse page element conversion. It is the only one here that calls CommonServiceAdapter
        /// on the way back.
        /// </summary>
        public static PageConfigurationElement Transform(PageConfigurationElementDataContract dc)
        {
            PageConfigurationElement ent = null;
            if (dc != null)
            {
                ent = new PageConfigurationElement();
                ent.InternalUID = dc.InternalUID;

                if (dc.Id > 0)
                    ent.MarkOld();

                //Properties
                ent.Order = dc.Order;

                ent.DynamicPageAreaId = dc.DynamicPageAreaId;

                ent.DynamicItemId = dc.DynamicItemId;

                ent.Id = dc.Id;

                // Mirrors the outgoing ActivationState conversion through CommonServiceAdapter.
                ent.ActivationState = CommonServiceAdapter.Transform(dc.ActivationState);

                if (dc.PageConfigurationElementsId != null)
                    ent.PageConfigurationElementsId = dc.PageConfigurationElementsId;

                ent.VersionNumber = dc.VersionNumber;

            }
            return ent;
        }

        /// <summary>
        /// Resolves to the PageConfigurationElementDataContract overload for each element and
        /// returns an EntityList.
        /// </summary>
        public static EntityList<PageConfigurationElement> Transform(CustomListDataContract<PageConfigurationElementDataContract> dcs)
        {
            return TransformDataContractListToEntityList(dcs, Transform);
        }
    }
}
