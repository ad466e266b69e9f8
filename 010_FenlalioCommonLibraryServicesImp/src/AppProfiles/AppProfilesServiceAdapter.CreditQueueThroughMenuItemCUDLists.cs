/*
 * Converts between create/update/delete list data contracts and EntityList collections for a set
 * of application-profile entity types, using static Transform overloads on the adapter. Each
 * overload is a single call into a generic helper from ServiceAdapterBase. The call gives four
 * explicit type arguments in a fixed order: list contract, create contract, update contract,
 * entity. Contract-to-entity overloads pass the helper two Transform method groups, and
 * entity-to-contract overloads pass TransformToUpdateAttributeGroup. No fields are read or written
 * here, so the overloads share no state and need no call order.
 */
using System.Security.Principal;
using System.ServiceModel;


using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Entities.AppProfiles;
using Fenlalio.CommonLibrary.Services.Contracts.AppProfiles;

namespace Fenlalio.CommonLibrary.Services.Implementation.AppProfiles
{
    public partial class AppProfilesServiceAdapter : ServiceAdapterBase
    {
        /// <summary>
        /// Builds a CreditQueue list contract from an entity list. Only one per-item converter is
        /// passed, so each entity the helper converts goes through TransformToUpdateAttributeGroup,
        /// whichever of the create or update slots it ends up in.
        /// </summary>
        public static CreditQueueCUDListDataContract Transform(EntityList<CreditQueue> list)
        {
            return TransformEntityListToCUDDataContractList<CreditQueueCUDListDataContract, CreditQueueCreateDataContract, CreditQueueUpdateDataContract, CreditQueue>(list, TransformToUpdateAttributeGroup);
        }

        /// <summary>
        /// Every overload here is named Transform and differs only in parameter type, so the
        /// compiler picks one by the static type of the argument. A bare null argument matches
        /// several overloads and will not compile unless it is cast to the intended type.
        /// </summary>
        public static EntityList<ApplicationUserProfileEditMode> Transform(ApplicationUserProfileEditModeCUDListDataContract dc)
        {
            // The two Transform arguments are not recursive calls to this method. The compiler
            // binds each one to the single-item Transform overload that fits the delegate type the
            // helper declares for that position, so single-item overloads for this entity's create
            // and update contracts must exist for this line to build.
            return TransformCUDDataContractListToEntityList<ApplicationUserProfileEditModeCUDListDataContract, ApplicationUserProfileEditModeCreateDataContract, ApplicationUserProfileEditModeUpdateDataContract, ApplicationUserProfileEditMode>(dc, Transform, Transform);
        }

        /// <summary>
        /// Entity-to-contract counterpart of the overload above. The method group
        /// TransformToUpdateAttributeGroup is bound by overload resolution to the variant whose
        /// parameter fits the delegate type fixed by the ApplicationUserProfileEditMode type
        /// argument.
        /// </summary>
        public static ApplicationUserProfileEditModeCUDListDataContract Transform(EntityList<ApplicationUserProfileEditMode> list)
        {
            return TransformEntityListToCUDDataContractList<ApplicationUserProfileEditModeCUDListDataContract, ApplicationUserProfileEditModeCreateDataContract, ApplicationUserProfileEditModeUpdateDataContract, ApplicationUserProfileEditMode>(list, TransformToUpdateAttributeGroup);
        }

        /// <summary>
        /// To add another entity, copy a pair like this one and replace all four type arguments in
        /// both calls. Nothing is inferred, and a list contract paired with the wrong entity type
        /// only surfaces at compile time.
        /// </summary>
        public static EntityList<DynamicPage> Transform(DynamicPageCUDListDataContract dc)
        {
            return TransformCUDDataContractListToEntityList<DynamicPageCUDListDataContract, DynamicPageCreateDataContract, DynamicPageUpdateDataContract, DynamicPage>(dc, Transform, Transform);
        }

        public static DynamicPageCUDListDataContract Transform(EntityList<DynamicPage> list)
        {
            return TransformEntityListToCUDDataContractList<DynamicPageCUDListDataContract, DynamicPageCreateDataContract, DynamicPageUpdateDataContract, DynamicPage>(list, TransformToUpdateAttributeGroup);
        }

        public static EntityList<DynamicPageArea> Transform(DynamicPageAreaCUDListDataContract dc)
        {
            // The explicit type arguments fix which create and update contracts the helper works
            // with. That is how the Transform method groups end up bound to the DynamicPageArea
            // single-item converters and not to those of another entity.
            return TransformCUDDataContractListToEntityList<DynamicPageAreaCUDListDataContract, DynamicPageAreaCreateDataContract, DynamicPageAreaUpdateDataContract, DynamicPageArea>(dc, Transform, Transform);
        }

        public static DynamicPageAreaCUDListDataContract Transform(EntityList<DynamicPageArea> list)
        {
            return TransformEntityListToCUDDataContractList<DynamicPageAreaCUDListDataContract, DynamicPageAreaCreateDataContract, DynamicPageAreaUpdateDataContract, DynamicPageArea>(list, TransformToUpdateAttributeGroup);
        }

        /// <summary>
        /// The contract is handed straight to the helper without a null check here, so the helper
        /// decides what happens with a null or empty ServiceProvisionItem contract.
        /// </summary>
        public static EntityList<ServiceProvisionItem> Transform(ServiceProvisionItemCUDListDataContract dc)
        {
            return TransformCUDDataContractListToEntityList<ServiceProvisionItemCUDListDataContract, ServiceProvisionItemCreateDataContract, ServiceProvisionItemUpdateDataContract, ServiceProvisionItem>(dc, Transform, Transform);
        }

        /// <summary>
        /// The entity list is passed through untouched: this method neither filters nor reorders
        /// entries, so any ordering or grouping in the returned contract comes from the helper.
        /// </summary>
        public static ServiceProvisionItemCUDListDataContract Transform(EntityList<ServiceProvisionItem> list)
        {
            return TransformEntityListToCUDDataContractList<ServiceProvisionItemCUDListDataContract, ServiceProvisionItemCreateDataContract, ServiceProvisionItemUpdateDataContract, ServiceProvisionItem>(list, TransformToUpdateAttributeGroup);
        }

        public static EntityList<DynamicItemParameter> Transform(DynamicItemParameterCUDListDataContract dc)
        {
            // Both converter arguments are the same text, Transform, and each is bound on its own
            // to the overload matching its delegate type. The result therefore depends only on
            // which single-item DynamicItemParameter overloads exist, not on the order the two are
            // written in.
            return TransformCUDDataContractListToEntityList<DynamicItemParameterCUDListDataContract, DynamicItemParameterCreateDataContract, DynamicItemParameterUpdateDataContract, DynamicItemParameter>(dc, Transform, Transform);
        }

        public static DynamicItemParameterCUDListDataContract Transform(EntityList<DynamicItemParameter> list)
        {
            return TransformEntityListToCUDDataContractList<DynamicItemParameterCUDListDataContract, DynamicItemParameterCreateDataContract, DynamicItemParameterUpdateDataContract, DynamicItemParameter>(list, TransformToUpdateAttributeGroup);
        }
        
        /// <summary>
        /// Returns whatever entity list the helper builds from the CreditQueueResourceConfiguration
        /// contract. Nothing is cached here, so each call converts the input again.
        /// </summary>
        public static EntityList<CreditQueueResourceConfiguration> Transform(CreditQueueResourceConfigurationCUDListDataContract dc)
        {
            return TransformCUDDataContractListToEntityList<CreditQueueResourceConfigurationCUDListDataContract, CreditQueueResourceConfigurationCreateDataContract, CreditQueueResourceConfigurationUpdateDataContract, CreditQueueResourceConfiguration>(dc, Transform, Transform);
        }

        public static CreditQueueResourceConfigurationCUDListDataContract Transform(EntityList<CreditQueueResourceConfiguration> list)
        {
            return TransformEntityListToCUDDataContractList<CreditQueueResourceConfigurationCUDListDataContract, CreditQueueResourceConfigurationCreateDataContract, CreditQueueResourceConfigurationUpdateDataContract, CreditQueueResourceConfiguration>(list, TransformToUpdateAttributeGroup);
        }

        /// <summary>
        /// Same contract-to-entity shape for ServiceDirectInvitationConfiguration. If its create or
        /// update contract type is renamed, both type-argument lists in this pair must change
        /// together with the single-item overloads.
        /// </summary>
        public static EntityList<ServiceDirectInvitationConfiguration> Transform(ServiceDirectInvitationConfigurationCUDListDataContract dc)
        {
            return TransformCUDDataContractListToEntityList<ServiceDirectInvitationConfigurationCUDListDataContract, ServiceDirectInvitationConfigurationCreateDataContract, ServiceDirectInvitationConfigurationUpdateDataContract, ServiceDirectInvitationConfiguration>(dc, Transform, Transform);
        }

        public static ServiceDirectInvitationConfigurationCUDListDataContract Transform(EntityList<ServiceDirectInvitationConfiguration> list)
        {
            return TransformEntityListToCUDDataContractList<ServiceDirectInvitationConfigurationCUDListDataContract, ServiceDirectInvitationConfigurationCreateDataContract, ServiceDirectInvitationConfigurationUpdateDataContract, ServiceDirectInvitationConfiguration>(list, TransformToUpdateAttributeGroup);
        }

        /// <summary>
        /// Converts a MenuConfigurationElement list contract. The create and update contract types
        /// named here decide which single-item converters are picked.
        /// </summary>
        public static EntityList<MenuConfigurationElement> Transform(MenuConfigurationElementCUDListDataContract dc)
        {
            return TransformCUDDataContractListToEntityList<MenuConfigurationElementCUDListDataContract, MenuConfigurationElementCreateDataContract, MenuConfigurationElementUpdateDataContract, MenuConfigurationElement>(dc, Transform, Transform);
        }

        public static MenuConfigurationElementCUDListDataContract Transform(EntityList<MenuConfigurationElement> list)
        {
            return TransformEntityListToCUDDataContractList<MenuConfigurationElementCUDListDataContract, MenuConfigurationElementCreateDataContract, MenuConfigurationElementUpdateDataContract, MenuConfigurationElement>(list, TransformToUpdateAttributeGroup);
        }

        /// <summary>
        /// Handles PageConfigurationElementParameter in the same way as the pairs above. Because
        /// the class is partial, these overloads share one method set with any other Transform
        /// overloads of the class, and a duplicate signature anywhere in it is a compile error.
        /// </summary>
        public static EntityList<PageConfigurationElementParameter> Transform(PageConfigurationElementParameterCUDListDataContract dc)
        {
            return TransformCUDDataContractListToEntityList<PageConfigurationElementParameterCUDListDataContract, PageConfigurationElementParameterCreateDataContract, PageConfigurationElementParameterUpdateDataContract, PageConfigurationElementParameter>(dc, Transform, Transform);
        }

        public static PageConfigurationElementParameterCUDListDataContract Transform(EntityList<PageConfigurationElementParameter> list)
        {
            return TransformEntityListToCUDDataContractList<PageConfigurationElementParameterCUDListDataContract, PageConfigurationElementParameterCreateDataContract, PageConfigurationElementParameterUpdateDataContract, PageConfigurationElementParameter>(list, TransformToUpdateAttributeGroup);
        }

        /// <summary>
        /// Converts PlatformResourceMetaAction contracts; the list contract type must be the one
        /// whose create and update types are the next two type arguments.
        /// </summary>
        public static EntityList<PlatformResourceMetaAction> Transform(PlatformResourceMetaActionCUDListDataContract dc)
        {
            return TransformCUDDataContractListToEntityList<PlatformResourceMetaActionCUDListDataContract, PlatformResourceMetaActionCreateDataContract, PlatformResourceMetaActionUpdateDataContract, PlatformResourceMetaAction>(dc, Transform, Transform);
        }

        public static PlatformResourceMetaActionCUDListDataContract Transform(EntityList<PlatformResourceMetaAction> list)
        {
            return TransformEntityListToCUDDataContractList<PlatformResourceMetaActionCUDListDataContract, PlatformResourceMetaActionCreateDataContract, PlatformResourceMetaActionUpdateDataContract, PlatformResourceMetaAction>(list, TransformToUpdateAttributeGroup);
        }

        /// <summary>
        /// CompanyPlatformResource contract-to-entity conversion, binding its create and update
        /// single-item converters through the same method-group resolution.
        /// </summary>
        public static EntityList<CompanyPlatformResource> Transform(CompanyPlatformResourceCUDListDataContract dc)
        {
            return TransformCUDDataContractListToEntityList<CompanyPlatformResourceCUDListDataContract, CompanyPlatformResourceCreateDataContract, CompanyPlatformResourceUpdateDataContract, CompanyPlatformResource>(dc, Transform, Transform);
        }

        public static CompanyPlatformResourceCUDListDataContract Transform(EntityList<CompanyPlatformResource> list)
        {
            return TransformEntityListToCUDDataContractList<CompanyPlatformResourceCUDListDataContract, CompanyPlatformResourceCreateDataContract, CompanyPlatformResourceUpdateDataContract, CompanyPlatformResource>(list, TransformToUpdateAttributeGroup);
        }

        /// <summary>
        /// Converts a MenuItem CUD list contract into an entity list. The Transform method groups
        /// bind to the single-item MenuItem create and update overloads selected by the
        /// MenuItemCreateDataContract and MenuItemUpdateDataContract type arguments.
        /// </summary>
        public static EntityList<MenuItem> Transform(MenuItemCUDListDataContract dc)
        {
            return TransformCUDDataContractListToEntityList<MenuItemCUDListDataContract, MenuItemCreateDataContract, MenuItemUpdateDataContract, MenuItem>(dc, Transform, Transform);
        }
    }
}
