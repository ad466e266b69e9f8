namespace Fenlalio.CommonLibrary.Services.Implementation.AppProfiles
{
    #region Using Directives
    using System;
    using System.ComponentModel;
    using System.Xml.Serialization;
    
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Services.Contracts;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Common;
    
    using Fenlalio.CommonLibrary.Entities;
    using Fenlalio.CommonLibrary.EntitiesBase;
    
    using Fenlalio.CommonLibrary.Entities.AppProfiles;
    using Fenlalio.CommonLibrary.Services.Contracts.AppProfiles;
    #endregion
    
    // <summary>
    // Transformation methods for the AppProfiles services
    // </summary>
    public partial class AppProfilesServiceAdapter : ServiceAdapterBase
    {
        #region Public methods (Entities) [AppProfilesProxy]
        #region PageConfigurationElementParameterCreateDataContractList
        // <summary>
        // Transforms the <see cref="PageConfigurationElementParameterCreateDataContract" /> data contracts
        // into a <see cref="PageConfigurationElementParameter" /> entities list
        // </summary>
        // <param name="dcs">PageConfigurationElementParameter create data contracts</param>
        // <returns>Entities result</returns>
        // <exception cref="ServiceAdapterTransformationException">When the data contract is null</exception>
        public static EntityList<PageConfigurationElementParameter> Transform(CustomListDataContract<PageConfigurationElementParameterCreateDataContract> dcs)
        {
            // Each contract in the list is converted by the single-item Transform, so the
            // new-or-old marking rule applies to every element.
            return TransformDataContractListToEntityList<PageConfigurationElementParameter, PageConfigurationElementParameterCreateDataContract>(dcs, dc => Transform(dc));
        }
        #endregion
        #region MenuConfigurationOwnerCreateDataContract
        // <summary>
        // Transforms the <see cref="MenuConfigurationOwner"/> entity into a
        // <see cref="MenuConfigurationOwnerCreateDataContract"/> data contract
        // </summary>
        // <param name="ent">The entity to transform</param>
        // <returns>Data contract result</returns>
        public static MenuConfigurationOwnerCreateDataContract TransformToCreateAttributeGroup(MenuConfigurationOwner ent)
        {
            // Returns null for a null entity rather than throwing, so list transforms can pass
            // each item through unchanged.
            MenuConfigurationOwnerCreateDataContract result = null;
            if (ent != null)
            {
                result = new MenuConfigurationOwnerCreateDataContract();
                result.InternalUID = ent.InternalUID;
                // Audit fields are copied from the entity so the data contract carries the same
                // audit values the entity holds.
                SOAAdapter.SetAuditFieldsInDataContract(ent, result);
            
                result.Code = ent.Code;
                result.Type = Transform(ent.Type);
                if (ent.ConfigurationId.HasValue)
                {
                    result.ConfigurationId = ent.ConfigurationId;
                }
                result.Id = ent.Id;
            }
            return result;
        }
        
        // <summary>
        // Transforms the <see cref="MenuConfigurationOwner"/> entities into a
        // <see cref="MenuConfigurationOwnerCreateDataContract"/> data contracts list
        // </summary>
        // <param name="ents">The entities to transform</param>
        // <returns>Data contract result</returns>
        public static CustomListDataContract<MenuConfigurationOwnerCreateDataContract> TransformToCreateAttributeGroup(CustomList<MenuConfigurationOwner> ents)
        {
            // Null entities in the list become null contracts, because the single-item transform
            // returns null for them.
            return TransformEntityListToDataContractList<MenuConfigurationOwnerCreateDataContract, MenuConfigurationOwner>(ents, ent => TransformToCreateAttributeGroup(ent));
        }
        #endregion
        #region MenuConfigurationOwnerCreateDataContractList
        // <summary>
        // Transforms the <see cref="MenuConfigurationOwnerCreateDataContract" /> data contract
        // into a <see cref="MenuConfigurationOwner" /> entity
        // </summary>
        // <param name="dc">MenuConfigurationOwner create data contract</param>
        // <returns>Entity result</returns>
        // <exception cref="ServiceAdapterTransformationException">When the data contract is null</exception>
        public static MenuConfigurationOwner Transform(MenuConfigurationOwnerCreateDataContract dc)
        {
            // A null data contract gives a null entity; no exception is raised here even though
            // the documented contract names one.
            MenuConfigurationOwner result = null;
            if (dc != null)
            {
                result = new MenuConfigurationOwner();
                result.InternalUID = dc.InternalUID;
                // The Id check runs before the other fields are copied, so the entity's new-or-old
                // state rests only on the incoming Id and not on any other value in the contract.
                if (dc.Id > 0)
                {
                    // A positive Id means the owner already exists in storage; marking it old
                    // makes a later save update that row instead of inserting a new one. An Id of
                    // zero or less leaves the entity new, so it is created.
                    result.MarkOld();
                }
                
                result.Code = dc.Code;
                result.Type = Transform(dc.Type);
                // ConfigurationId is nullable; it is copied only when it has a value, so a missing
                // value leaves the entity's own default in place instead of overwriting it with
                // null.
                if (dc.ConfigurationId.HasValue)
                {
                    result.ConfigurationId = dc.ConfigurationId;
                }
                // The Id is copied after MarkOld has been decided, so the state and the identifier
                // always agree with the contract's Id.
                result.Id = dc.Id;
            }
            return result;
        }
        
        // <summary>
        // Transforms the <see cref="MenuConfigurationOwnerCreateDataContract" /> data contracts
        // into a <see cref="MenuConfigurationOwner" /> entities list
        // </summary>
        // <param name="dcs">MenuConfigurationOwner create data contracts</param>
        // <returns>Entities result</returns>
        // <exception cref="ServiceAdapterTransformationException">When the data contract is null</exception>
        public static EntityList<MenuConfigurationOwner> Transform(CustomListDataContract<MenuConfigurationOwnerCreateDataContract> dcs)
        {
            return TransformDataContractListToEntityList<MenuConfigurationOwner, MenuConfigurationOwnerCreateDataContract>(dcs, dc => Transform(dc));
        }
        #endregion
        #region DynamicPageCreateDataContract
        // <summary>
        // Transforms the <see cref="DynamicPage"/> entity into a
        // <see cref="DynamicPageCreateDataContract"/> data contract
        // </summary>
        // <param name="ent">The entity to transform</param>
        // <returns>Data contract result</returns>
        public static DynamicPageCreateDataContract TransformToCreateAttributeGroup(DynamicPage ent)
        {
            DynamicPageCreateDataContract result = null;
            if (ent != null)
            {
                result = new DynamicPageCreateDataContract();
                result.InternalUID = ent.InternalUID;
                SOAAdapter.SetAuditFieldsInDataContract(ent, result);
            
                result.Name = ent.Name;
                // Description is copied only when set, so the contract keeps its default rather
                // than receiving an explicit null.
                if (ent.Description != null)
                {
                    result.Description = ent.Description;
                }
                result.PageName = Transform(ent.PageName);
                result.ScreenCode = ent.ScreenCode;
                // Areas are transformed only when present, so a page without areas produces a
                // contract with no area list.
                if (ent.Areas != null)
                {
                    result.Areas = Transform(ent.Areas);
                }
                result.Id = ent.Id;
                result.ActivationState = Common.CommonServiceAdapter.Transform(ent.ActivationState);
            }
            return result;
        }
        
        // <summary>
        // Transforms the <see cref="DynamicPage"/> entities into a
        // <see cref="DynamicPageCreateDataContract"/> data contracts list
        // </summary>
        // <param name="ents">The entities to transform</param>
        // <returns>Data contract result</returns>
        public static CustomListDataContract<DynamicPageCreateDataContract> TransformToCreateAttributeGroup(CustomList<DynamicPage> ents)
        {
            return TransformEntityListToDataContractList<DynamicPageCreateDataContract, DynamicPage>(ents, ent => TransformToCreateAttributeGroup(ent));
        }
        #endregion
        #region DynamicPageCreateDataContractList
        // <summary>
        // Transforms the <see cref="DynamicPageCreateDataContract" /> data contract
        // into a <see cref="DynamicPage" /> entity
        // </summary>
        // <param name="dc">DynamicPage create data contract</param>
        // <returns>Entity result</returns>
        // <exception cref="ServiceAdapterTransformationException">When the data contract is null</exception>
        public static DynamicPage Transform(DynamicPageCreateDataContract dc)
        {
            DynamicPage result = null;
            if (dc != null)
            {
                result = new DynamicPage();
                result.InternalUID = dc.InternalUID;
                if (dc.Id > 0)
                {
                    // Same rule as for menu owners: a positive Id marks the page as existing so it
                    // is updated on save; zero or less means it is created.
                    result.MarkOld();
                }
                
                result.Name = dc.Name;
                // Description is copied only when present, so a null in the contract never clears
                // a value the entity already has.
                if (dc.Description != null)
                {
                    result.Description = dc.Description;
                }
                // PageName goes through its own Transform overload rather than a direct
                // assignment, because the contract and entity use different types for it.
                result.PageName = Transform(dc.PageName);
                result.ScreenCode = dc.ScreenCode;
                // Areas are converted only when the contract supplies them; a null list leaves the
                // entity's Areas untouched.
                if (dc.Areas != null)
                {
                    result.Areas = Transform(dc.Areas);
                }
                result.Id = dc.Id;
                // Activation state is converted by the shared common adapter, so this mapping has
                // to stay consistent with the other services that use it.
                result.ActivationState = Common.CommonServiceAdapter.Transform(dc.ActivationState);
            }
            return result;
        }
        
        // <summary>
        // Transforms the <see cref="DynamicPageCreateDataContract" /> data contracts
        // into a <see cref="DynamicPage" /> entities list
        // </summary>
        // <param name="dcs">DynamicPage create data contracts</param>
        // <returns>Entities result</returns>
        // <exception cref="ServiceAdapterTransformationException">When the data contract is null</exception>
        public static EntityList<DynamicPage> Transform(CustomListDataContract<DynamicPageCreateDataContract> dcs)
        {
            return TransformDataContractListToEntityList<DynamicPage, DynamicPageCreateDataContract>(dcs, dc => Transform(dc));
        }
        #endregion
        #region PlatformResourceMetaActionCreateDataContract
        // <summary>
        // Transforms the <see cref="PlatformResourceMetaAction"/> entity into a
        // <see cref="PlatformResourceMetaActionCreateDataContract"/> data contract
        // </summary>
        // <param name="ent">The entity to transform</param>
        // <returns>Data contract result</returns>
        public static PlatformResourceMetaActionCreateDataContract TransformToCreateAttributeGroup(PlatformResourceMetaAction ent)
        {
            PlatformResourceMetaActionCreateDataContract result = null;
            if (ent != null)
            {
                result = new PlatformResourceMetaActionCreateDataContract();
                result.InternalUID = ent.InternalUID;
                SOAAdapter.SetAuditFieldsInDataContract(ent, result);
            
                // Only the resource name and Id are carried over, along with the UID and audit
                // data.
                result.ResourceName = ent.ResourceName;
                result.Id = ent.Id;
            }
            return result;
        }
        
        // <summary>
        // Transforms the <see cref="PlatformResourceMetaAction"/> entities into a
        // <see cref="PlatformResourceMetaActionCreateDataContract"/> data contracts list
        // </summary>
        // <param name="ents">The entities to transform</param>
        // <returns>Data contract result</returns>
        public static CustomListDataContract<PlatformResourceMetaActionCreateDataContract> TransformToCreateAttributeGroup(CustomList<PlatformResourceMetaAction> ents)
        {
            return TransformEntityListToDataContractList<PlatformResourceMetaActionCreateDataContract, PlatformResourceMetaAction>(ents, ent => TransformToCreateAttributeGroup(ent));
        }
        #endregion
        #region PlatformResourceMetaActionCreateDataContractList
        // <summary>
        // Transforms the <see cref="PlatformResourceMetaActionCreateDataContract" /> data contract
        // into a <see cref="PlatformResourceMetaAction" /> entity
        // </summary>
        // <param name="dc">PlatformResourceMetaAction create data contract</param>
        // <returns>Entity result</returns>
        // <exception cref="ServiceAdapterTransformationException">When the data contract is null</exception>
        public static PlatformResourceMetaAction Transform(PlatformResourceMetaActionCreateDataContract dc)
        {
            PlatformResourceMetaAction result = null;
            if (dc != null)
            {
                result = new PlatformResourceMetaAction();
                result.InternalUID = dc.InternalUID;
                if (dc.Id > 0)
                {
                    // A positive Id marks the action as existing, so saving updates it; otherwise
                    // it is treated as a new action.
                    result.MarkOld();
                }
                
                result.ResourceName = dc.ResourceName;
                result.Id = dc.Id;
            }
            return result;
        }
        
        // <summary>
        // Transforms the <see cref="PlatformResourceMetaActionCreateDataContract" /> data contracts
        // into a <see cref="PlatformResourceMetaAction" /> entities list
        // </summary>
        // <param name="dcs">PlatformResourceMetaAction create data contracts</param>
        // <returns>Entities result</returns>
        // <exception cref="ServiceAdapterTransformationException">When the data contract is null</exception>
        public static EntityList<PlatformResourceMetaAction> Transform(CustomListDataContract<PlatformResourceMetaActionCreateDataContract> dcs)
        {
            return TransformDataContractListToEntityList<PlatformResourceMetaAction, PlatformResourceMetaActionCreateDataContract>(dcs, dc => Transform(dc));
        }
        #endregion
        #region CreditQueueResourceConfigurationUpdateDataContract
        // <summary>
        // Transforms the <see cref="CreditQueueResourceConfiguration"/> entity into a
        // <see cref="CreditQueueResourceConfigurationUpdateDataContract"/> data contract
        // </summary>
        // <param name="ent">The entity to transform</param>
        // <returns>Data contract result</returns>
        public static CreditQueueResourceConfigurationUpdateDataContract TransformToUpdateAttributeGroup(CreditQueueResourceConfiguration ent)
        {
            CreditQueueResourceConfigurationUpdateDataContract result = null;
            if (ent != null)
            {
                result = new CreditQueueResourceConfigurationUpdateDataContract();
                result.InternalUID = ent.InternalUID;
                SOAAdapter.SetAuditFieldsInDataContract(ent, result);
            
                result.CreditQueueId = ent.CreditQueueId;
                // The optional fields are copied only when set, in the same way as the reverse
                // Transform, so both directions treat nulls alike.
                if (ent.MonthPeriod != null)
                {
                    result.MonthPeriod = ent.MonthPeriod;
                }
                if (ent.CreditsToAdd != null)
                {
                    result.CreditsToAdd = ent.CreditsToAdd;
                }
                result.PreLoad = ent.PreLoad;
                if (ent.ExpirationPeriod.HasValue)
                {
                    result.ExpirationPeriod = ent.ExpirationPeriod;
                }
                result.ResourceName = ent.ResourceName;
                if (ent.FallBackCreditQueueName != null)
                {
                    result.FallBackCreditQueueName = ent.FallBackCreditQueueName;
                }
                result.UnLimited = ent.UnLimited;
                result.CanGoNegative = ent.CanGoNegative;
                result.IsVisible = ent.IsVisible;
                result.Id = ent.Id;
                // The entity's VersionNumber goes back to the caller, who must return it unchanged
                // in the update contract for the save to match the stored version.
                result.VersionNumber = ent.VersionNumber;
            }
            return result;
        }
        
        // <summary>
        // Transforms the <see cref="CreditQueueResourceConfiguration"/> entities into a
        // <see cref="CreditQueueResourceConfigurationUpdateDataContract"/> data contracts list
        // </summary>
        // <param name="ents">The entities to transform</param>
        // <returns>Data contract result</returns>
        public static CustomListDataContract<CreditQueueResourceConfigurationUpdateDataContract> TransformToUpdateAttributeGroup(CustomList<CreditQueueResourceConfiguration> ents)
        {
            return TransformEntityListToDataContractList<CreditQueueResourceConfigurationUpdateDataContract, CreditQueueResourceConfiguration>(ents, ent => TransformToUpdateAttributeGroup(ent));
        }
        #endregion
        #region CreditQueueResourceConfigurationUpdateDataContractList
        // <summary>
        // Transforms the <see cref="CreditQueueResourceConfigurationUpdateDataContract" /> data contract
        // into a <see cref="CreditQueueResourceConfiguration" /> entity
        // </summary>
        // <param name="dc">CreditQueueResourceConfiguration update data contract</param>
        // <returns>Entity result</returns>
        // <exception cref="ServiceAdapterTransformationException">When the data contract is null</exception>
        public static CreditQueueResourceConfiguration Transform(CreditQueueResourceConfigurationUpdateDataContract dc)
        {
            CreditQueueResourceConfiguration result = null;
            if (dc != null)
            {
                result = new CreditQueueResourceConfiguration();
                result.InternalUID = dc.InternalUID;
                if (dc.Id > 0)
                {
                    // A positive Id marks the configuration as existing. This is an update
                    // contract, so a zero Id still gives a new entity, which a save would create.
                    result.MarkOld();
                }
                
                result.CreditQueueId = dc.CreditQueueId;
                // MonthPeriod and CreditsToAdd are nullable; they are copied only when set, so an
                // absent value never replaces the entity's own value with null.
                if (dc.MonthPeriod != null)
                {
                    result.MonthPeriod = dc.MonthPeriod;
                }
                if (dc.CreditsToAdd != null)
                {
                    result.CreditsToAdd = dc.CreditsToAdd;
                }
                result.PreLoad = dc.PreLoad;
                // ExpirationPeriod is copied only when it has a value; otherwise the entity keeps
                // its default.
                if (dc.ExpirationPeriod.HasValue)
                {
                    result.ExpirationPeriod = dc.ExpirationPeriod;
                }
                result.ResourceName = dc.ResourceName;
                // FallBackCreditQueueName is optional and copied only when given, so a queue with
                // no fallback keeps the entity default.
                if (dc.FallBackCreditQueueName != null)
                {
                    result.FallBackCreditQueueName = dc.FallBackCreditQueueName;
                }
                // UnLimited, CanGoNegative and IsVisible are always copied, so their values in the
                // contract always replace the entity's values.
                result.UnLimited = dc.UnLimited;
                result.CanGoNegative = dc.CanGoNegative;
                result.IsVisible = dc.IsVisible;
                result.Id = dc.Id;
                // VersionNumber is carried over so a later save can compare it against the stored
                // row's version and detect concurrent changes.
                result.VersionNumber = dc.VersionNumber;
            }
            return result;
        }
        #endregion
        #endregion
    }
}
