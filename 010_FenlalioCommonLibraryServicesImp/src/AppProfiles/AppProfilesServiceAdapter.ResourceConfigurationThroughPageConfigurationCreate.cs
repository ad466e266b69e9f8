/*
 * Converts AppProfiles objects between entity and data contract form, in both directions, for
 * credit queue resource configurations, dynamic items and page configurations, and converts page
 * configuration element parameters from entity to update contract. Each single-item method returns
 * null for null input; otherwise it creates a fresh target and copies fields one by one. Fields
 * guarded by a null check are copied only when the source has a value, so a null source leaves the
 * target's own initial value. Each list overload hands the matching single-item method to a
 * base-class helper as the per-item converter, and the page configuration methods reach another
 * Transform overload for their nested Elements.
 */
namespace Fenlalio.CommonLibrary.Services.Implementation.AppProfiles
{
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Entities;
    using Fenlalio.CommonLibrary.Collections;

    using Fenlalio.CommonLibrary.Services.Contracts.AppProfiles;

    using Fenlalio.CommonLibrary.Entities.AppProfiles;
    using Fenlalio.CommonLibrary.Services.Implementation.Common;

    public partial class AppProfilesServiceAdapter : ServiceAdapterBase
    {
        #region Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.CreditQueueResourceConfigurationCreateDataContract

        /// <summary>
        /// Transform entity to data contract
        /// </summary>
        /// <param name="ent"></param>
        /// <returns></returns>
        public static CreditQueueResourceConfigurationCreateDataContract TransformToCreateAttributeGroup(CreditQueueResourceConfiguration ent)
        {
            // Stays null when ent is null, so a null entity yields a null contract rather than an
            // empty one.
            CreditQueueResourceConfigurationCreateDataContract dc = null;
            if (ent != null)
            {
                dc = new CreditQueueResourceConfigurationCreateDataContract();
                dc.InternalUID = ent.InternalUID;
                // Copies the entity's audit fields into the contract right after InternalUID,
                // before the business fields; the reverse Transform for this type does not copy
                // audit fields back.
                SOAAdapter.SetAuditFieldsInDataContract(ent, dc);
                dc.CreditQueueId = ent.CreditQueueId;
                // MonthPeriod, CreditsToAdd, ExpirationPeriod and FallBackCreditQueueName are
                // copied only when non-null; CreditQueueId, PreLoad, ResourceName and the three
                // flags are copied unconditionally.
                if (ent.MonthPeriod != null)
                {
                    dc.MonthPeriod = ent.MonthPeriod;
                }
                if (ent.CreditsToAdd != null)
                {
                    dc.CreditsToAdd = ent.CreditsToAdd;
                }
                dc.PreLoad = ent.PreLoad;
                if (ent.ExpirationPeriod != null)
                {
                    dc.ExpirationPeriod = ent.ExpirationPeriod;
                }
                dc.ResourceName = ent.ResourceName;

                if (ent.FallBackCreditQueueName != null)
                {
                    dc.FallBackCreditQueueName = ent.FallBackCreditQueueName;
                }
                dc.UnLimited = ent.UnLimited;
                dc.CanGoNegative = ent.CanGoNegative;
                dc.IsVisible = ent.IsVisible;


                // Id is assigned after the other fields.
                dc.Id = ent.Id;
            }

            return dc;
        }

        /// <summary>
        /// Transform entity to data contract custom list
        /// </summary>
        /// <param name="ents">Entity custom list</param>
        /// <returns>CreditQueueResourceConfigurationCreateDataContract custom list</returns>
        public static CustomListDataContract<CreditQueueResourceConfigurationCreateDataContract> TransformToCreateAttributeGroup(CustomList<CreditQueueResourceConfiguration> ents)
        {
            // Passes TransformToCreateAttributeGroup as the per-item converter, so each element
            // follows the null and field rules of the single-entity method above.
            return TransformEntityListToDataContractList<CreditQueueResourceConfigurationCreateDataContract, CreditQueueResourceConfiguration>(ents, TransformToCreateAttributeGroup);
        }

        /// <summary>
        /// Transforms given CreditQueueResourceConfigurationCreateDataContract data contract into an CreditQueueResourceConfiguration entity
        /// </summary>
        /// <param name="dc">Data contract representation of CreditQueueResourceConfiguration</param>
        /// <returns>An CreditQueueResourceConfiguration entity</returns>
        public static CreditQueueResourceConfiguration Transform(CreditQueueResourceConfigurationCreateDataContract dc)
        {
            // Stays null when dc is null, so the caller gets null back rather than a blank entity.
            CreditQueueResourceConfiguration ent = null;

            if (dc != null)
            {
                ent = new CreditQueueResourceConfiguration();
                ent.InternalUID = dc.InternalUID;
                // Id drives MarkOld: with dc.Id = 5 MarkOld is called and ent.Id ends as 5; with
                // dc.Id = 0 or a negative Id it is skipped and ent.Id still receives that value.
                if (dc.Id > 0)
                {
                    // MarkOld runs before any business field is set and before Id is assigned.
                    ent.MarkOld();
                }

                ent.CreditQueueId = dc.CreditQueueId;

                // A null MonthPeriod in the contract leaves the entity's MonthPeriod at whatever
                // value a new CreditQueueResourceConfiguration starts with.
                if (dc.MonthPeriod != null)
                {
                    ent.MonthPeriod = dc.MonthPeriod;
                }
                if (dc.CreditsToAdd != null)
                {
                    ent.CreditsToAdd = dc.CreditsToAdd;
                }

                ent.PreLoad = dc.PreLoad;

                if (dc.ExpirationPeriod != null)
                {
                    ent.ExpirationPeriod = dc.ExpirationPeriod;
                }
                ent.ResourceName = dc.ResourceName;

                // Like the other guarded fields, a null FallBackCreditQueueName is not pushed onto
                // the entity.
                if (dc.FallBackCreditQueueName != null)
                {
                    ent.FallBackCreditQueueName = dc.FallBackCreditQueueName;
                }

                ent.UnLimited = dc.UnLimited;
                ent.CanGoNegative = dc.CanGoNegative;
                ent.IsVisible = dc.IsVisible;


                // The same dc.Id that decided MarkOld above is copied here.
                ent.Id = dc.Id;
            }

            return ent;
        }

        /// <summary>
        /// Transforms the given CreditQueueResourceConfigurationCreateDataContract data contract list into an CreditQueueResourceConfiguration entity list
        /// </summary>
        /// <param name="dcs">CreditQueueResourceConfigurationCreateDataContract list to transform.</param>
        /// <returns>CreditQueueResourceConfiguration entity list</returns>
        public static EntityList<CreditQueueResourceConfiguration> Transform(CustomListDataContract<CreditQueueResourceConfigurationCreateDataContract> dcs)
        {
            // Passes the single-contract Transform as the per-item converter; the overload is
            // picked by the delegate type the helper expects.
            return TransformDataContractListToEntityList<CreditQueueResourceConfiguration, CreditQueueResourceConfigurationCreateDataContract>(dcs, Transform);
        }
        #endregion
        #region Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.DynamicItemCreateDataContract

        /// <summary>
        /// Transform entity to data contract
        /// </summary>
        /// <param name="ent"></param>
        /// <returns></returns>
        public static DynamicItemCreateDataContract TransformToCreateAttributeGroup(DynamicItem ent)
        {
            // Remains null for a null entity.
            DynamicItemCreateDataContract dc = null;
            if (ent != null)
            {
                dc = new DynamicItemCreateDataContract();
                dc.InternalUID = ent.InternalUID;
                // Audit fields go from entity to contract only; DynamicItem's reverse Transform
                // does not read them.
                SOAAdapter.SetAuditFieldsInDataContract(ent, dc);
                dc.Name = ent.Name;

                // Description and DefaultAreaSideType are copied only when non-null; Name,
                // DefaultAreaType, ScreenCode and Order are always copied.
                if (ent.Description != null)
                {
                    dc.Description = ent.Description;
                }
                dc.DefaultAreaType = ent.DefaultAreaType;

                if (ent.DefaultAreaSideType != null)
                {
                    dc.DefaultAreaSideType = ent.DefaultAreaSideType;
                }
                dc.ScreenCode = ent.ScreenCode;
                dc.Order = ent.Order;


                dc.Id = ent.Id;

                // ActivationState is not copied directly; CommonServiceAdapter.Transform converts
                // it between the entity and contract forms.
                dc.ActivationState = CommonServiceAdapter.Transform(ent.ActivationState);
            }

            return dc;
        }

        /// <summary>
        /// Transform entity to data contract custom list
        /// </summary>
        /// <param name="ents">Entity custom list</param>
        /// <returns>DynamicItemCreateDataContract custom list</returns>
        public static CustomListDataContract<DynamicItemCreateDataContract> TransformToCreateAttributeGroup(CustomList<DynamicItem> ents)
        {
            // Each list element goes through the single-entity TransformToCreateAttributeGroup
            // above.
            return TransformEntityListToDataContractList<DynamicItemCreateDataContract, DynamicItem>(ents, TransformToCreateAttributeGroup);
        }

        /// <summary>
        /// Transforms given DynamicItemCreateDataContract data contract into an DynamicItem entity
        /// </summary>
        /// <param name="dc">Data contract representation of DynamicItem</param>
        /// <returns>An DynamicItem entity</returns>
        public static DynamicItem Transform(DynamicItemCreateDataContract dc)
        {
            DynamicItem ent = null;

            if (dc != null)
            {
                ent = new DynamicItem();
                ent.InternalUID = dc.InternalUID;
                // Only a positive Id calls MarkOld; for example dc.Id = 12 calls it, while dc.Id =
                // 0 leaves the new entity unmarked.
                if (dc.Id > 0)
                {
                    ent.MarkOld();
                }

                ent.Name = dc.Name;

                if (dc.Description != null)
                {
                    ent.Description = dc.Description;
                }
                ent.DefaultAreaType = dc.DefaultAreaType;

                // A null DefaultAreaSideType leaves the entity's initial value in place.
                if (dc.DefaultAreaSideType != null)
                {
                    ent.DefaultAreaSideType = dc.DefaultAreaSideType;
                }
                ent.ScreenCode = dc.ScreenCode;

                ent.Order = dc.Order;


                ent.Id = dc.Id;

                // ActivationState is converted back through CommonServiceAdapter, the mirror of
                // the call in TransformToCreateAttributeGroup.
                ent.ActivationState = CommonServiceAdapter.Transform(dc.ActivationState);
            }

            return ent;
        }

        /// <summary>
        /// Transforms the given DynamicItemCreateDataContract data contract list into an DynamicItem entity list
        /// </summary>
        /// <param name="dcs">DynamicItemCreateDataContract list to transform.</param>
        /// <returns>DynamicItem entity list</returns>
        public static EntityList<DynamicItem> Transform(CustomListDataContract<DynamicItemCreateDataContract> dcs)
        {
            // Uses the single-contract DynamicItem Transform for each element.
            return TransformDataContractListToEntityList<DynamicItem, DynamicItemCreateDataContract>(dcs, Transform);
        }
        #endregion
        #region Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.PageConfigurationCreateDataContract

        /// <summary>
        /// Transform entity to data contract
        /// </summary>
        /// <param name="ent"></param>
        /// <returns></returns>
        public static PageConfigurationCreateDataContract TransformToCreateAttributeGroup(PageConfiguration ent)
        {
            PageConfigurationCreateDataContract dc = null;
            if (ent != null)
            {
                dc = new PageConfigurationCreateDataContract();
                dc.InternalUID = ent.InternalUID;
                // Audit fields are set before Name and the other page fields are copied.
                SOAAdapter.SetAuditFieldsInDataContract(ent, dc);
                dc.Name = ent.Name;

                if (ent.Description != null)
                {
                    dc.Description = ent.Description;
                }
                dc.DynamicPageId = ent.DynamicPageId;

                // Elements is converted only when present, by another Transform overload chosen by
                // the type of ent.Elements; a null Elements leaves the contract's Elements at its
                // initial value.
                if (ent.Elements != null)
                {
                    dc.Elements = Transform(ent.Elements);
                }


                dc.Id = ent.Id;

                // ActivationState is converted through CommonServiceAdapter rather than assigned
                // directly.
                dc.ActivationState = CommonServiceAdapter.Transform(ent.ActivationState);
                // ApplicationUserProfilePageConfigurationsId is copied only when non-null, after
                // Id and ActivationState.
                if (ent.ApplicationUserProfilePageConfigurationsId != null)
                {
                    dc.ApplicationUserProfilePageConfigurationsId = ent.ApplicationUserProfilePageConfigurationsId;
                }
            }

            return dc;
        }

        /// <summary>
        /// Transform entity to data contract custom list
        /// </summary>
        /// <param name="ents">Entity custom list</param>
        /// <returns>PageConfigurationCreateDataContract custom list</returns>
        public static CustomListDataContract<PageConfigurationCreateDataContract> TransformToCreateAttributeGroup(CustomList<PageConfiguration> ents)
        {
            // Each page configuration in the list goes through the single-entity method above,
            // including its nested Elements conversion.
            return TransformEntityListToDataContractList<PageConfigurationCreateDataContract, PageConfiguration>(ents, TransformToCreateAttributeGroup);
        }

        /// <summary>
        /// Transforms given PageConfigurationCreateDataContract data contract into an PageConfiguration entity
        /// </summary>
        /// <param name="dc">Data contract representation of PageConfiguration</param>
        /// <returns>An PageConfiguration entity</returns>
        public static PageConfiguration Transform(PageConfigurationCreateDataContract dc)
        {
            PageConfiguration ent = null;

            if (dc != null)
            {
                ent = new PageConfiguration();
                ent.InternalUID = dc.InternalUID;
                // As with the other types, a positive Id such as 3 triggers MarkOld, while 0 does
                // not.
                if (dc.Id > 0)
                {
                    ent.MarkOld();
                }

                ent.Name = dc.Name;

                if (dc.Description != null)
                {
                    ent.Description = dc.Description;
                }

                ent.DynamicPageId = dc.DynamicPageId;

                // The nested Elements collection is converted through another Transform overload
                // picked by the type of dc.Elements, and only when it is not null.
                if (dc.Elements != null)
                {
                    ent.Elements = Transform(dc.Elements);
                }


                ent.Id = dc.Id;

                // ActivationState goes back to entity form through CommonServiceAdapter.
                ent.ActivationState = CommonServiceAdapter.Transform(dc.ActivationState);
                // A null ApplicationUserProfilePageConfigurationsId in the contract is not copied
                // onto the entity.
                if (dc.ApplicationUserProfilePageConfigurationsId != null)
                {
                    ent.ApplicationUserProfilePageConfigurationsId = dc.ApplicationUserProfilePageConfigurationsId;
                }

            }

            return ent;
        }

        /// <summary>
        /// Transforms the given PageConfigurationCreateDataContract data contract list into an PageConfiguration entity list
        /// </summary>
        /// <param name="dcs">PageConfigurationCreateDataContract list to transform.</param>
        /// <returns>PageConfiguration entity list</returns>
        public static EntityList<PageConfiguration> Transform(CustomListDataContract<PageConfigurationCreateDataContract> dcs)
        {
            // Each element is converted by the single-contract PageConfiguration Transform, so
            // each nested Elements list is converted as part of that.
            return TransformDataContractListToEntityList<PageConfiguration, PageConfigurationCreateDataContract>(dcs, Transform);
        }
        #endregion
        #region Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.PageConfigurationElementParameterUpdateDataContract

        /// <summary>
        /// Transform entity to data contract
        /// </summary>
        /// <param name="ent"></param>
        /// <returns></returns>
        public static PageConfigurationElementParameterUpdateDataContract TransformToUpdateAttributeGroup(PageConfigurationElementParameter ent)
        {
            // Remains null for a null entity, so null input returns null.
            PageConfigurationElementParameterUpdateDataContract dc = null;
            if (ent != null)
            {
                dc = new PageConfigurationElementParameterUpdateDataContract();
                dc.InternalUID = ent.InternalUID;
                // Audit fields are copied before the parameter's own fields.
                SOAAdapter.SetAuditFieldsInDataContract(ent, dc);
                dc.DynamicItemParameterId = ent.DynamicItemParameterId;
                // Type is converted by another Transform overload chosen by the type of ent.Type
                // rather than assigned directly.
                dc.Type = Transform(ent.Type);
                // DynamicItemParameterId, Value, Id and VersionNumber are copied unconditionally;
                // only PageConfigurationElementParametersId is null-guarded.
                dc.Value = ent.Value;


                dc.Id = ent.Id;
                dc.ActivationState = CommonServiceAdapter.Transform(ent.ActivationState);

                if (ent.PageConfigurationElementParametersId != null)
                {
                    dc.PageConfigurationElementParametersId = ent.PageConfigurationElementParametersId;
                }
                // VersionNumber is copied in this update conversion; the create conversions above
                // do not copy it.
                dc.VersionNumber = ent.VersionNumber;
            }

            return dc;
        }
        #endregion
    }
}
