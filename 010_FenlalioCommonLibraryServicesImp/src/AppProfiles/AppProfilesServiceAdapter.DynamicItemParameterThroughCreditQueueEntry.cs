/*
 * Maps AppProfiles domain entities to and from their create and update data contracts, one
 * overload per type and direction. Each single-object method returns null for null input.
 * Otherwise it builds a new object and copies identity, plain fields and nested values, and nested
 * values go through the Transform overload that matches their type. Audit fields are copied only
 * when going from entity to contract. Each list overload hands its single-object method as a
 * delegate to a generic helper on ServiceAdapterBase. Contract-to-entity methods call MarkOld only
 * when the incoming Id is greater than zero.
 */
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Entities.AppProfiles;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.AppProfiles;
using Fenlalio.CommonLibrary.Services.Implementation.Common;
using System;
using System.ServiceModel;

namespace Fenlalio.CommonLibrary.Services.Implementation.AppProfiles
{
    public partial class AppProfilesServiceAdapter : ServiceAdapterBase
    {




        #region Base Methods.
        /// <summary>
        /// Converts a list of create contracts by passing the Transform method group to the base
        /// helper. Overload resolution picks the per-item overload whose parameter is
        /// ServiceProvisionItemCreateDataContract.
        /// </summary>
        public static EntityList<ServiceProvisionItem> Transform(CustomListDataContract<ServiceProvisionItemCreateDataContract> dcs)
        {
            return TransformDataContractListToEntityList<ServiceProvisionItem, ServiceProvisionItemCreateDataContract>(dcs, Transform);
        }

        #endregion


        #region Base Methods.
        /// <summary>
        /// Builds an update contract from a DynamicItemParameter and copies its VersionNumber. A
        /// null entity gives a null contract, with no exception.
        /// </summary>
        public static Services.Contracts.AppProfiles.DynamicItemParameterUpdateDataContract TransformToUpdateAttributeGroup(DynamicItemParameter ent)
        {
            DynamicItemParameterUpdateDataContract dc = null;

            if (ent != null)
            {
                dc = new DynamicItemParameterUpdateDataContract();

                dc.InternalUID = ent.InternalUID;

                // Audit data is written into the contract here, but the reverse Transform for this
                // type does not read it back, so the round trip drops it.
                SOAAdapter.SetAuditFieldsInDataContract(ent, dc);

                dc.Name = ent.Name;
                // Type is not copied as is: it goes through another Transform overload, chosen by
                // its static type.
                dc.Type = Transform(ent.Type);
                dc.IsMandatory = ent.IsMandatory;
                dc.Id = ent.Id;
                dc.ActivationState = CommonServiceAdapter.Transform(ent.ActivationState);
                // When DynamicItemParametersId is null the assignment is skipped, so the contract
                // keeps whatever value it had after construction.
                if (ent.DynamicItemParametersId != null)
                    dc.DynamicItemParametersId = ent.DynamicItemParametersId;
                dc.VersionNumber = ent.VersionNumber;
            }
            return dc;

        }

        /// <summary>
        /// The per-item converter is the DynamicItemParameter overload of
        /// TransformToUpdateAttributeGroup, so each element follows the null and field rules above.
        /// </summary>
        public static CustomListDataContract<DynamicItemParameterUpdateDataContract> TransformToUpdateAttributeGroup(CustomList<DynamicItemParameter> ents)
        {
            return TransformEntityListToDataContractList<DynamicItemParameterUpdateDataContract, DynamicItemParameter>(ents, TransformToUpdateAttributeGroup);
        }

        #endregion


        #region Base Methods.
        /// <summary>
        /// Rebuilds a DynamicItemParameter from an update contract. The field set mirrors
        /// TransformToUpdateAttributeGroup, but audit fields are not restored.
        /// </summary>
        public static DynamicItemParameter Transform(DynamicItemParameterUpdateDataContract dc)
        {
            DynamicItemParameter ent = null;

            if (dc != null)
            {
                ent = new DynamicItemParameter();

                ent.InternalUID = dc.InternalUID;

                // Only a positive Id leads to MarkOld. For example, Id 42 calls MarkOld, while Id
                // 0 or -1 leaves the entity without that call. The check reads dc.Id, so it does
                // not depend on ent.Id being assigned first.
                if (dc.Id > 0)
                    ent.MarkOld();

                ent.Name = dc.Name;
                ent.Type = Transform(dc.Type);
                ent.IsMandatory = dc.IsMandatory;
                ent.Id = dc.Id;
                ent.ActivationState = CommonServiceAdapter.Transform(dc.ActivationState);
                if (dc.DynamicItemParametersId != null)
                    ent.DynamicItemParametersId = dc.DynamicItemParametersId;
                ent.VersionNumber = dc.VersionNumber;
            }

            return ent;
        }

        /// <summary>
        /// The list form relies on overload resolution to pick the
        /// DynamicItemParameterUpdateDataContract overload of Transform for each element.
        /// </summary>
        public static EntityList<DynamicItemParameter> Transform(CustomListDataContract<DynamicItemParameterUpdateDataContract> dcs)
        {
            return TransformDataContractListToEntityList<DynamicItemParameter, DynamicItemParameterUpdateDataContract>(dcs, Transform);
        }

        #endregion




        #region Base Methods.
        /// <summary>
        /// The create contract for MenuItemParameter has no VersionNumber, unlike the update
        /// contracts in this class. Key, Value, UseCurrentContextUrl and Id are copied directly.
        /// </summary>
        public static Services.Contracts.AppProfiles.MenuItemParameterCreateDataContract TransformToCreateAttributeGroup(MenuItemParameter ent)
        {
            MenuItemParameterCreateDataContract dc = null;

            if (ent != null)
            {
                dc = new MenuItemParameterCreateDataContract();

                dc.InternalUID = ent.InternalUID;

                SOAAdapter.SetAuditFieldsInDataContract(ent, dc);

                dc.Key = ent.Key;
                dc.Value = ent.Value;
                dc.UseCurrentContextUrl = ent.UseCurrentContextUrl;
                dc.Id = ent.Id;
            }
            return dc;

        }

        public static CustomListDataContract<MenuItemParameterCreateDataContract> TransformToCreateAttributeGroup(CustomList<MenuItemParameter> ents)
        {
            return TransformEntityListToDataContractList<MenuItemParameterCreateDataContract, MenuItemParameter>(ents, TransformToCreateAttributeGroup);
        }

        #endregion


        #region Base Methods.
        /// <summary>
        /// Reverse of the MenuItemParameter create mapping, with no audit fields. MarkOld is called
        /// only when Id is greater than zero.
        /// </summary>
        public static MenuItemParameter Transform(MenuItemParameterCreateDataContract dc)
        {
            MenuItemParameter ent = null;

            if (dc != null)
            {
                ent = new MenuItemParameter();

                ent.InternalUID = dc.InternalUID;

                // With Id 0 the entity stays without the MarkOld call, and ent.Id is still set to
                // 0 below.
                if (dc.Id > 0)
                    ent.MarkOld();

                ent.Key = dc.Key;
                ent.Value = dc.Value;
                ent.UseCurrentContextUrl = dc.UseCurrentContextUrl;
                ent.Id = dc.Id;
            }

            return ent;
        }

        public static EntityList<MenuItemParameter> Transform(CustomListDataContract<MenuItemParameterCreateDataContract> dcs)
        {
            return TransformDataContractListToEntityList<MenuItemParameter, MenuItemParameterCreateDataContract>(dcs, Transform);
        }

        #endregion




        #region Base Methods.
        /// <summary>
        /// CurrentMode and CurrentAction are nested objects, so each goes through its own Transform
        /// overload instead of being assigned directly.
        /// </summary>
        public static Services.Contracts.AppProfiles.ApplicationUserProfileEditModeCreateDataContract TransformToCreateAttributeGroup(ApplicationUserProfileEditMode ent)
        {
            ApplicationUserProfileEditModeCreateDataContract dc = null;

            if (ent != null)
            {
                dc = new ApplicationUserProfileEditModeCreateDataContract();

                dc.InternalUID = ent.InternalUID;

                SOAAdapter.SetAuditFieldsInDataContract(ent, dc);

                // The null guard means a missing mode never reaches the nested converter, and the
                // contract's CurrentMode keeps its default.
                if (ent.CurrentMode != null)
                    dc.CurrentMode = Transform(ent.CurrentMode);
                // Same guard for CurrentAction: it is converted only when present.
                if (ent.CurrentAction != null)
                    dc.CurrentAction = Transform(ent.CurrentAction);
                dc.Id = ent.Id;
            }
            return dc;

        }

        public static CustomListDataContract<ApplicationUserProfileEditModeCreateDataContract> TransformToCreateAttributeGroup(CustomList<ApplicationUserProfileEditMode> ents)
        {
            return TransformEntityListToDataContractList<ApplicationUserProfileEditModeCreateDataContract, ApplicationUserProfileEditMode>(ents, TransformToCreateAttributeGroup);
        }

        #endregion


        #region Base Methods.
        /// <summary>
        /// Contract-to-entity form of the edit-mode mapping. Nested values are guarded against
        /// null, and Id decides whether MarkOld is called.
        /// </summary>
        public static ApplicationUserProfileEditMode Transform(ApplicationUserProfileEditModeCreateDataContract dc)
        {
            ApplicationUserProfileEditMode ent = null;

            if (dc != null)
            {
                ent = new ApplicationUserProfileEditMode();

                ent.InternalUID = dc.InternalUID;

                if (dc.Id > 0)
                    ent.MarkOld();

                // Each nested value is converted only when the contract supplies it, so an absent
                // CurrentMode or CurrentAction leaves the entity's default in place.
                if (dc.CurrentMode != null)
                    ent.CurrentMode = Transform(dc.CurrentMode);
                if (dc.CurrentAction != null)
                    ent.CurrentAction = Transform(dc.CurrentAction);
                ent.Id = dc.Id;
            }

            return ent;
        }

        /// <summary>
        /// Each element is converted by the ApplicationUserProfileEditModeCreateDataContract
        /// overload of Transform.
        /// </summary>
        public static EntityList<ApplicationUserProfileEditMode> Transform(CustomListDataContract<ApplicationUserProfileEditModeCreateDataContract> dcs)
        {
            return TransformDataContractListToEntityList<ApplicationUserProfileEditMode, ApplicationUserProfileEditModeCreateDataContract>(dcs, Transform);
        }

        #endregion




        #region Base Methods.
        /// <summary>
        /// Builds an update contract for a CreditQueueEntry, including audit fields and
        /// VersionNumber. A null entity gives null.
        /// </summary>
        public static Services.Contracts.AppProfiles.CreditQueueEntryUpdateDataContract TransformToUpdateAttributeGroup(CreditQueueEntry ent)
        {
            CreditQueueEntryUpdateDataContract dc = null;

            if (ent != null)
            {
                dc = new CreditQueueEntryUpdateDataContract();

                dc.InternalUID = ent.InternalUID;

                SOAAdapter.SetAuditFieldsInDataContract(ent, dc);

                dc.CreditQueueName = ent.CreditQueueName;
                dc.ActionName = ent.ActionName;
                dc.UserCode = ent.UserCode;
                dc.CompanyCode = ent.CompanyCode;
                // ServiceCode, Period and ExpirationDate are the only guarded fields. When one is
                // null it is skipped and the contract keeps its default for it.
                if (ent.ServiceCode != null)
                    dc.ServiceCode = ent.ServiceCode;
                dc.TransactionName = ent.TransactionName;
                dc.TransactionReference = ent.TransactionReference;
                if (ent.Period != null)
                    dc.Period = ent.Period;
                // PointsPerUse, Movement and NotCharged are copied as they are, with no range or
                // sign check.
                dc.PointsPerUse = ent.PointsPerUse;
                dc.Movement = ent.Movement;
                if (ent.ExpirationDate != null)
                    dc.ExpirationDate = ent.ExpirationDate;
                dc.NotCharged = ent.NotCharged;
                dc.Id = ent.Id;
                dc.VersionNumber = ent.VersionNumber;
            }
            return dc;

        }

        /// <summary>
        /// Applies the CreditQueueEntry overload of TransformToUpdateAttributeGroup to every
        /// element through the base list helper.
        /// </summary>
        public static CustomListDataContract<CreditQueueEntryUpdateDataContract> TransformToUpdateAttributeGroup(CustomList<CreditQueueEntry> ents)
        {
            return TransformEntityListToDataContractList<CreditQueueEntryUpdateDataContract, CreditQueueEntry>(ents, TransformToUpdateAttributeGroup);
        }

        #endregion
    }
}
