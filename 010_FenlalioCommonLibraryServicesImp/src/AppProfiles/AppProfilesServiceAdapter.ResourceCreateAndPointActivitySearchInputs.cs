/*
 * Converts between the AppProfiles service data contracts and the library's entities and
 * business-transaction inputs. CompanyPlatformResource and MenuConfiguration each get a
 * single-item converter in each direction, plus list converters that pass that single-item
 * converter as a delegate to the base class's list helpers. Each request-message conversion has
 * the same shape: Transform returns null for a null message; otherwise it builds an empty input
 * and hands both objects to a Fill overload that copies the fields across. Optional reference
 * fields are copied only when they are non-null, so a null source value never overwrites what the
 * target already holds.
 */
using System.Runtime.CompilerServices;
using Fenlalio.CommonLibrary.Services.Contracts.AppProfiles;
using Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.Generated;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Entities.AppProfiles;
using Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Implementation.AppProfiles
{
    public partial class AppProfilesServiceAdapter : Fenlalio.CommonLibrary.SOA.ServiceAdapterBase
    {
        
        /// <summary>
        /// The method group resolves to the single-item Transform overload that takes a
        /// CreditQueueResourceConfigurationUpdateDataContract, and the list helper applies it to
        /// each element of dcs.
        /// </summary>
        public static Fenlalio.CommonLibrary.Entities.EntityList<CreditQueueResourceConfiguration> Transform(CustomListDataContract<CreditQueueResourceConfigurationUpdateDataContract> dcs)
        {
            return TransformDataContractListToEntityList<CreditQueueResourceConfiguration, CreditQueueResourceConfigurationUpdateDataContract>(dcs, Transform);
        }
        
        #region CompanyPlatformResource

        /// <summary>
        /// Builds the create-contract form of a CompanyPlatformResource; the Id is copied as well,
        /// so the contract can carry an existing record's key.
        /// </summary>
        public static CompanyPlatformResourceCreateDataContract TransformToCreateAttributeGroup(CompanyPlatformResource ent)
        {
            CompanyPlatformResourceCreateDataContract dc = null;
            // A null entity yields a null contract rather than an empty one, so callers must check
            // the result.
            if (ent != null)
            {
                dc = new CompanyPlatformResourceCreateDataContract();
                dc.InternalUID = ent.InternalUID;
                // Audit fields are copied by the shared SOAAdapter helper before the business
                // fields are set on the contract.
                SOAAdapter.SetAuditFieldsInDataContract(ent, dc);
                dc.CompanyCode = ent.CompanyCode;
                // When Marketplace is null, the assignment is skipped and the new contract keeps
                // whatever value its constructor gave that property.
                if (ent.Marketplace != null)
                {
                    dc.Marketplace = ent.Marketplace;
                }
                dc.ResourceName = ent.ResourceName;
                dc.IsActive = ent.IsActive;
                dc.StartDate = ent.StartDate;
                dc.EndDate = ent.EndDate;
                dc.Id = ent.Id;
            }
            
            return dc;
        }
        
        /// <summary>
        /// The method group binds to the single-entity overload above, which the list helper calls
        /// for each element.
        /// </summary>
        public static CustomListDataContract<CompanyPlatformResourceCreateDataContract> TransformToCreateAttributeGroup(CustomList<CompanyPlatformResource> ents)
        {
            return TransformEntityListToDataContractList<CompanyPlatformResourceCreateDataContract, CompanyPlatformResource>(ents, TransformToCreateAttributeGroup);
        }

        /// <summary>
        /// Reverse of the entity-to-contract conversion above, except that audit fields are not
        /// copied back onto the entity.
        /// </summary>
        public static CompanyPlatformResource Transform(CompanyPlatformResourceCreateDataContract dc)
        {
            CompanyPlatformResource ent = null;
            if (dc != null)
            {
                ent = new CompanyPlatformResource();
                ent.InternalUID = dc.InternalUID;
                // A positive Id triggers MarkOld, so Id 42 takes this branch while 0 or a negative
                // Id leaves the entity as it was constructed.
                if (dc.Id > 0)
                {
                    ent.MarkOld();
                }
                ent.CompanyCode = dc.CompanyCode;
                // As in the outbound direction, a null Marketplace is not assigned, so the entity
                // keeps its default value.
                if (dc.Marketplace != null)
                {
                    ent.Marketplace = dc.Marketplace;
                }
                ent.ResourceName = dc.ResourceName;
                ent.IsActive = dc.IsActive;
                ent.StartDate = dc.StartDate;
                ent.EndDate = dc.EndDate;
                ent.Id = dc.Id;
            }

            return ent;
        }
        
        /// <summary>
        /// Each contract in dcs goes through the single-contract Transform overload directly above.
        /// </summary>
        public static EntityList<CompanyPlatformResource> Transform(CustomListDataContract<CompanyPlatformResourceCreateDataContract> dcs)
        {
            return TransformDataContractListToEntityList<CompanyPlatformResource, CompanyPlatformResourceCreateDataContract>(dcs, Transform);
        }
        
        #endregion
        #region MenuConfiguration

        /// <summary>
        /// Same pattern as the CompanyPlatformResource version: null in gives null out, audit
        /// fields are copied first, then Name, the optional Description, Id and UniqueIdentifier.
        /// </summary>
        public static MenuConfigurationCreateDataContract TransformToCreateAttributeGroup(MenuConfiguration ent)
        {
            MenuConfigurationCreateDataContract dc = null;
            if (ent != null)
            {
                dc = new MenuConfigurationCreateDataContract();
                dc.InternalUID = ent.InternalUID;
                SOAAdapter.SetAuditFieldsInDataContract(ent, dc);
                dc.Name = ent.Name;
                // A null Description is skipped rather than copied, so the contract's constructed
                // default remains.
                if (ent.Description != null)
                {
                    dc.Description = ent.Description;
                }
                dc.Id = ent.Id;
                dc.UniqueIdentifier = ent.UniqueIdentifier;
            }
            
            return dc;
        }
        
        /// <summary>
        /// Delegates per element to the single-entity MenuConfiguration overload.
        /// </summary>
        public static CustomListDataContract<MenuConfigurationCreateDataContract> TransformToCreateAttributeGroup(CustomList<MenuConfiguration> ents)
        {
            return TransformEntityListToDataContractList<MenuConfigurationCreateDataContract, MenuConfiguration>(ents, TransformToCreateAttributeGroup);
        }

        public static MenuConfiguration Transform(MenuConfigurationCreateDataContract dc)
        {
            MenuConfiguration ent = null;
            if (dc != null)
            {
                ent = new MenuConfiguration();
                ent.InternalUID = dc.InternalUID;
                // Same Id rule as for CompanyPlatformResource: only a strictly positive Id calls
                // MarkOld.
                if (dc.Id > 0)
                {
                    ent.MarkOld();
                }
                ent.Name = dc.Name;
                // A null Description on the contract leaves the entity's own default untouched.
                if (dc.Description != null)
                {
                    ent.Description = dc.Description;
                }
                ent.Id = dc.Id;
                ent.UniqueIdentifier = dc.UniqueIdentifier;
            }

            return ent;
        }
        
        /// <summary>
        /// Per-element conversion uses the MenuConfigurationCreateDataContract overload above.
        /// </summary>
        public static EntityList<MenuConfiguration> Transform(CustomListDataContract<MenuConfigurationCreateDataContract> dcs)
        {
            return TransformDataContractListToEntityList<MenuConfiguration, MenuConfigurationCreateDataContract>(dcs, Transform);
        }
        
        #endregion
        #region PointActivityDetailSearch

        /// <summary>
        /// Returns null for a null message; otherwise the populated input produced by Fill.
        /// </summary>
        public static PointActivityDetailSearchBusinessTransactionInput Transform(PointActivityDetailSearchRequestMessage dc)
        {
            PointActivityDetailSearchBusinessTransactionInput btInput = null;
            if (dc != null)
            {
                btInput = new PointActivityDetailSearchBusinessTransactionInput();
                Fill(btInput, dc);

            }
            return btInput;
        }

        /// <summary>
        /// Fill reads dc without checking it for null, so it must receive a non-null message;
        /// Transform checks that before calling it.
        /// </summary>
        public static void Fill(PointActivityDetailSearchBusinessTransactionInput btInput, PointActivityDetailSearchRequestMessage dc)
        {
            // QueryParameters needs its own conversion, which is done by the Transform overload
            // that matches its type, so one nested object turns into another.
            btInput.QueryParameters = AppProfilesServiceAdapter.Transform(dc.QueryParameters);

        }
        #endregion
        #region GetCompanyCodesByResourceName

        /// <summary>
        /// Null message in gives null input out; otherwise Fill copies the resource names, the
        /// marketplace and the active-only flag.
        /// </summary>
        public static GetCompanyCodesByResourceNameBusinessTransactionInput Transform(GetCompanyCodesByResourceNameRequestMessage dc)
        {
            GetCompanyCodesByResourceNameBusinessTransactionInput btInput = null;
            if (dc != null)
            {
                btInput = new GetCompanyCodesByResourceNameBusinessTransactionInput();
                Fill(btInput, dc);

            }
            return btInput;
        }

        /// <summary>
        /// A non-null dc is required, as in the other Fill overloads.
        /// </summary>
        public static void Fill(GetCompanyCodesByResourceNameBusinessTransactionInput btInput, GetCompanyCodesByResourceNameRequestMessage dc)
        {
            btInput.ResourceNameList = dc.ResourceNameList;
            // A null Marketplace is not assigned, so when Fill is called on an input that already
            // has a Marketplace, that value survives.
            if (dc.Marketplace != null)
            {
                btInput.Marketplace = dc.Marketplace;
            }
            // OnlyActive is assigned unconditionally, unlike Marketplace.
            btInput.OnlyActive = dc.OnlyActive;

        }
        #endregion
        #region ApplicationUserProfileActivate

        public static ApplicationUserProfileActivateBusinessTransactionInput Transform(ApplicationUserProfileActivateRequestMessage dc)
        {
            ApplicationUserProfileActivateBusinessTransactionInput btInput = null;
            if (dc != null)
            {
                btInput = new ApplicationUserProfileActivateBusinessTransactionInput();
                Fill(btInput, dc);

            }
            return btInput;
        }

        /// <summary>
        /// Copies the list of profiles to activate as a single assignment; dc must be non-null.
        /// </summary>
        public static void Fill(ApplicationUserProfileActivateBusinessTransactionInput btInput, ApplicationUserProfileActivateRequestMessage dc)
        {
            btInput.ApplicationUserProfilesToActivate = dc.ApplicationUserProfilesToActivate;

        }
        #endregion
        #region PageConfigurationElementParameterActivate

        public static PageConfigurationElementParameterActivateBusinessTransactionInput Transform(PageConfigurationElementParameterActivateRequestMessage dc)
        {
            PageConfigurationElementParameterActivateBusinessTransactionInput btInput = null;
            if (dc != null)
            {
                btInput = new PageConfigurationElementParameterActivateBusinessTransactionInput();
                Fill(btInput, dc);

            }
            return btInput;
        }

        /// <summary>
        /// Single assignment of the parameters to activate; Transform supplies the null check on
        /// dc.
        /// </summary>
        public static void Fill(PageConfigurationElementParameterActivateBusinessTransactionInput btInput, PageConfigurationElementParameterActivateRequestMessage dc)
        {
            btInput.PageConfigurationElementParametersToActivate = dc.PageConfigurationElementParametersToActivate;

        }
        #endregion
        #region BalancePointGetById

        public static BalancePointGetByIdBusinessTransactionInput Transform(BalancePointGetByIdRequestMessage dc)
        {
            BalancePointGetByIdBusinessTransactionInput btInput = null;
            if (dc != null)
            {
                btInput = new BalancePointGetByIdBusinessTransactionInput();
                Fill(btInput, dc);

            }
            return btInput;
        }

        /// <summary>
        /// Id is always copied, while GetAuditFields is copied only when it is non-null.
        /// </summary>
        public static void Fill(BalancePointGetByIdBusinessTransactionInput btInput, BalancePointGetByIdRequestMessage dc)
        {
            btInput.Id = dc.Id;
            // Skipping a null GetAuditFields leaves the input's existing value in place, whether
            // that is the constructor default or one set earlier.
            if (dc.GetAuditFields != null)
            {
                btInput.GetAuditFields = dc.GetAuditFields;
            }

        }
        #endregion
        #region GetPointActivityDetailByCompanyCode

        public static GetPointActivityDetailByCompanyCodeBusinessTransactionInput Transform(GetPointActivityDetailByCompanyCodeRequestMessage dc)
        {
            GetPointActivityDetailByCompanyCodeBusinessTransactionInput btInput = null;
            if (dc != null)
            {
                btInput = new GetPointActivityDetailByCompanyCodeBusinessTransactionInput();
                Fill(btInput, dc);

            }
            return btInput;
        }

        /// <summary>
        /// CompanyCode is always copied; QueueId is copied only when it is present.
        /// </summary>
        public static void Fill(GetPointActivityDetailByCompanyCodeBusinessTransactionInput btInput, GetPointActivityDetailByCompanyCodeRequestMessage dc)
        {
            btInput.CompanyCode = dc.CompanyCode;
            // A null QueueId is not written, so the input keeps the QueueId it already had.
            if (dc.QueueId != null)
            {
                btInput.QueueId = dc.QueueId;
            }

        }
        #endregion
        #region DynamicItemDeactivate

        public static DynamicItemDeactivateBusinessTransactionInput Transform(DynamicItemDeactivateRequestMessage dc)
        {
            DynamicItemDeactivateBusinessTransactionInput btInput = null;
            if (dc != null)
            {
                btInput = new DynamicItemDeactivateBusinessTransactionInput();
                Fill(btInput, dc);

            }
            return btInput;
        }

        /// <summary>
        /// Single assignment of the items to deactivate; dc must be non-null.
        /// </summary>
        public static void Fill(DynamicItemDeactivateBusinessTransactionInput btInput, DynamicItemDeactivateRequestMessage dc)
        {
            btInput.DynamicItemsToDeactivate = dc.DynamicItemsToDeactivate;

        }
        #endregion
        #region ApplicationProfileSearchByDescription

        public static ApplicationProfileSearchByDescriptionBusinessTransactionInput Transform(ApplicationProfileSearchByDescriptionRequestMessage dc)
        {
            ApplicationProfileSearchByDescriptionBusinessTransactionInput btInput = null;
            if (dc != null)
            {
                btInput = new ApplicationProfileSearchByDescriptionBusinessTransactionInput();
                Fill(btInput, dc);

            }
            return btInput;
        }

        /// <summary>
        /// Same shape as the point-activity search: the nested QueryParameters is converted by its
        /// own Transform overload.
        /// </summary>
        public static void Fill(ApplicationProfileSearchByDescriptionBusinessTransactionInput btInput, ApplicationProfileSearchByDescriptionRequestMessage dc)
        {
            btInput.QueryParameters = AppProfilesServiceAdapter.Transform(dc.QueryParameters);

        }
        #endregion
        #region GetBalancePointByDefaultConfiguration

        public static GetBalancePointByDefaultConfigurationBusinessTransactionInput Transform(GetBalancePointByDefaultConfigurationRequestMessage dc)
        {
            GetBalancePointByDefaultConfigurationBusinessTransactionInput btInput = null;
            if (dc != null)
            {
                btInput = new GetBalancePointByDefaultConfigurationBusinessTransactionInput();
                Fill(btInput, dc);

            }
            return btInput;
        }

        /// <summary>
        /// Both CompanyCode and QueueName are copied unconditionally, so a null in the message
        /// becomes null in the input.
        /// </summary>
        public static void Fill(GetBalancePointByDefaultConfigurationBusinessTransactionInput btInput, GetBalancePointByDefaultConfigurationRequestMessage dc)
        {
            btInput.CompanyCode = dc.CompanyCode;
            btInput.QueueName = dc.QueueName;

        }
        #endregion
        #region CompanyPlatformResourceByResourceName

        public static CompanyPlatformResourceByResourceNameBusinessTransactionInput Transform(CompanyPlatformResourceByResourceNameRequestMessage dc)
        {
            CompanyPlatformResourceByResourceNameBusinessTransactionInput btInput = null;
            if (dc != null)
            {
                btInput = new CompanyPlatformResourceByResourceNameBusinessTransactionInput();
                Fill(btInput, dc);

            }
            return btInput;
        }

        /// <summary>
        /// resourcesNames is always copied; GetAuditFields only when it is non-null, following the
        /// same rule as the by-Id lookup.
        /// </summary>
        public static void Fill(CompanyPlatformResourceByResourceNameBusinessTransactionInput btInput, CompanyPlatformResourceByResourceNameRequestMessage dc)
        {
            btInput.resourcesNames = dc.resourcesNames;
            if (dc.GetAuditFields != null)
            {
                btInput.GetAuditFields = dc.GetAuditFields;
            }

        }
        #endregion
        #region VSAGetCompanyServices

        /// <summary>
        /// Follows the same null check and then delegates to the Fill overload chosen for this
        /// message type.
        /// </summary>
        public static VSAGetCompanyServicesBusinessTransactionInput Transform(VSAGetCompanyServicesRequestMessage dc)
        {
            VSAGetCompanyServicesBusinessTransactionInput btInput = null;
            if (dc != null)
            {
                btInput = new VSAGetCompanyServicesBusinessTransactionInput();
                Fill(btInput, dc);

            }
            return btInput;
        }
        #endregion

    }
}
