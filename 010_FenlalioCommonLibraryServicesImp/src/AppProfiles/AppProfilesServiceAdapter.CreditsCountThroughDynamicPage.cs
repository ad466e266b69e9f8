using static Fenlalio.CommonLibrary.SOA.SOAAdapter;
#region Dependencies

using System;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Entities.AppProfiles;
using Fenlalio.CommonLibrary.Services.Contracts.AppProfiles;
using Fenlalio.CommonLibrary.Services.Implementation.Common;


#endregion

namespace Fenlalio.CommonLibrary.Services.Implementation.AppProfiles
{
    /// <summary>
    /// This class is responsible for implementation of all related operations (converting data from and to service format)
    /// </summary>
    public partial class AppProfilesServiceAdapter : ServiceAdapterBase
    {
        #region Transformation methods

        #region Automatically generated methods. DO NOT MODIFY THIS SECTION



        #region Transformations for CreditsCount entity

        /// <summary>
        /// Transforms an data contract to an entity 
        /// </summary>
        /// <param name="dc">Data contract to be transformed to entity</param>
        public static EntityList<CreditsCount> Transform(CustomListDataContract<CreditsCountDataContract> dcs)
        {
            // The per-item conversion is chosen by overload resolution on the element type, so the
            // item overload for this entity must exist with a matching signature.
            var ents = ServiceAdapterBase.TransformDataContractListToEntityList<CreditsCount, CreditsCountDataContract>(dcs, Transform);
            return ents;
        }
        #endregion

        #region Transformations for DynamicItem entity

        /// <summary>
        /// Transforms an entity to a data contract entity
        /// </summary>
        /// <param name="ent">Entity to be transformed to data contract entity</param>
        public static DynamicItemDataContract Transform(DynamicItem ent)
        {
            // A null entity yields a null contract, so callers must be ready to receive null.
            DynamicItemDataContract result = null;
            if (ent != null)
            {
                result = new DynamicItemDataContract();
                result.InternalUID = ent.InternalUID;
                // Audit details are copied through the shared helper rather than field by field,
                // so every contract gets them the same way.
                SetAuditFieldsInDataContract(ent, result);
                result.Name = ent.Name;
                // Null values are skipped so the contract keeps whatever default its constructor
                // gives this member instead of being overwritten with null.
                if (ent.Description != null) result.Description = ent.Description;
                result.DefaultAreaType = ent.DefaultAreaType;
                if (ent.DefaultAreaSideType != null) result.DefaultAreaSideType = ent.DefaultAreaSideType;
                result.ScreenCode = ent.ScreenCode;
                result.Order = ent.Order;
                result.Id = ent.Id;
                result.ActivationState = CommonServiceAdapter.Transform(ent.ActivationState);
            }

            return result;
        }
    
        /// <summary>
        /// Transforms an entities list to a data contract entitities list
        /// </summary>
        /// <param name="ents">Entities list to be transformed to data contract entity list</param>
        public static CustomListDataContract<DynamicItemDataContract> Transform(CustomList<DynamicItem> ents)
        {
            // Each item is converted with the single-item overload above; the list helper decides
            // how an empty or null list is handled.
            var dcs = ServiceAdapterBase.TransformEntityListToDataContractList<DynamicItemDataContract, DynamicItem>(ents, Transform);
            return dcs;
        }
        
        /// <summary>
        /// Transforms an data contract to an entity 
        /// </summary>
        /// <param name="dc">Data contract to be transformed to entity</param>
        public static DynamicItem Transform(DynamicItemDataContract dc)
        {
            // A null contract yields a null entity, so callers must be ready to receive null.
            DynamicItem result = null;
            if (dc != null)
            {
                result = new DynamicItem();
                result.InternalUID = dc.InternalUID;
                // An Id above zero is treated as an existing stored record, so the entity is
                // marked as saved rather than new; an Id of zero or below leaves it as a new
                // record to be inserted.
                if (dc.Id > 0) result.MarkOld();
                result.Name = dc.Name;
                // Null values are skipped so the entity keeps its own default for this member
                // instead of receiving null.
                if (dc.Description != null) result.Description = dc.Description;
                result.DefaultAreaType = dc.DefaultAreaType;
                if (dc.DefaultAreaSideType != null) result.DefaultAreaSideType = dc.DefaultAreaSideType;
                result.ScreenCode = dc.ScreenCode;
                result.Order = dc.Order;
                result.Id = dc.Id;
                result.ActivationState = CommonServiceAdapter.Transform(dc.ActivationState);
                // The version number travels back from the caller so the entity carries the
                // version it was read at; the outbound transform never sets it directly, so any
                // version data only reaches the contract through the audit-field helper.
                result.VersionNumber = dc.VersionNumber;
            }
            return result;
        }
            
        /// <summary>
        /// Transforms an data contracts list to an entity 
        /// </summary>
        /// <param name="dc">Data contract collection to be transformed to entity</param>
        public static EntityList<DynamicItem> Transform(CustomListDataContract<DynamicItemDataContract> dcs)
        {
            // Each item is converted with the single-item inbound overload above, so the
            // saved-record rule applies to every element.
            var ents = ServiceAdapterBase.TransformDataContractListToEntityList<DynamicItem, DynamicItemDataContract>(dcs, Transform);
            return ents;
        }
        #endregion

        #region Transformations for MenuConfigurationOwner entity

        /// <summary>
        /// Transforms an entity to a data contract entity
        /// </summary>
        /// <param name="ent">Entity to be transformed to data contract entity</param>
        public static MenuConfigurationOwnerDataContract Transform(MenuConfigurationOwner ent)
        {
            MenuConfigurationOwnerDataContract result = null;
            if (ent != null)
            {
                result = new MenuConfigurationOwnerDataContract();
                result.InternalUID = ent.InternalUID;
                SetAuditFieldsInDataContract(ent, result);
                result.Code = ent.Code;
                // The owner type goes through another overload of this adapter, so changing how
                // that type maps changes it in both directions.
                result.Type = Transform(ent.Type);
                if (ent.ConfigurationId != null) result.ConfigurationId = ent.ConfigurationId;
                result.Id = ent.Id;
            }

            return result;
        }
    
        /// <summary>
        /// Transforms an entities list to a data contract entitities list
        /// </summary>
        /// <param name="ents">Entities list to be transformed to data contract entity list</param>
        public static CustomListDataContract<MenuConfigurationOwnerDataContract> Transform(CustomList<MenuConfigurationOwner> ents)
        {
            var dcs = ServiceAdapterBase.TransformEntityListToDataContractList<MenuConfigurationOwnerDataContract, MenuConfigurationOwner>(ents, Transform);
            return dcs;
        }
        
        /// <summary>
        /// Transforms an data contract to an entity 
        /// </summary>
        /// <param name="dc">Data contract to be transformed to entity</param>
        public static MenuConfigurationOwner Transform(MenuConfigurationOwnerDataContract dc)
        {
            MenuConfigurationOwner result = null;
            if (dc != null)
            {
                result = new MenuConfigurationOwner();
                result.InternalUID = dc.InternalUID;
                // An Id above zero marks the owner as already saved, so persistence treats it as
                // an update; zero or negative Ids stay new.
                if (dc.Id > 0) result.MarkOld();
                result.Code = dc.Code;
                result.Type = Transform(dc.Type);
                if (dc.ConfigurationId != null) result.ConfigurationId = dc.ConfigurationId;
                result.Id = dc.Id;
                // Carries the caller's version number onto the entity, as for the other inbound
                // transforms.
                result.VersionNumber = dc.VersionNumber;
            }
            return result;
        }
            
        /// <summary>
        /// Transforms an data contracts list to an entity 
        /// </summary>
        /// <param name="dc">Data contract collection to be transformed to entity</param>
        public static EntityList<MenuConfigurationOwner> Transform(CustomListDataContract<MenuConfigurationOwnerDataContract> dcs)
        {
            var ents = ServiceAdapterBase.TransformDataContractListToEntityList<MenuConfigurationOwner, MenuConfigurationOwnerDataContract>(dcs, Transform);
            return ents;
        }
        #endregion

        #region Transformations for CreditQueueResourceConfiguration entity

        /// <summary>
        /// Transforms an entity to a data contract entity
        /// </summary>
        /// <param name="ent">Entity to be transformed to data contract entity</param>
        public static CreditQueueResourceConfigurationDataContract Transform(CreditQueueResourceConfiguration ent)
        {
            CreditQueueResourceConfigurationDataContract result = null;
            if (ent != null)
            {
                result = new CreditQueueResourceConfigurationDataContract();
                result.InternalUID = ent.InternalUID;
                SetAuditFieldsInDataContract(ent, result);
                result.CreditQueueId = ent.CreditQueueId;
                // Each optional value here is copied only when present; a null leaves the
                // contract's default in place.
                if (ent.MonthPeriod != null) result.MonthPeriod = ent.MonthPeriod;
                if (ent.CreditsToAdd != null) result.CreditsToAdd = ent.CreditsToAdd;
                result.PreLoad = ent.PreLoad;
                if (ent.ExpirationPeriod != null) result.ExpirationPeriod = ent.ExpirationPeriod;
                result.ResourceName = ent.ResourceName;
                if (ent.FallBackCreditQueueName != null) result.FallBackCreditQueueName = ent.FallBackCreditQueueName;
                result.UnLimited = ent.UnLimited;
                result.CanGoNegative = ent.CanGoNegative;
                result.IsVisible = ent.IsVisible;
                result.Id = ent.Id;
            }

            return result;
        }
    
        /// <summary>
        /// Transforms an entities list to a data contract entitities list
        /// </summary>
        /// <param name="ents">Entities list to be transformed to data contract entity list</param>
        public static CustomListDataContract<CreditQueueResourceConfigurationDataContract> Transform(CustomList<CreditQueueResourceConfiguration> ents)
        {
            var dcs = ServiceAdapterBase.TransformEntityListToDataContractList<CreditQueueResourceConfigurationDataContract, CreditQueueResourceConfiguration>(ents, Transform);
            return dcs;
        }
        
        /// <summary>
        /// Transforms an data contract to an entity 
        /// </summary>
        /// <param name="dc">Data contract to be transformed to entity</param>
        public static CreditQueueResourceConfiguration Transform(CreditQueueResourceConfigurationDataContract dc)
        {
            CreditQueueResourceConfiguration result = null;
            if (dc != null)
            {
                result = new CreditQueueResourceConfiguration();
                result.InternalUID = dc.InternalUID;
                // Same rule as the other inbound transforms: only a positive Id marks the
                // configuration as an existing saved record.
                if (dc.Id > 0) result.MarkOld();
                result.CreditQueueId = dc.CreditQueueId;
                // Each optional value here is copied only when present; a null leaves the entity's
                // default in place.
                if (dc.MonthPeriod != null) result.MonthPeriod = dc.MonthPeriod;
                if (dc.CreditsToAdd != null) result.CreditsToAdd = dc.CreditsToAdd;
                result.PreLoad = dc.PreLoad;
                if (dc.ExpirationPeriod != null) result.ExpirationPeriod = dc.ExpirationPeriod;
                result.ResourceName = dc.ResourceName;
                if (dc.FallBackCreditQueueName != null) result.FallBackCreditQueueName = dc.FallBackCreditQueueName;
                result.UnLimited = dc.UnLimited;
                result.CanGoNegative = dc.CanGoNegative;
                result.IsVisible = dc.IsVisible;
                result.Id = dc.Id;
                // Carries the caller's version number onto the entity, as for the other inbound
                // transforms.
                result.VersionNumber = dc.VersionNumber;
            }
            return result;
        }
            
        /// <summary>
        /// Transforms an data contracts list to an entity 
        /// </summary>
        /// <param name="dc">Data contract collection to be transformed to entity</param>
        public static EntityList<CreditQueueResourceConfiguration> Transform(CustomListDataContract<CreditQueueResourceConfigurationDataContract> dcs)
        {
            var ents = ServiceAdapterBase.TransformDataContractListToEntityList<CreditQueueResourceConfiguration, CreditQueueResourceConfigurationDataContract>(dcs, Transform);
            return ents;
        }
        #endregion

        #region Transformations for DynamicPage entity

        /// <summary>
        /// Transforms an entity to a data contract entity
        /// </summary>
        /// <param name="ent">Entity to be transformed to data contract entity</param>
        public static DynamicPageDataContract Transform(DynamicPage ent)
        {
            DynamicPageDataContract result = null;
            if (ent != null)
            {
                result = new DynamicPageDataContract();
                result.InternalUID = ent.InternalUID;
                SetAuditFieldsInDataContract(ent, result);
                result.Name = ent.Name;
                if (ent.Description != null) result.Description = ent.Description;
                // The page name is converted through another overload of this adapter rather than
                // copied as is.
                result.PageName = Transform(ent.PageName);
                result.ScreenCode = ent.ScreenCode;
                // Areas are converted only when present; a null list leaves the contract's own
                // value unchanged instead of passing null to the list conversion.
                if (ent.Areas != null) result.Areas = Transform(ent.Areas);
                result.Id = ent.Id;
                result.ActivationState = CommonServiceAdapter.Transform(ent.ActivationState);
            }
            return result;
        }
    
        /// <summary>
        /// Transforms an entities list to a data contract entitities list
        /// </summary>
        /// <param name="ents">Entities list to be transformed to data contract entity list</param>
        public static CustomListDataContract<DynamicPageDataContract> Transform(CustomList<DynamicPage> ents)
        {
            var dcs = ServiceAdapterBase.TransformEntityListToDataContractList<DynamicPageDataContract, DynamicPage>(ents, Transform);
            return dcs;
        }
        #endregion



        #endregion

        #endregion
    }
}
