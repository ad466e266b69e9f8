/*
 * Converts AppProfiles data contracts to entities and back for service provision items, menu item
 * parameters, point activity details and page configuration element parameters. Each single-item
 * method returns null for null input; otherwise it builds a new target object and copies fields
 * one by one. Nested values such as ServiceItems, Action, Type and ActivationState go through
 * other Transform overloads, some of them on CommonServiceAdapter. List overloads pass each
 * single-item method as a delegate to the base class helpers, which run it on every element.
 * Methods that build entities call MarkOld when the incoming Id is positive.
 */
namespace Fenlalio.CommonLibrary.Services.Implementation.AppProfiles
{
    #region Using Directives

    using System;
    using System.ServiceModel;

    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Entities;
    using DTOs = Fenlalio.CommonLibrary.Services.Contracts;
    using Fenlalio.CommonLibrary.Services.Implementation.Common;

    #endregion // Using Directives

    #region AppProfilesServiceAdapter (ServiceAdapter)

    /// <summary>
    /// Service Adapter for AppProfiles service
    /// A special class with methods and transformation groups necessary for
    /// mapping DataContract objects to Entities.
    /// </summary>
    public partial class AppProfilesServiceAdapter : ServiceAdapterBase
    {
        #region Transform

        /// <summary>
        /// Builds a ServiceProvisionItem entity from an update contract. The audit fields are not
        /// read back from the contract, so only the listed business fields, Id and VersionNumber
        /// reach the entity.
        /// </summary>
        public static Entities.AppProfiles.ServiceProvisionItem Transform(DTOs.AppProfiles.ServiceProvisionItemUpdateDataContract dc)
        {
            Entities.AppProfiles.ServiceProvisionItem entity = null;

            if (dc != null)
            {
                entity = new Entities.AppProfiles.ServiceProvisionItem();
                entity.InternalUID=dc.InternalUID;
                // The test reads the contract's Id, because the entity's Id is only assigned
                // further down. For example, Id 0 from a new item skips MarkOld, while Id 15 calls
                // it.
                if (dc.Id > 0)
                {
                    entity.MarkOld();
                }
                entity.Reference = dc.Reference;
                entity.CompanyCode = dc.CompanyCode;
                entity.UserCode = dc.UserCode;
                entity.ResponsibleCompanyCode = dc.ResponsibleCompanyCode;
                entity.ResponsibleUserCode = dc.ResponsibleUserCode;
                // Resolves to the list overload for the ServiceItems contract type, so each nested
                // item gets its own conversion and its own Id check.
                entity.ServiceItems = Transform(dc.ServiceItems);
                entity.HasExternalIntegration = dc.HasExternalIntegration;
                // Action is converted by another Transform overload of this adapter, and that
                // overload decides how a null Action is handled.
                entity.Action = Transform(dc.Action);
                entity.Id=dc.Id;
                entity.VersionNumber=dc.VersionNumber;
            }
            return entity;
        }
        
        
        /// <summary>
        /// Hands the list and the single-item Transform to the base class helper. How a null or
        /// empty list is handled depends on that helper.
        /// </summary>
        public static EntityList<Entities.AppProfiles.ServiceProvisionItem> Transform(CustomListDataContract<DTOs.AppProfiles.ServiceProvisionItemUpdateDataContract> dcs)
        {
            return TransformDataContractListToEntityList<Entities.AppProfiles.ServiceProvisionItem, DTOs.AppProfiles.ServiceProvisionItemUpdateDataContract>(dcs, Transform);
        }

        #endregion // Transform AppProfiles.ServiceProvisionItem

        #region Transform

        /// <summary>
        /// Converts a MenuItemParameter entity into its update contract. Id and VersionNumber are
        /// copied unchanged, so the contract carries the version the entity was loaded with.
        /// </summary>
        public static DTOs.AppProfiles.MenuItemParameterUpdateDataContract TransformToUpdateAttributeGroup(Entities.AppProfiles.MenuItemParameter ent)
        {
            DTOs.AppProfiles.MenuItemParameterUpdateDataContract dc = null;

            if (ent != null)
            {
                dc = new DTOs.AppProfiles.MenuItemParameterUpdateDataContract();
                dc.InternalUID=ent.InternalUID;
                // Audit fields are set through SOAAdapter. The reverse Transform below does not
                // copy them back, so an entity rebuilt from this contract does not get them.
                SOAAdapter.SetAuditFieldsInDataContract(ent, dc);
                dc.Key = ent.Key;
                dc.Value = ent.Value;
                dc.UseCurrentContextUrl = ent.UseCurrentContextUrl;
                dc.Id=ent.Id;
                dc.VersionNumber=ent.VersionNumber;
            }
            return dc;
        }
        
        
        /// <summary>
        /// Entity-list counterpart: the base helper applies the single-item
        /// TransformToUpdateAttributeGroup to each element.
        /// </summary>
        public static CustomListDataContract<DTOs.AppProfiles.MenuItemParameterUpdateDataContract> TransformToUpdateAttributeGroup(Collections.CustomList<Entities.AppProfiles.MenuItemParameter> ents)
        {
            return TransformEntityListToDataContractList<DTOs.AppProfiles.MenuItemParameterUpdateDataContract, Entities.AppProfiles.MenuItemParameter>(ents, TransformToUpdateAttributeGroup);
        }

        /// <summary>
        /// Rebuilds a MenuItemParameter from the update contract. It follows the same pattern as
        /// the service provision item: a new entity, MarkOld for a positive Id, then a field copy.
        /// </summary>
        public static Entities.AppProfiles.MenuItemParameter Transform(DTOs.AppProfiles.MenuItemParameterUpdateDataContract dc)
        {
            Entities.AppProfiles.MenuItemParameter entity = null;

            if (dc != null)
            {
                entity = new Entities.AppProfiles.MenuItemParameter();
                entity.InternalUID=dc.InternalUID;
                if (dc.Id > 0)
                {
                    entity.MarkOld();
                }
                entity.Key = dc.Key;
                entity.Value = dc.Value;
                entity.UseCurrentContextUrl = dc.UseCurrentContextUrl;
                entity.Id=dc.Id;
                entity.VersionNumber=dc.VersionNumber;
            }
            return entity;
        }
        
        
        /// <summary>
        /// Contract-list counterpart of the method above. It lets callers convert a whole
        /// collection of menu item parameters in one call.
        /// </summary>
        public static EntityList<Entities.AppProfiles.MenuItemParameter> Transform(CustomListDataContract<DTOs.AppProfiles.MenuItemParameterUpdateDataContract> dcs)
        {
            return TransformDataContractListToEntityList<Entities.AppProfiles.MenuItemParameter, DTOs.AppProfiles.MenuItemParameterUpdateDataContract>(dcs, Transform);
        }

        #endregion // Transform AppProfiles.MenuItemParameter

        #region Transform

        /// <summary>
        /// Converts a PointActivityDetail entity into its create contract. Unlike the update
        /// groups, this group carries Id but no VersionNumber.
        /// </summary>
        public static DTOs.AppProfiles.PointActivityDetailCreateDataContract TransformToCreateAttributeGroup(Entities.AppProfiles.PointActivityDetail ent)
        {
            DTOs.AppProfiles.PointActivityDetailCreateDataContract dc = null;

            if (ent != null)
            {
                dc = new DTOs.AppProfiles.PointActivityDetailCreateDataContract();
                dc.InternalUID=ent.InternalUID;
                SOAAdapter.SetAuditFieldsInDataContract(ent, dc);
                dc.CompanyCode = ent.CompanyCode;
                dc.UserCode = ent.UserCode;
                dc.CreditQueueId = ent.CreditQueueId;
                dc.UsedPoints = ent.UsedPoints;
                // Each optional member (CreditsJobMapped, Period, ServiceCode, ActionName,
                // ExpirationDate) is assigned only when it is non-null. Otherwise the contract
                // keeps whatever value it was constructed with.
                if (ent.CreditsJobMapped != null)
                {
                dc.CreditsJobMapped = ent.CreditsJobMapped;
                }
                if (ent.Period != null)
                {
                dc.Period = ent.Period;
                }
                // Type goes through the matching Transform overload, not a direct assignment,
                // because the entity and the contract use different types for it.
                dc.Type = Transform(ent.Type);
                if (ent.ServiceCode != null)
                {
                dc.ServiceCode = ent.ServiceCode;
                }
                dc.TransactionName = ent.TransactionName;
                dc.TransactionReference = ent.TransactionReference;
                if (ent.ActionName != null)
                {
                dc.ActionName = ent.ActionName;
                }
                // Date is copied without a null check, unlike ExpirationDate, so it is passed
                // through exactly as the entity holds it.
                dc.Date = ent.Date;
                if (ent.ExpirationDate != null)
                {
                dc.ExpirationDate = ent.ExpirationDate;
                }
                dc.NotCharged = ent.NotCharged;
                dc.Treated = ent.Treated;
                dc.Id=ent.Id;
            }
            return dc;
        }
        
        
        /// <summary>
        /// Entity-list overload for point activity details, which delegates each element to the
        /// single-item method above.
        /// </summary>
        public static CustomListDataContract<DTOs.AppProfiles.PointActivityDetailCreateDataContract> TransformToCreateAttributeGroup(Collections.CustomList<Entities.AppProfiles.PointActivityDetail> ents)
        {
            return TransformEntityListToDataContractList<DTOs.AppProfiles.PointActivityDetailCreateDataContract, Entities.AppProfiles.PointActivityDetail>(ents, TransformToCreateAttributeGroup);
        }

        /// <summary>
        /// Builds a PointActivityDetail entity from a create contract. It mirrors the
        /// entity-to-contract method, including the same guards on optional members.
        /// </summary>
        public static Entities.AppProfiles.PointActivityDetail Transform(DTOs.AppProfiles.PointActivityDetailCreateDataContract dc)
        {
            Entities.AppProfiles.PointActivityDetail entity = null;

            if (dc != null)
            {
                entity = new Entities.AppProfiles.PointActivityDetail();
                entity.InternalUID=dc.InternalUID;
                // MarkOld depends on a positive Id, as elsewhere in this adapter. A create
                // contract with Id 0 leaves the entity without that call.
                if (dc.Id > 0)
                {
                    entity.MarkOld();
                }
                entity.CompanyCode = dc.CompanyCode;
                entity.UserCode = dc.UserCode;
                entity.CreditQueueId = dc.CreditQueueId;
                entity.UsedPoints = dc.UsedPoints;
                // Because of the null guards, a null optional member in the contract never
                // overwrites the default value of the new entity.
                if (dc.CreditsJobMapped != null)
                {
                entity.CreditsJobMapped = dc.CreditsJobMapped;
                }
                if (dc.Period != null)
                {
                entity.Period = dc.Period;
                }
                entity.Type = Transform(dc.Type);
                if (dc.ServiceCode != null)
                {
                entity.ServiceCode = dc.ServiceCode;
                }
                entity.TransactionName = dc.TransactionName;
                entity.TransactionReference = dc.TransactionReference;
                if (dc.ActionName != null)
                {
                entity.ActionName = dc.ActionName;
                }
                entity.Date = dc.Date;
                if (dc.ExpirationDate != null)
                {
                entity.ExpirationDate = dc.ExpirationDate;
                }
                entity.NotCharged = dc.NotCharged;
                entity.Treated = dc.Treated;
                entity.Id=dc.Id;
            }
            return entity;
        }
        
        
        /// <summary>
        /// Contract-list overload for point activity details. Each element goes through the
        /// single-item Transform.
        /// </summary>
        public static EntityList<Entities.AppProfiles.PointActivityDetail> Transform(CustomListDataContract<DTOs.AppProfiles.PointActivityDetailCreateDataContract> dcs)
        {
            return TransformDataContractListToEntityList<Entities.AppProfiles.PointActivityDetail, DTOs.AppProfiles.PointActivityDetailCreateDataContract>(dcs, Transform);
        }

        #endregion // Transform AppProfiles.PointActivityDetail

        #region Transform

        /// <summary>
        /// Converts a PageConfigurationElementParameter entity into its create contract, including
        /// the audit fields, Type, ActivationState and the optional parent reference.
        /// </summary>
        public static DTOs.AppProfiles.PageConfigurationElementParameterCreateDataContract TransformToCreateAttributeGroup(Entities.AppProfiles.PageConfigurationElementParameter ent)
        {
            DTOs.AppProfiles.PageConfigurationElementParameterCreateDataContract dc = null;

            if (ent != null)
            {
                dc = new DTOs.AppProfiles.PageConfigurationElementParameterCreateDataContract();
                dc.InternalUID=ent.InternalUID;
                SOAAdapter.SetAuditFieldsInDataContract(ent, dc);
                dc.DynamicItemParameterId = ent.DynamicItemParameterId;
                dc.Type = Transform(ent.Type);
                dc.Value = ent.Value;
                dc.Id=ent.Id;
                // ActivationState is converted by CommonServiceAdapter, not by this adapter, so
                // its mapping is shared with other services.
                dc.ActivationState = CommonServiceAdapter.Transform(ent.ActivationState);
                // PageConfigurationElementParametersId is copied only when it is non-null, so a
                // missing reference leaves the contract's value as constructed.
                if (ent.PageConfigurationElementParametersId != null)
                {
                dc.PageConfigurationElementParametersId = ent.PageConfigurationElementParametersId;
                }
            }
            return dc;
        }
        
        
        /// <summary>
        /// Entity-list overload that applies the single-item TransformToCreateAttributeGroup to
        /// every element through the base helper.
        /// </summary>
        public static CustomListDataContract<DTOs.AppProfiles.PageConfigurationElementParameterCreateDataContract> TransformToCreateAttributeGroup(Collections.CustomList<Entities.AppProfiles.PageConfigurationElementParameter> ents)
        {
            return TransformEntityListToDataContractList<DTOs.AppProfiles.PageConfigurationElementParameterCreateDataContract, Entities.AppProfiles.PageConfigurationElementParameter>(ents, TransformToCreateAttributeGroup);
        }

        /// <summary>
        /// Rebuilds a PageConfigurationElementParameter entity from the create contract, using the
        /// same CommonServiceAdapter conversion for ActivationState.
        /// </summary>
        public static Entities.AppProfiles.PageConfigurationElementParameter Transform(DTOs.AppProfiles.PageConfigurationElementParameterCreateDataContract dc)
        {
            Entities.AppProfiles.PageConfigurationElementParameter entity = null;

            if (dc != null)
            {
                entity = new Entities.AppProfiles.PageConfigurationElementParameter();
                entity.InternalUID=dc.InternalUID;
                // The Id check comes before the Id is copied, so MarkOld depends only on the
                // contract's Id. For example, an Id of 7 triggers it and an Id of 0 does not.
                if (dc.Id > 0)
                {
                    entity.MarkOld();
                }
                entity.DynamicItemParameterId = dc.DynamicItemParameterId;
                entity.Type = Transform(dc.Type);
                entity.Value = dc.Value;
                entity.Id=dc.Id;
                entity.ActivationState = CommonServiceAdapter.Transform(dc.ActivationState);
                if (dc.PageConfigurationElementParametersId != null)
                {
                entity.PageConfigurationElementParametersId = dc.PageConfigurationElementParametersId;
                }
            }
            return entity;
        }

        #endregion // Transform AppProfiles.PageConfigurationElementParameter
    }
    #endregion // AppProfilesServiceAdapter (ServiceAdapter)
}
