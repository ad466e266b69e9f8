/*
 * Converts the request messages for several app-profile operations into business-transaction input
 * objects. Each operation has a Transform method that returns null for a null message; otherwise
 * it creates a new input and hands it to a Fill overload, which copies the message's fields onto
 * it. Fill can also be called on an input built elsewhere. Nested query parameters and entity
 * collections are converted by other Transform overloads of the class rather than assigned. Some
 * optional fields are copied only when they are set, so the input keeps its own value when the
 * message leaves them empty.
 */
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions;
using Fenlalio.CommonLibrary.Services.Contracts.AppProfiles;

namespace Fenlalio.CommonLibrary.Services.Implementation.AppProfiles
{
    public partial class AppProfilesServiceAdapter : Fenlalio.CommonLibrary.SOA.ServiceAdapterBase
    {
        #region VSAGetCompanyServicesBusinessTransaction
        /// <summary>
        /// Fill does not check its arguments, so a null message or input throws
        /// NullReferenceException; Transform methods avoid this by calling Fill only after their
        /// own null check.
        /// </summary>
        public static void Fill(VSAGetCompanyServicesBusinessTransactionInput btInput, VSAGetCompanyServicesRequestMessage dc)
        {
            // The query parameters go through the class's Transform overload for their type
            // instead of being assigned, because the message and input use different types for
            // them.
            btInput.QueryParameters = Transform(dc.QueryParameters);
        }
        #endregion //VSAGetCompanyServicesBusinessTransaction

        #region ResetUserApplicationProfileBusinessTransaction
        /// <summary>
        /// A null message gives a null input instead of an exception, so the caller has to handle a
        /// null result; a non-null message always gives a new input.
        /// </summary>
        public static ResetUserApplicationProfileBusinessTransactionInput Transform(ResetUserApplicationProfileRequestMessage dc)
        {
            ResetUserApplicationProfileBusinessTransactionInput btInput = null;
            if (dc != null)
            {
                btInput = new ResetUserApplicationProfileBusinessTransactionInput();
                // Creating the input and filling it are separate steps, so the same Fill logic
                // also serves callers that already hold an input instance.
                Fill(btInput, dc);
            }
            return btInput;
        }
        public static void Fill(ResetUserApplicationProfileBusinessTransactionInput btInput, ResetUserApplicationProfileRequestMessage dc)
        {
            // The explicit cast needs the converted owner collection to be a CustomList of
            // ApplicationProfileOwner at run time, or it throws InvalidCastException. A null
            // result from Transform passes through the cast as null.
            btInput.ApplicatioProfileOwners = (Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.Entities.AppProfiles.ApplicationProfileOwner>)Transform(dc.ApplicatioProfileOwners);
            // Company code and master profile name are copied as they are, nulls included, so an
            // empty value in the message clears the input's value.
            btInput.CompanyCode = dc.CompanyCode;
            btInput.MasterApplicationProfileName = dc.MasterApplicationProfileName;
        }
        #endregion //ResetUserApplicationProfileBusinessTransaction

        #region PageConfigurationActivateBusinessTransaction
        /// <summary>
        /// Follows the same null rule as the other Transform methods: no message, no input.
        /// </summary>
        public static PageConfigurationActivateBusinessTransactionInput Transform(PageConfigurationActivateRequestMessage dc)
        {
            PageConfigurationActivateBusinessTransactionInput btInput = null;
            if (dc != null)
            {
                btInput = new PageConfigurationActivateBusinessTransactionInput();
                Fill(btInput, dc);
            }
            return btInput;
        }
        public static void Fill(PageConfigurationActivateBusinessTransactionInput btInput, PageConfigurationActivateRequestMessage dc)
        {
            // The list of configurations to activate is assigned without conversion, so the
            // message and input properties must have compatible types.
            btInput.PageConfigurationsToActivate = dc.PageConfigurationsToActivate;
        }
        #endregion //PageConfigurationActivateBusinessTransaction

        #region BalancePointSearchBusinessTransaction
        /// <summary>
        /// A null search request gives a null input. Otherwise the input gets converted query
        /// parameters through Fill.
        /// </summary>
        public static BalancePointSearchBusinessTransactionInput Transform(BalancePointSearchRequestMessage dc)
        {
            BalancePointSearchBusinessTransactionInput btInput = null;
            if (dc != null)
            {
                btInput = new BalancePointSearchBusinessTransactionInput();
                Fill(btInput, dc);
            }
            return btInput;
        }
        public static void Fill(BalancePointSearchBusinessTransactionInput btInput, BalancePointSearchRequestMessage dc)
        {
            // Uses the same query-parameter conversion as the company-services Fill, so both
            // inputs get their query parameters the same way.
            btInput.QueryParameters = Transform(dc.QueryParameters);
        }
        #endregion //BalancePointSearchBusinessTransaction

        #region ImportApplicationUserProfileBusinessTransaction
        public static ImportApplicationUserProfileBusinessTransactionInput Transform(ImportApplicationUserProfileRequestMessage dc)
        {
            ImportApplicationUserProfileBusinessTransactionInput btInput = null;
            if (dc != null)
            {
                btInput = new ImportApplicationUserProfileBusinessTransactionInput();
                Fill(btInput, dc);
            }
            return btInput;
        }
        /// <summary>
        /// Each upload field is copied only when the message has a value for it.
        /// </summary>
        public static void Fill(ImportApplicationUserProfileBusinessTransactionInput btInput, ImportApplicationUserProfileRequestMessage dc)
        {
            // A null file id leaves the input's existing value. On a fresh input from Transform
            // that is its default; on a reused input an earlier id survives. For example, filling
            // twice with ids "A" and then null leaves "A".
            if (dc.UploadedFileId != null)
            {
                btInput.UploadedFileId = dc.UploadedFileId;
            }
            // The file name follows the same rule, so name, id and location can each keep a value
            // from different fills.
            if (dc.UploadedFileName != null)
            {
                btInput.UploadedFileName = dc.UploadedFileName;
            }
            // The location is guarded in the same way as the id and name above.
            if (dc.UploadedFileLocation != null)
            {
                btInput.UploadedFileLocation = dc.UploadedFileLocation;
            }
        }
        #endregion //ImportApplicationUserProfileBusinessTransaction

        #region UpdateCompanyPlatformResourceBusinessTransaction
        public static UpdateCompanyPlatformResourceBusinessTransactionInput Transform(UpdateCompanyPlatformResourceRequestMessage dc)
        {
            UpdateCompanyPlatformResourceBusinessTransactionInput btInput = null;
            if (dc != null)
            {
                btInput = new UpdateCompanyPlatformResourceBusinessTransactionInput();
                Fill(btInput, dc);
            }
            return btInput;
        }
        /// <summary>
        /// Company, market, activity flag, company list and the date range are always copied, so
        /// nulls in the message overwrite the input's values.
        /// </summary>
        public static void Fill(UpdateCompanyPlatformResourceBusinessTransactionInput btInput, UpdateCompanyPlatformResourceRequestMessage dc)
        {
            btInput.CompanyCode = dc.CompanyCode;
            btInput.IsActive = dc.IsActive;
            btInput.MarketCode = dc.MarketCode;
            btInput.CompanyCodes = dc.CompanyCodes;
            btInput.StartDate = dc.StartDate;
            btInput.EndDate = dc.EndDate;
            // GetAuditFields is nullable and copied only when it has a value, so an unset flag
            // keeps the input's default instead of being overwritten with null.
            if (dc.GetAuditFields.HasValue)
            {
                btInput.GetAuditFields = dc.GetAuditFields;
            }
        }
        #endregion //UpdateCompanyPlatformResourceBusinessTransaction

        #region DynamicItemParameterDeactivateBusinessTransaction
        /// <summary>
        /// Deactivation requests convert with the same null rule; Fill only passes the list of
        /// parameters to deactivate through.
        /// </summary>
        public static DynamicItemParameterDeactivateBusinessTransactionInput Transform(DynamicItemParameterDeactivateRequestMessage dc)
        {
            DynamicItemParameterDeactivateBusinessTransactionInput btInput = null;
            if (dc != null)
            {
                btInput = new DynamicItemParameterDeactivateBusinessTransactionInput();
                Fill(btInput, dc);
            }
            return btInput;
        }
        public static void Fill(DynamicItemParameterDeactivateBusinessTransactionInput btInput, DynamicItemParameterDeactivateRequestMessage dc)
        {
            // Assigned without conversion, so the list types on message and input must match.
            btInput.DynamicItemParametersToDeactivate = dc.DynamicItemParametersToDeactivate;
        }
        #endregion //DynamicItemParameterDeactivateBusinessTransaction

        #region CUDServiceProvisionOfferItemBusinessTransaction
        public static CUDServiceProvisionOfferItemBusinessTransactionInput Transform(CUDServiceProvisionOfferItemRequestMessage dc)
        {
            CUDServiceProvisionOfferItemBusinessTransactionInput btInput = null;
            if (dc != null)
            {
                btInput = new CUDServiceProvisionOfferItemBusinessTransactionInput();
                Fill(btInput, dc);
            }
            return btInput;
        }
        /// <summary>
        /// Create, update and delete lists are each handled only when present, so a message that
        /// carries just deletions leaves the create and update lists of the input as they were.
        /// </summary>
        public static void Fill(CUDServiceProvisionOfferItemBusinessTransactionInput btInput, CUDServiceProvisionOfferItemRequestMessage dc)
        {
            if (dc.EntitiesToCreate != null)
            {
                // Entities to create are converted and must come back as a CustomList of
                // ServiceProvisionOfferItem, or the cast throws InvalidCastException.
                btInput.EntitiesToCreate = (Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.Entities.AppProfiles.ServiceProvisionOfferItem>)Transform(dc.EntitiesToCreate);
            }
            if (dc.EntitiesToUpdate != null)
            {
                // The update list is converted and cast the same way as the create list.
                btInput.EntitiesToUpdate = (Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.Entities.AppProfiles.ServiceProvisionOfferItem>)Transform(dc.EntitiesToUpdate);
            }
            if (dc.EntitiesToDelete != null)
            {
                // The delete list is the Items of the message's collection wrapper, so the input
                // holds the bare items instead of the wrapper.
                btInput.EntitiesToDelete = dc.EntitiesToDelete != null ? dc.EntitiesToDelete.Items : null;
            }
        }
        #endregion //CUDServiceProvisionOfferItemBusinessTransaction

        #region DeleteApplicationProfileOnwerByAppIdBusinessTransaction
        public static DeleteApplicationProfileOnwerByAppIdBusinessTransactionInput Transform(DeleteApplicationProfileOnwerByAppIdRequestMessage dc)
        {
            DeleteApplicationProfileOnwerByAppIdBusinessTransactionInput btInput = null;
            if (dc != null)
            {
                btInput = new DeleteApplicationProfileOnwerByAppIdBusinessTransactionInput();
                Fill(btInput, dc);
            }
            return btInput;
        }
        /// <summary>
        /// App ids and owner code are always copied; the audit flag is only copied when set.
        /// </summary>
        public static void Fill(DeleteApplicationProfileOnwerByAppIdBusinessTransactionInput btInput, DeleteApplicationProfileOnwerByAppIdRequestMessage dc)
        {
            btInput.AppIds = dc.AppIds;
            btInput.OwnerCode = dc.OwnerCode;
            // As in the platform-resource Fill, a missing flag keeps the input's default instead
            // of overwriting it.
            if (dc.GetAuditFields.HasValue)
            {
                btInput.GetAuditFields = dc.GetAuditFields;
            }
        }
        #endregion //DeleteApplicationProfileOnwerByAppIdBusinessTransaction

        #region GetPageConfigurationAllBusinessTransaction
        public static GetPageConfigurationAllBusinessTransactionInput Transform(GetPageConfigurationAllRequestMessage dc)
        {
            GetPageConfigurationAllBusinessTransactionInput btInput = null;
            if (dc != null)
            {
                btInput = new GetPageConfigurationAllBusinessTransactionInput();
                Fill(btInput, dc);
            }
            return btInput;
        }
        /// <summary>
        /// The message has no fields to copy, so for any non-null message Transform returns a new
        /// input with only its default values.
        /// </summary>
        public static void Fill(GetPageConfigurationAllBusinessTransactionInput btInput, GetPageConfigurationAllRequestMessage dc)
        {
        }
        #endregion //GetPageConfigurationAllBusinessTransaction

        #region CUDMenuConfigurationOwnerBusinessTransaction
        public static CUDMenuConfigurationOwnerBusinessTransactionInput Transform(CUDMenuConfigurationOwnerRequestMessage dc)
        {
            CUDMenuConfigurationOwnerBusinessTransactionInput btInput = null;
            if (dc != null)
            {
                btInput = new CUDMenuConfigurationOwnerBusinessTransactionInput();
                Fill(btInput, dc);
            }
            return btInput;
        }
        /// <summary>
        /// The menu owner lists follow the same create, update and delete rules as the offer-item
        /// Fill, with MenuConfigurationOwner as the entity type.
        /// </summary>
        public static void Fill(CUDMenuConfigurationOwnerBusinessTransactionInput btInput, CUDMenuConfigurationOwnerRequestMessage dc)
        {
            if (dc.EntitiesToCreate != null)
            {
                // The cast requires the converted list to be a CustomList of
                // MenuConfigurationOwner at run time.
                btInput.EntitiesToCreate = (Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.Entities.AppProfiles.MenuConfigurationOwner>)Transform(dc.EntitiesToCreate);
            }
            if (dc.EntitiesToUpdate != null)
            {
                btInput.EntitiesToUpdate = (Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.Entities.AppProfiles.MenuConfigurationOwner>)Transform(dc.EntitiesToUpdate);
            }
            if (dc.EntitiesToDelete != null)
            {
                // Only the Items of the delete wrapper are stored on the input.
                btInput.EntitiesToDelete = dc.EntitiesToDelete != null ? dc.EntitiesToDelete.Items : null;
            }
        }
        #endregion //CUDMenuConfigurationOwnerBusinessTransaction

        #region DynamicPageDeactivateBusinessTransaction
        public static DynamicPageDeactivateBusinessTransactionInput Transform(DynamicPageDeactivateRequestMessage dc)
        {
            DynamicPageDeactivateBusinessTransactionInput btInput = null;
            if (dc != null)
            {
                btInput = new DynamicPageDeactivateBusinessTransactionInput();
                Fill(btInput, dc);
            }
            return btInput;
        }
        /// <summary>
        /// The pages to deactivate are passed through unchanged from the message.
        /// </summary>
        public static void Fill(DynamicPageDeactivateBusinessTransactionInput btInput, DynamicPageDeactivateRequestMessage dc)
        {
            btInput.DynamicPagesToDeactivate = dc.DynamicPagesToDeactivate;
        }
        #endregion //DynamicPageDeactivateBusinessTransaction

        #region PageConfigurationElementActivateBusinessTransaction
        public static PageConfigurationElementActivateBusinessTransactionInput Transform(PageConfigurationElementActivateRequestMessage dc)
        {
            PageConfigurationElementActivateBusinessTransactionInput btInput = null;
            if (dc != null)
            {
                btInput = new PageConfigurationElementActivateBusinessTransactionInput();
                Fill(btInput, dc);
            }
            return btInput;
        }
        public static void Fill(PageConfigurationElementActivateBusinessTransactionInput btInput, PageConfigurationElementActivateRequestMessage dc)
        {
            // The elements to activate are assigned directly, like the page-configuration
            // activation above.
            btInput.PageConfigurationElementsToActivate = dc.PageConfigurationElementsToActivate;
        }
        #endregion //PageConfigurationElementActivateBusinessTransaction

        #region CUDApplicationUserProfileBusinessTransaction
        public static CUDApplicationUserProfileBusinessTransactionInput Transform(CUDApplicationUserProfileRequestMessage dc)
        {
            CUDApplicationUserProfileBusinessTransactionInput btInput = null;
            if (dc != null)
            {
                btInput = new CUDApplicationUserProfileBusinessTransactionInput();
                Fill(btInput, dc);
            }
            return btInput;
        }
        /// <summary>
        /// User-profile CUD requests use the same three-list handling; a null list in the message
        /// leaves the matching input list untouched.
        /// </summary>
        public static void Fill(CUDApplicationUserProfileBusinessTransactionInput btInput, CUDApplicationUserProfileRequestMessage dc)
        {
            if (dc.EntitiesToCreate != null)
            {
                // Converted user profiles must be a CustomList of ApplicationUserProfile, or the
                // cast fails at run time.
                btInput.EntitiesToCreate = (Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.Entities.AppProfiles.ApplicationUserProfile>)Transform(dc.EntitiesToCreate);
            }
            if (dc.EntitiesToUpdate != null)
            {
                btInput.EntitiesToUpdate = (Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.Entities.AppProfiles.ApplicationUserProfile>)Transform(dc.EntitiesToUpdate);
            }
            if (dc.EntitiesToDelete != null)
            {
                // The delete list holds the wrapper's Items, not the wrapper itself.
                btInput.EntitiesToDelete = dc.EntitiesToDelete != null ? dc.EntitiesToDelete.Items : null;
            }
        }
        #endregion //CUDApplicationUserProfileBusinessTransaction

        #region GetBalancePointByCompanyCodeAndNameBusinessTransaction
        public static GetBalancePointByCompanyCodeAndNameBusinessTransactionInput Transform(GetBalancePointByCompanyCodeAndNameRequestMessage dc)
        {
            GetBalancePointByCompanyCodeAndNameBusinessTransactionInput btInput = null;
            if (dc != null)
            {
                btInput = new GetBalancePointByCompanyCodeAndNameBusinessTransactionInput();
                Fill(btInput, dc);
            }
            return btInput;
        }
        /// <summary>
        /// The lookup fields are copied as they are, except the queue id, which is copied only when
        /// it is set.
        /// </summary>
        public static void Fill(GetBalancePointByCompanyCodeAndNameBusinessTransactionInput btInput, GetBalancePointByCompanyCodeAndNameRequestMessage dc)
        {
            btInput.CompanyCode = dc.CompanyCode;
            btInput.QueueName = dc.QueueName;
            // A missing QueueId leaves the input's own value, while QueueName is always copied,
            // nulls included.
            if (dc.QueueId.HasValue)
            {
                btInput.QueueId = dc.QueueId;
            }
            btInput.UserCode = dc.UserCode;
            // The visibility and activity filters are copied unconditionally, so the message's
            // values always replace the input's values.
            btInput.OnlyVisible = dc.OnlyVisible;
            btInput.OnlyActive = dc.OnlyActive;
        }
        #endregion //GetBalancePointByCompanyCodeAndNameBusinessTransaction

        #region InitApplicationProfileManagementModelBusinessTransaction
        /// <summary>
        /// Returns null for a null message. Otherwise the new input is filled by the Fill overload
        /// for this input type.
        /// </summary>
        public static InitApplicationProfileManagementModelBusinessTransactionInput Transform(InitApplicationProfileManagementModelRequestMessage dc)
        {
            InitApplicationProfileManagementModelBusinessTransactionInput btInput = null;
            if (dc != null)
            {
                btInput = new InitApplicationProfileManagementModelBusinessTransactionInput();
                Fill(btInput, dc);
            }
            return btInput;
        }
        #endregion //InitApplicationProfileManagementModelBusinessTransaction
    }
}
