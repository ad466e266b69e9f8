/*
 * Maps four record types between domain entities and service data contracts: page configuration
 * elements, service provision offer items, application profile owners and service provision items.
 * Each single-record method returns null for a null input; otherwise it builds a new target and
 * copies fields one at a time. Optional fields are copied only when present. The
 * entity-to-contract methods also copy audit fields through SOAAdapter, and the contract-to-entity
 * methods call MarkOld when the incoming Id is positive. Each list overload passes its
 * single-record overload as a lambda to a ServiceAdapterBase helper, so both paths share the same
 * per-item rules.
 */
namespace Fenlalio.CommonLibrary.Services.Implementation.AppProfiles
{
    using global::Fenlalio.CommonLibrary.Collections;
    using global::Fenlalio.CommonLibrary.Entities;
    using global::Fenlalio.CommonLibrary.Entities.AppProfiles;
    using global::Fenlalio.CommonLibrary.Services.Contracts.AppProfiles;
    using global::Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.Generated;
    using global::Fenlalio.CommonLibrary.Services.Implementation.Common;
    using global::Fenlalio.CommonLibrary.SOA;
    using System;

    public partial class AppProfilesServiceAdapter : ServiceAdapterBase
    {
        /// <summary>
        /// Builds the create contract for a page configuration element; the enum-like
        /// ActivationState goes through CommonServiceAdapter rather than being assigned directly.
        /// </summary>
        public static PageConfigurationElementCreateDataContract TransformToCreateAttributeGroup(PageConfigurationElement ent)
        {
            PageConfigurationElementCreateDataContract instance = null;
            if (ent != null)
            {
                instance = new PageConfigurationElementCreateDataContract();
                instance.InternalUID = ent.InternalUID;
                // Audit fields are filled here only. The reverse Transform below does not read
                // them back, so a round trip does not rebuild audit data on the entity.
                SOAAdapter.SetAuditFieldsInDataContract(ent, instance);
                instance.Order = ent.Order;
                instance.DynamicPageAreaId = ent.DynamicPageAreaId;
                instance.DynamicItemId = ent.DynamicItemId;
                instance.Id = ent.Id;
                instance.ActivationState = CommonServiceAdapter.Transform(ent.ActivationState);


                // The parent element id is copied only when it has a value, so a null on the
                // entity leaves the contract property unassigned rather than explicitly set.
                if (ent.PageConfigurationElementsId.HasValue)
                {
                    instance.PageConfigurationElementsId = ent.PageConfigurationElementsId;
                }




            }

            return instance;
        }

        public static CustomListDataContract<PageConfigurationElementCreateDataContract> TransformToCreateAttributeGroup(CustomList<PageConfigurationElement> ents)
        {
            // Each entity in the list is converted by the single-item overload above, so a null
            // entry yields a null contract for that position.
            return ServiceAdapterBase.TransformEntityListToDataContractList(ents, PageConfigurationElement => TransformToCreateAttributeGroup(PageConfigurationElement));
        }
        /// <summary>
        /// Rebuilds a page configuration element from its create contract, mirroring the fields of
        /// TransformToCreateAttributeGroup except the audit fields.
        /// </summary>
        public static PageConfigurationElement Transform(PageConfigurationElementCreateDataContract dc)
        {
            PageConfigurationElement instance = null;
            if (dc != null)
            {
                instance = new PageConfigurationElement();
                instance.InternalUID = dc.InternalUID;
                // The decision uses the contract's Id before instance.Id is assigned. For example,
                // an Id of 12 calls MarkOld, while an Id of 0 or a negative value leaves the
                // entity as freshly constructed.
                if (dc.Id > 0)
                {
                    instance.MarkOld();
                }
                instance.Order = dc.Order;
                instance.DynamicPageAreaId = dc.DynamicPageAreaId;
                instance.DynamicItemId = dc.DynamicItemId;
                instance.Id = dc.Id;
                instance.ActivationState = CommonServiceAdapter.Transform(dc.ActivationState);
                if (dc.PageConfigurationElementsId.HasValue)
                {
                    instance.PageConfigurationElementsId = dc.PageConfigurationElementsId;
                }

            }
            return instance;
        }

        /// <summary>
        /// List counterpart of the method above: each contract is handed to the single-item
        /// Transform, including its MarkOld decision.
        /// </summary>
        public static EntityList<PageConfigurationElement> Transform(CustomListDataContract<PageConfigurationElementCreateDataContract> dcs)
        {
            //
            // return the custom list business object.
            //
            return ServiceAdapterBase.TransformDataContractListToEntityList(dcs, PageConfigurationElementCreateDataContract => Transform(PageConfigurationElementCreateDataContract));
        }
        /// <summary>
        /// Builds the update contract for an offer item. Unlike the create contracts in this class,
        /// it carries VersionNumber as well as Id.
        /// </summary>
        public static ServiceProvisionOfferItemUpdateDataContract TransformToUpdateAttributeGroup(ServiceProvisionOfferItem ent)
        {
            ServiceProvisionOfferItemUpdateDataContract instance = null;
            if (ent != null)
            {
                instance = new ServiceProvisionOfferItemUpdateDataContract();
                instance.InternalUID = ent.InternalUID;
                SOAAdapter.SetAuditFieldsInDataContract(ent, instance);
                instance.OfferReference = ent.OfferReference;

                // ResourceName and StartDate are copied only when non-null, and ExpireDate only
                // when it has a value. OfferReference and Quantity are always copied.
                if (ent.ResourceName != null)
                {
                    instance.ResourceName = ent.ResourceName;
                }
                instance.Quantity = ent.Quantity;

                if (ent.StartDate != null)
                {
                    instance.StartDate = ent.StartDate;
                }
                if (ent.ExpireDate.HasValue)
                {
                    instance.ExpireDate = ent.ExpireDate;
                }

                instance.Id = ent.Id;
                // VersionNumber is copied alongside Id for every non-null entity.
                instance.VersionNumber = ent.VersionNumber;


            }

            return instance;
        }

        /// <summary>
        /// Delegates each offer item to the single-item update transform above.
        /// </summary>
        public static CustomListDataContract<ServiceProvisionOfferItemUpdateDataContract> TransformToUpdateAttributeGroup(CustomList<ServiceProvisionOfferItem> ents)
        {
            return ServiceAdapterBase.TransformEntityListToDataContractList(ents, ServiceProvisionOfferItem => TransformToUpdateAttributeGroup(ServiceProvisionOfferItem));
        }
        /// <summary>
        /// Rebuilds an offer item from its update contract with the same conditional copying as the
        /// forward direction, plus the positive-Id MarkOld rule.
        /// </summary>
        public static ServiceProvisionOfferItem Transform(ServiceProvisionOfferItemUpdateDataContract dc)
        {
            ServiceProvisionOfferItem instance = null;
            if (dc != null)
            {
                instance = new ServiceProvisionOfferItem();
                instance.InternalUID = dc.InternalUID;
                // Same rule as for page elements: an Id of 5 calls MarkOld, and an Id of 0 does
                // not.
                if (dc.Id > 0)
                {
                    instance.MarkOld();
                }
                instance.OfferReference = dc.OfferReference;

                if (dc.ResourceName != null)
                {
                    instance.ResourceName = dc.ResourceName;
                }
                instance.Quantity = dc.Quantity;
                if (dc.StartDate != null)
                {
                    instance.StartDate = dc.StartDate;
                }
                if (dc.ExpireDate.HasValue)
                {
                    instance.ExpireDate = dc.ExpireDate;
                }
                instance.Id = dc.Id;
                instance.VersionNumber = dc.VersionNumber;
            }
            return instance;
        }

        public static EntityList<ServiceProvisionOfferItem> Transform(CustomListDataContract<ServiceProvisionOfferItemUpdateDataContract> dcs)
        {
            //
            // return the custom list business object.
            //
            return ServiceAdapterBase.TransformDataContractListToEntityList(dcs, ServiceProvisionOfferItemUpdateDataContract => Transform(ServiceProvisionOfferItemUpdateDataContract));
        }
        /// <summary>
        /// Builds the create contract for a profile owner. OwnerType is converted by another
        /// Transform overload on this adapter instead of being assigned directly.
        /// </summary>
        public static ApplicationProfileOwnerCreateDataContract TransformToCreateAttributeGroup(ApplicationProfileOwner ent)
        {
            ApplicationProfileOwnerCreateDataContract instance = null;
            if (ent != null)
            {
                instance = new ApplicationProfileOwnerCreateDataContract();
                instance.InternalUID = ent.InternalUID;
                SOAAdapter.SetAuditFieldsInDataContract(ent, instance);
                instance.CompanyCode = ent.CompanyCode;
                instance.OwnerCode = ent.OwnerCode;
                instance.OwnerType = Transform(ent.OwnerType);


                // IsCustomized is copied only when it has a value. Id and
                // ApplicationUserProfileOwnersId below are copied unconditionally.
                if (ent.IsCustomized.HasValue)
                {
                    instance.IsCustomized = ent.IsCustomized;
                }




                instance.Id = ent.Id;


                instance.ApplicationUserProfileOwnersId = ent.ApplicationUserProfileOwnersId;

            }

            return instance;
        }

        public static CustomListDataContract<ApplicationProfileOwnerCreateDataContract> TransformToCreateAttributeGroup(CustomList<ApplicationProfileOwner> ents)
        {
            // Converts each owner with the single-item create transform above.
            return ServiceAdapterBase.TransformEntityListToDataContractList(ents, ApplicationProfileOwner => TransformToCreateAttributeGroup(ApplicationProfileOwner));
        }
        /// <summary>
        /// Rebuilds a profile owner from its create contract. The fields match the forward method
        /// except the audit fields, and the positive-Id MarkOld rule applies.
        /// </summary>
        public static ApplicationProfileOwner Transform(ApplicationProfileOwnerCreateDataContract dc)
        {
            ApplicationProfileOwner instance = null;
            if (dc != null)
            {
                instance = new ApplicationProfileOwner();
                instance.InternalUID = dc.InternalUID;
                if (dc.Id > 0)
                {
                    instance.MarkOld();
                }
                instance.CompanyCode = dc.CompanyCode;
                instance.OwnerCode = dc.OwnerCode;
                instance.OwnerType = Transform(dc.OwnerType);
                if (dc.IsCustomized.HasValue)
                {
                    instance.IsCustomized = dc.IsCustomized;
                }
                instance.Id = dc.Id;
                instance.ApplicationUserProfileOwnersId = dc.ApplicationUserProfileOwnersId;
            }
            return instance;
        }

        public static EntityList<ApplicationProfileOwner> Transform(CustomListDataContract<ApplicationProfileOwnerCreateDataContract> dcs)
        {
            //
            // return the custom list business object.
            //
            return ServiceAdapterBase.TransformDataContractListToEntityList(dcs, ApplicationProfileOwnerCreateDataContract => Transform(ApplicationProfileOwnerCreateDataContract));
        }
        /// <summary>
        /// Builds the update contract for a provision item. Only the entity-to-contract direction
        /// is defined in this class for this type.
        /// </summary>
        public static ServiceProvisionItemUpdateDataContract TransformToUpdateAttributeGroup(ServiceProvisionItem ent)
        {
            ServiceProvisionItemUpdateDataContract instance = null;
            if (ent != null)
            {
                instance = new ServiceProvisionItemUpdateDataContract();
                instance.InternalUID = ent.InternalUID;
                SOAAdapter.SetAuditFieldsInDataContract(ent, instance);
                instance.Reference = ent.Reference;
                instance.CompanyCode = ent.CompanyCode;
                instance.UserCode = ent.UserCode;
                instance.ResponsibleCompanyCode = ent.ResponsibleCompanyCode;
                instance.ResponsibleUserCode = ent.ResponsibleUserCode;

                // ServiceItems and Action are converted through other Transform overloads, so
                // nested values follow those methods' rules rather than being copied by reference.
                instance.ServiceItems = Transform(ent.ServiceItems);
                instance.HasExternalIntegration = ent.HasExternalIntegration;
                instance.Action = Transform(ent.Action);





                instance.Id = ent.Id;
                instance.VersionNumber = ent.VersionNumber;
            }

            return instance;
        }

        /// <summary>
        /// Converts each provision item with the single-item update transform above.
        /// </summary>
        public static CustomListDataContract<ServiceProvisionItemUpdateDataContract> TransformToUpdateAttributeGroup(CustomList<ServiceProvisionItem> ents)
        {
            return ServiceAdapterBase.TransformEntityListToDataContractList(ents, ServiceProvisionItem => TransformToUpdateAttributeGroup(ServiceProvisionItem));
        }
    }
}
