#pragma warning disable
using System;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Services.Contracts.AppProfiles;
using Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.Generated;
using EntityEntitiesAppProfiles = Fenlalio.CommonLibrary.Entities.AppProfiles;
namespace Fenlalio.CommonLibrary.Services.Implementation.AppProfiles
{
    /// <summary>
    /// Class that is responsible for transforming all the entities of the business service into the corresponding 
    /// data contracts, so that the service is capable of functioning.
    /// </summary>
    public partial class AppProfilesServiceAdapter : ServiceAdapterBase
    {
        #region Page Configuration Element Parameter Transformations
        
        /// <summary>
        /// Method responsible for transforming a Page Configuration Element Parameter Entity to its corresponding Data Contract
        /// </summary>
        /// <param name="ent">Page Configuration Element Parameter Entity that will be transformed</param>
        /// <returns>Resulting Page Configuration Element Parameter Data Contract</returns>
        public static PageConfigurationElementParameterDataContract Transform(EntityEntitiesAppProfiles.PageConfigurationElementParameter ent)
        {
           // Both directions return null for null input, so a missing element stays null in the
           // output and is not replaced by an empty object.
           PageConfigurationElementParameterDataContract dc = null; 
           if (ent != null)
            {
                dc = new PageConfigurationElementParameterDataContract();
                dc.InternalUID = ent.InternalUID; 
                // Audit fields are copied through the shared SOA helper after InternalUID, so that
                // every data contract in this adapter gets them the same way.
                SOAAdapter.SetAuditFieldsInDataContract(ent, dc);            
                dc.DynamicItemParameterId = ent.DynamicItemParameterId;
                dc.Type = Transform(ent.Type);
                dc.Value = ent.Value;
                dc.Id = ent.Id;
                dc.ActivationState = Common.CommonServiceAdapter.Transform(ent.ActivationState);
                // default(long?) is null, so the parent key is copied only when it has a value.
                // With no value, the data contract keeps whatever its constructor gave it.
                if (ent.PageConfigurationElementParametersId != default(long?)) dc.PageConfigurationElementParametersId = ent.PageConfigurationElementParametersId;
            }
           return dc;
        }
        
        /// <summary>
        /// Method responsible for transforming a Page Configuration Element Parameter entity list into a page configuration element parameter datacontract list.
        /// </summary>
        /// <param name="ents">Page Configuration Element Parameter entity list that will be transformed</param>
        /// <returns>Page Configuration Element Parameter data contract list returned after the transformation</returns>
        public static CustomListDataContract<PageConfigurationElementParameterDataContract> Transform(CustomList<EntityEntitiesAppProfiles.PageConfigurationElementParameter> ents)
        {
           // Each element is converted by the single-item overload that takes this parameter type.
           // The helper decides how null or empty lists are handled.
           return TransformEntityListToDataContractList<PageConfigurationElementParameterDataContract, EntityEntitiesAppProfiles.PageConfigurationElementParameter>(ents, Transform);
        }
        
        /// <summary>
        /// Method responsible for transforming a Page Configuration Element Parameter Data Contract to its corresponding Entity
        /// </summary>
        /// <param name="dc">Page Configuration Element Parameter Data Contract that will be transformed</param>
        /// <returns>Resulting Page Configuration Element Parameter Entity</returns>
        public static EntityEntitiesAppProfiles.PageConfigurationElementParameter Transform(PageConfigurationElementParameterDataContract dc)
        {
           EntityEntitiesAppProfiles.PageConfigurationElementParameter ent = null;                        
           if (dc != null)
            {
               ent = new EntityEntitiesAppProfiles.PageConfigurationElementParameter();
               ent.InternalUID = dc.InternalUID;
               // Only a positive Id marks the entity as old, i.e. already stored. An Id of zero or
               // below leaves it new. This check runs on the incoming Id before ent.Id is
               // assigned, so the flag follows the caller's data.
               if(dc.Id > 0) ent.MarkOld();
               ent.DynamicItemParameterId = dc.DynamicItemParameterId;
                ent.Type = Transform(dc.Type);
               ent.Value = dc.Value;
                ent.Id = dc.Id;
                ent.ActivationState = Common.CommonServiceAdapter.Transform(dc.ActivationState);
               // A null parent key is skipped and the new entity keeps its own default for this
               // field. The same null check is used on every optional key in this adapter.
               if (dc.PageConfigurationElementParametersId != default(long?)) ent.PageConfigurationElementParametersId = dc.PageConfigurationElementParametersId;
               // VersionNumber goes from the data contract back onto the entity so that an update
               // carries the version the caller last read.
               ent.VersionNumber = dc.VersionNumber;
            }        
           return ent;
        }

        /// <summary>
        /// Method responsible for transforming a Page Configuration Element Parameter data contract list into a Page Configuration Element Parameter entity list.
        /// </summary>
        /// <param name="dcs">Page Configuration Element Parameter data contract list that will be transformed</param>
        /// <returns>Page Configuration Element Parameter entity list returned after the transformation</returns>
        public static EntityList<EntityEntitiesAppProfiles.PageConfigurationElementParameter> Transform(CustomListDataContract<PageConfigurationElementParameterDataContract> dcs)
        {
           // The reverse list conversion returns an EntityList built with the single-item data
           // contract overload, so each item gets its own MarkOld decision.
           return TransformDataContractListToEntityList<EntityEntitiesAppProfiles.PageConfigurationElementParameter, PageConfigurationElementParameterDataContract>(dcs, Transform);
        }        
        
        #endregion
        #region Menu Configuration Element Transformations
        
        /// <summary>
        /// Method responsible for transforming a Menu Configuration Element Entity to its corresponding Data Contract
        /// </summary>
        /// <param name="ent">Menu Configuration Element Entity that will be transformed</param>
        /// <returns>Resulting Menu Configuration Element Data Contract</returns>
        public static MenuConfigurationElementDataContract Transform(EntityEntitiesAppProfiles.MenuConfigurationElement ent)
        {
           MenuConfigurationElementDataContract dc = null; 
           if (ent != null)
            {
                dc = new MenuConfigurationElementDataContract();
                dc.InternalUID = ent.InternalUID; 
                SOAAdapter.SetAuditFieldsInDataContract(ent, dc);            
                dc.MenuItemId = ent.MenuItemId;
                // Child elements go through the list overload, which calls this method again for
                // each child, so the whole menu tree is converted level by level. The recursion
                // depth equals the nesting depth of the menu.
                if (ent.ChildElements != null) dc.ChildElements = AppProfilesServiceAdapter.Transform(ent.ChildElements);
                dc.Order = ent.Order;
                dc.IsVisible = ent.IsVisible;
                dc.Id = ent.Id;
                if (ent.ParentElementId != default(long?)) dc.ParentElementId = ent.ParentElementId;
            }
           return dc;
        }
        
        /// <summary>
        /// Method responsible for transforming a Menu Configuration Element entity list into a menu configuration element datacontract list.
        /// </summary>
        /// <param name="ents">Menu Configuration Element entity list that will be transformed</param>
        /// <returns>Menu Configuration Element data contract list returned after the transformation</returns>
        public static CustomListDataContract<MenuConfigurationElementDataContract> Transform(CustomList<EntityEntitiesAppProfiles.MenuConfigurationElement> ents)
        {
           // Menu lists are converted item by item through the overload above, and that overload
           // recurses into children.
           return TransformEntityListToDataContractList<MenuConfigurationElementDataContract, EntityEntitiesAppProfiles.MenuConfigurationElement>(ents, Transform);
        }
        
        /// <summary>
        /// Method responsible for transforming a Menu Configuration Element Data Contract to its corresponding Entity
        /// </summary>
        /// <param name="dc">Menu Configuration Element Data Contract that will be transformed</param>
        /// <returns>Resulting Menu Configuration Element Entity</returns>
        public static EntityEntitiesAppProfiles.MenuConfigurationElement Transform(MenuConfigurationElementDataContract dc)
        {
           EntityEntitiesAppProfiles.MenuConfigurationElement ent = null;                        
           if (dc != null)
            {
               ent = new EntityEntitiesAppProfiles.MenuConfigurationElement();
               ent.InternalUID = dc.InternalUID;
               // A menu element with a positive Id is marked as existing before its children are
               // transformed. Each child gets its own MarkOld decision from its own Id.
               if(dc.Id > 0) ent.MarkOld();
               ent.MenuItemId = dc.MenuItemId;
               // The data contract tree is rebuilt into entities recursively in the same way. A
               // null child list leaves the entity's child list at its default rather than setting
               // it to an empty list.
               if (dc.ChildElements != null) ent.ChildElements = AppProfilesServiceAdapter.Transform(dc.ChildElements);
               ent.Order = dc.Order;
               ent.IsVisible = dc.IsVisible;
                ent.Id = dc.Id;
               if (dc.ParentElementId != default(long?)) ent.ParentElementId = dc.ParentElementId;
               ent.VersionNumber = dc.VersionNumber;
            }        
           return ent;
        }

        /// <summary>
        /// Method responsible for transforming a Menu Configuration Element data contract list into a Menu Configuration Element entity list.
        /// </summary>
        /// <param name="dcs">Menu Configuration Element data contract list that will be transformed</param>
        /// <returns>Menu Configuration Element entity list returned after the transformation</returns>
        public static EntityList<EntityEntitiesAppProfiles.MenuConfigurationElement> Transform(CustomListDataContract<MenuConfigurationElementDataContract> dcs)
        {
           return TransformDataContractListToEntityList<EntityEntitiesAppProfiles.MenuConfigurationElement, MenuConfigurationElementDataContract>(dcs, Transform);
        }        
        
        #endregion
        #region Page Configuration Transformations
        
        /// <summary>
        /// Method responsible for transforming a Page Configuration Entity to its corresponding Data Contract
        /// </summary>
        /// <param name="ent">Page Configuration Entity that will be transformed</param>
        /// <returns>Resulting Page Configuration Data Contract</returns>
        public static PageConfigurationDataContract Transform(EntityEntitiesAppProfiles.PageConfiguration ent)
        {
           PageConfigurationDataContract dc = null; 
           if (ent != null)
            {
                dc = new PageConfigurationDataContract();
                dc.InternalUID = ent.InternalUID; 
                SOAAdapter.SetAuditFieldsInDataContract(ent, dc);            
                dc.Name = ent.Name;
                // A null description is not copied, and the data contract keeps its default. The
                // entity-side overload skips null the same way.
                if (ent.Description != null) dc.Description = ent.Description;
                dc.DynamicPageId = ent.DynamicPageId;
                if (ent.Elements != null) dc.Elements = AppProfilesServiceAdapter.Transform(ent.Elements);
                dc.Id = ent.Id;
                dc.ActivationState = Common.CommonServiceAdapter.Transform(ent.ActivationState);
                // The owning profile key is sent only when it is set.
                if (ent.ApplicationUserProfilePageConfigurationsId != default(long?)) dc.ApplicationUserProfilePageConfigurationsId = ent.ApplicationUserProfilePageConfigurationsId;
            }
           return dc;
        }
        
        /// <summary>
        /// Method responsible for transforming a Page Configuration entity list into a page configuration datacontract list.
        /// </summary>
        /// <param name="ents">Page Configuration entity list that will be transformed</param>
        /// <returns>Page Configuration data contract list returned after the transformation</returns>
        public static CustomListDataContract<PageConfigurationDataContract> Transform(CustomList<EntityEntitiesAppProfiles.PageConfiguration> ents)
        {
           // Page lists are converted item by item, each including its nested element parameters.
           return TransformEntityListToDataContractList<PageConfigurationDataContract, EntityEntitiesAppProfiles.PageConfiguration>(ents, Transform);
        }
        
        /// <summary>
        /// Method responsible for transforming a Page Configuration Data Contract to its corresponding Entity
        /// </summary>
        /// <param name="dc">Page Configuration Data Contract that will be transformed</param>
        /// <returns>Resulting Page Configuration Entity</returns>
        public static EntityEntitiesAppProfiles.PageConfiguration Transform(PageConfigurationDataContract dc)
        {
           EntityEntitiesAppProfiles.PageConfiguration ent = null;                        
           if (dc != null)
            {
               ent = new EntityEntitiesAppProfiles.PageConfiguration();
               ent.InternalUID = dc.InternalUID;
               // A page configuration with a positive Id is marked old. Its Elements list is then
               // built separately, and each parameter is marked by its own Id, so new parameters
               // can sit under an existing page.
               if(dc.Id > 0) ent.MarkOld();
               ent.Name = dc.Name;
               if (dc.Description != null) ent.Description = dc.Description;
               ent.DynamicPageId = dc.DynamicPageId;
               // Page elements go through the parameter list overload. A null list is skipped, not
               // turned into an empty one.
               if (dc.Elements != null) ent.Elements = AppProfilesServiceAdapter.Transform(dc.Elements);
                ent.Id = dc.Id;
                ent.ActivationState = Common.CommonServiceAdapter.Transform(dc.ActivationState);
               // A null owning profile key leaves the entity unlinked to any profile
               // configuration.
               if (dc.ApplicationUserProfilePageConfigurationsId != default(long?)) ent.ApplicationUserProfilePageConfigurationsId = dc.ApplicationUserProfilePageConfigurationsId;
               ent.VersionNumber = dc.VersionNumber;
            }        
           return ent;
        }

        /// <summary>
        /// Method responsible for transforming a Page Configuration data contract list into a Page Configuration entity list.
        /// </summary>
        /// <param name="dcs">Page Configuration data contract list that will be transformed</param>
        /// <returns>Page Configuration entity list returned after the transformation</returns>
        public static EntityList<EntityEntitiesAppProfiles.PageConfiguration> Transform(CustomListDataContract<PageConfigurationDataContract> dcs)
        {
           return TransformDataContractListToEntityList<EntityEntitiesAppProfiles.PageConfiguration, PageConfigurationDataContract>(dcs, Transform);
        }        
        
        #endregion
        #region Point Activity Detail Transformations
        
        /// <summary>
        /// Method responsible for transforming a Point Activity Detail Entity to its corresponding Data Contract
        /// </summary>
        /// <param name="ent">Point Activity Detail Entity that will be transformed</param>
        /// <returns>Resulting Point Activity Detail Data Contract</returns>
        public static PointActivityDetailDataContract Transform(EntityEntitiesAppProfiles.PointActivityDetail ent)
        {
           // Point activity details are only converted from entity to data contract here. The
           // class has no data contract to entity overload for them.
           PointActivityDetailDataContract dc = null; 
           if (ent != null)
            {
                dc = new PointActivityDetailDataContract();
                dc.InternalUID = ent.InternalUID; 
                SOAAdapter.SetAuditFieldsInDataContract(ent, dc);            
                dc.CompanyCode = ent.CompanyCode;
                dc.UserCode = ent.UserCode;
                dc.CreditQueueId = ent.CreditQueueId;
                dc.UsedPoints = ent.UsedPoints;
                // CreditsJobMapped is read once into a local, and that local is compared to null.
                // The assignment itself reads the property again.
                System.Nullable<int> creditsJobMapped = ent.CreditsJobMapped;
                // When the mapped job is null, the data contract field is left unset.
                if (creditsJobMapped != default(System.Nullable<int>)) dc.CreditsJobMapped = ent.CreditsJobMapped;
                // Period, ExpirationDate, ServiceCode and ActionName are optional. Each is copied
                // only when it is non-null.
                if (ent.Period != default(int?)) dc.Period = ent.Period;
                dc.Type = Transform(ent.Type);
                if (ent.ServiceCode != null) dc.ServiceCode = ent.ServiceCode;
                dc.TransactionName = ent.TransactionName;
                dc.TransactionReference = ent.TransactionReference;
                if (ent.ActionName != null) dc.ActionName = ent.ActionName;
                dc.Date = ent.Date;
                if (ent.ExpirationDate != default(DateTime?)) dc.ExpirationDate = ent.ExpirationDate;
                // NotCharged and Treated are copied unconditionally, so false values are sent
                // explicitly.
                dc.NotCharged = ent.NotCharged;
                dc.Treated = ent.Treated;
                dc.Id = ent.Id;
            }
           return dc;
        }
        
        /// <summary>
        /// Method responsible for transforming a Point Activity Detail entity list into a point activity detail datacontract list.
        /// </summary>
        /// <param name="ents">Point Activity Detail entity list that will be transformed</param>
        /// <returns>Point Activity Detail data contract list returned after the transformation</returns>
        public static CustomListDataContract<PointActivityDetailDataContract> Transform(CustomList<EntityEntitiesAppProfiles.PointActivityDetail> ents)
        {
           return TransformEntityListToDataContractList<PointActivityDetailDataContract, EntityEntitiesAppProfiles.PointActivityDetail>(ents, Transform);
        }
        
        #endregion
    }
}
#pragma warning restore
