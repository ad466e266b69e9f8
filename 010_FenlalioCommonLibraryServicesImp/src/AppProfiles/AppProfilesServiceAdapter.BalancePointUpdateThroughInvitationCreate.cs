/*
 * Converts between service data contracts and entities for balance points, point activity details
 * and direct-invitation configurations. Every single-item method returns null for a null argument;
 * otherwise it builds a new target and copies fields one at a time. The list overloads pass each
 * element to the matching single-item method through base-class helpers. Going from contract to
 * entity, MarkOld is called before other fields are set whenever the contract's Id is positive.
 * Some string and nullable fields are copied only when non-null, so a null source leaves whatever
 * the newly constructed target already holds.
 */
using System;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Entities.AppProfiles;
using Fenlalio.CommonLibrary.Entities.Common;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.AppProfiles;
using Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.Generated;
using Fenlalio.CommonLibrary.Services.Contracts.Common;


namespace Fenlalio.CommonLibrary.Services.Implementation.AppProfiles
{
    public partial class AppProfilesServiceAdapter : ServiceAdapterBase
    {
        #region AdapterMethods

        #region BalancePoint

        /// <summary>
        /// Builds a BalancePoint from an update contract; the reverse direction for this type does
        /// not appear among these methods.
        /// </summary>
        public static BalancePoint Transform(BalancePointUpdateDataContract dc)
        {
            BalancePoint ent = null;
            if (dc != null)
            {
                ent = new BalancePoint();
                ent.InternalUID = dc.InternalUID;
                // The Id check reads the contract, not the entity, because ent.Id is only assigned
                // further down. For example, Id 7 calls MarkOld, while Id 0 or a negative Id
                // leaves the entity as constructed.
                if (dc.Id > 0)
                {
                    ent.MarkOld();
                }
                ent.UnLimited = dc.UnLimited;
                ent.CompanyCode = dc.CompanyCode;
                // Only null is skipped here; an empty string is still copied over.
                if (dc.UserCode != default(string))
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
                // Same null-only guard as UserCode: a null fallback queue name keeps the entity's
                // initial value instead of overwriting it.
                if (dc.FallBackCreditQueueName != default(string))
                    ent.FallBackCreditQueueName = dc.FallBackCreditQueueName;
                ent.CanGoNegative = dc.CanGoNegative;
                // Id and VersionNumber come last, after the MarkOld decision, which has already
                // used dc.Id.
                ent.Id = dc.Id;
                ent.VersionNumber = dc.VersionNumber;
            }
            return ent;
        }

        /// <summary>
        /// The method group Transform resolves to the BalancePointUpdateDataContract overload from
        /// the helper's type arguments, so each element goes through the single-item conversion
        /// above.
        /// </summary>
        public static EntityList<BalancePoint> Transform(CustomListDataContract<BalancePointUpdateDataContract> dcs)
        {
            return TransformDataContractListToEntityList<BalancePoint, BalancePointUpdateDataContract>(dcs, Transform);
        }
        #endregion BalancePoint

        #region PointActivityDetail

        /// <summary>
        /// Entity-to-contract direction for PointActivityDetail. Audit fields go through SOAAdapter
        /// right after InternalUID and before the business fields.
        /// </summary>
        public static PointActivityDetailUpdateDataContract TransformToUpdateAttributeGroup(PointActivityDetail ent)
        {
            PointActivityDetailUpdateDataContract dc = null;
            if (ent != null)
            {
                dc = new PointActivityDetailUpdateDataContract();
                dc.InternalUID = ent.InternalUID;
                SOAAdapter.SetAuditFieldsInDataContract(ent, dc);
                dc.CompanyCode = ent.CompanyCode;
                dc.UserCode = ent.UserCode;
                dc.CreditQueueId = ent.CreditQueueId;
                dc.UsedPoints = ent.UsedPoints;
                // CreditsJobMapped, Period and ExpirationDate are copied only when non-null, as
                // are the optional strings below.
                if (ent.CreditsJobMapped != null)
                    dc.CreditsJobMapped = ent.CreditsJobMapped;
                if (ent.Period != null)
                    dc.Period = ent.Period;
                // Type goes through another Transform overload chosen by the static type of
                // ent.Type, rather than a direct assignment.
                dc.Type = Transform(ent.Type);
                if (ent.ServiceCode != default(string))
                    dc.ServiceCode = ent.ServiceCode;
                dc.TransactionName = ent.TransactionName;
                dc.TransactionReference = ent.TransactionReference;
                if (ent.ActionName != default(string))
                    dc.ActionName = ent.ActionName;
                dc.Date = ent.Date;
                if (ent.ExpirationDate != null)
                    dc.ExpirationDate = ent.ExpirationDate;
                dc.NotCharged = ent.NotCharged;
                dc.Treated = ent.Treated;
                dc.Id = ent.Id;
                dc.VersionNumber = ent.VersionNumber;
            }
            return dc;
        }

        /// <summary>
        /// List form of the conversion above; each element is handed to the single-item
        /// TransformToUpdateAttributeGroup.
        /// </summary>
        public static CustomListDataContract<PointActivityDetailUpdateDataContract> TransformToUpdateAttributeGroup(CustomList<PointActivityDetail> ents)
        {
            return TransformEntityListToDataContractList<PointActivityDetailUpdateDataContract, PointActivityDetail>(ents, TransformToUpdateAttributeGroup);
        }

        /// <summary>
        /// Mirrors TransformToUpdateAttributeGroup field for field, except that no audit fields are
        /// written back to the entity. MarkOld is again driven by a positive contract Id.
        /// </summary>
        public static PointActivityDetail Transform(PointActivityDetailUpdateDataContract dc)
        {
            PointActivityDetail ent = null;
            if (dc != null)
            {
                ent = new PointActivityDetail();
                ent.InternalUID = dc.InternalUID;
                if (dc.Id > 0)
                {
                    ent.MarkOld();
                }
                ent.CompanyCode = dc.CompanyCode;
                ent.UserCode = dc.UserCode;
                ent.CreditQueueId = dc.CreditQueueId;
                ent.UsedPoints = dc.UsedPoints;
                if (dc.CreditsJobMapped != null)
                    ent.CreditsJobMapped = dc.CreditsJobMapped;
                if (dc.Period != null)
                    ent.Period = dc.Period;
                // Type is converted back through the overload taking the contract's Type value,
                // matching the conversion used in the opposite direction.
                ent.Type = Transform(dc.Type);
                if (dc.ServiceCode != default(string))
                    ent.ServiceCode = dc.ServiceCode;
                ent.TransactionName = dc.TransactionName;
                ent.TransactionReference = dc.TransactionReference;
                if (dc.ActionName != default(string))
                    ent.ActionName = dc.ActionName;
                ent.Date = dc.Date;
                if (dc.ExpirationDate != null)
                    ent.ExpirationDate = dc.ExpirationDate;
                ent.NotCharged = dc.NotCharged;
                ent.Treated = dc.Treated;
                ent.Id = dc.Id;
                ent.VersionNumber = dc.VersionNumber;
            }
            return ent;
        }

        /// <summary>
        /// Element-by-element conversion using the PointActivityDetail Transform overload above.
        /// </summary>
        public static EntityList<PointActivityDetail> Transform(CustomListDataContract<PointActivityDetailUpdateDataContract> dcs)
        {
            return TransformDataContractListToEntityList<PointActivityDetail, PointActivityDetailUpdateDataContract>(dcs, Transform);
        }
        #endregion PointActivityDetail

        #region ServiceDirectInvitationConfiguration

        /// <summary>
        /// Create contract for a direct-invitation configuration. Unlike the update conversions, no
        /// VersionNumber is copied; Id is still carried over.
        /// </summary>
        public static ServiceDirectInvitationConfigurationCreateDataContract TransformToCreateAttributeGroup(ServiceDirectInvitationConfiguration ent)
        {
            ServiceDirectInvitationConfigurationCreateDataContract dc = null;
            if (ent != null)
            {
                dc = new ServiceDirectInvitationConfigurationCreateDataContract();
                dc.InternalUID = ent.InternalUID;
                SOAAdapter.SetAuditFieldsInDataContract(ent, dc);
                dc.CompanyCode = ent.CompanyCode;
                // MarketCode, CountryCode, RegionCode and ProcedureProfileName are each optional:
                // a null entity value leaves the contract's own initial value in place.
                if (ent.MarketCode != default(string))
                    dc.MarketCode = ent.MarketCode;
                if (ent.CountryCode != default(string))
                    dc.CountryCode = ent.CountryCode;
                if (ent.RegionCode != default(string))
                    dc.RegionCode = ent.RegionCode;
                if (ent.ProcedureProfileName != default(string))
                    dc.ProcedureProfileName = ent.ProcedureProfileName;
                // AccessToContractNotice and Id are copied unconditionally.
                dc.AccessToContractNotice = ent.AccessToContractNotice;
                dc.Id = ent.Id;
            }
            return dc;
        }

        /// <summary>
        /// List form of the create conversion, delegating each element to the single-item
        /// TransformToCreateAttributeGroup.
        /// </summary>
        public static CustomListDataContract<ServiceDirectInvitationConfigurationCreateDataContract> TransformToCreateAttributeGroup(CustomList<ServiceDirectInvitationConfiguration> ents)
        {
            return TransformEntityListToDataContractList<ServiceDirectInvitationConfigurationCreateDataContract, ServiceDirectInvitationConfiguration>(ents, TransformToCreateAttributeGroup);
        }

        /// <summary>
        /// Contract-to-entity direction for the create contract. A contract with Id 0 leads to no
        /// MarkOld call, while a positive Id does, even though the contract is a create contract.
        /// </summary>
        public static ServiceDirectInvitationConfiguration Transform(ServiceDirectInvitationConfigurationCreateDataContract dc)
        {
            ServiceDirectInvitationConfiguration ent = null;
            if (dc != null)
            {
                ent = new ServiceDirectInvitationConfiguration();
                ent.InternalUID = dc.InternalUID;
                if (dc.Id > 0)
                {
                    ent.MarkOld();
                }
                ent.CompanyCode = dc.CompanyCode;
                // The same four optional codes are guarded against null as in the
                // entity-to-contract method, so a round trip keeps null codes untouched on both
                // sides.
                if (dc.MarketCode != default(string))
                    ent.MarketCode = dc.MarketCode;
                if (dc.CountryCode != default(string))
                    ent.CountryCode = dc.CountryCode;
                if (dc.RegionCode != default(string))
                    ent.RegionCode = dc.RegionCode;
                if (dc.ProcedureProfileName != default(string))
                    ent.ProcedureProfileName = dc.ProcedureProfileName;
                ent.AccessToContractNotice = dc.AccessToContractNotice;
                ent.Id = dc.Id;
            }
            return ent;
        }

        /// <summary>
        /// Converts each create contract in the list through the single-item Transform above.
        /// </summary>
        public static EntityList<ServiceDirectInvitationConfiguration> Transform(CustomListDataContract<ServiceDirectInvitationConfigurationCreateDataContract> dcs)
        {
            return TransformDataContractListToEntityList<ServiceDirectInvitationConfiguration, ServiceDirectInvitationConfigurationCreateDataContract>(dcs, Transform);
        }
        #endregion ServiceDirectInvitationConfiguration

        #endregion AdapterMethods


    }
}
