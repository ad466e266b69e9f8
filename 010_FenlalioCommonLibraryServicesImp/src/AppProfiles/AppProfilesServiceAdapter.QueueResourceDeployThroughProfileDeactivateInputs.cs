/*
 * Converts incoming request messages for application-profile operations into the business
 * transaction input objects of the same operation. Each operation has two static methods. A
 * Transform returns null for a null message; otherwise it creates a fresh input and passes both
 * objects to the matching Fill, which copies the fields across. Nested values such as query
 * parameters, search parameters, profiles and entity lists are converted through other Transform
 * overloads, chosen by the argument's type. Fill can also be called on its own to populate an
 * existing input, but it does not null-check the message, so Transform is the entry point that
 * tolerates null.
 */
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities.AppProfiles;
using Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions;
using Fenlalio.CommonLibrary.Services.Contracts.AppProfiles;
using Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.Generated;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts;

namespace Fenlalio.CommonLibrary.Services.Implementation.AppProfiles
{
    public partial class AppProfilesServiceAdapter : ServiceAdapterBase
    {
        /// <summary>
        /// Copies the init request into the input. The search parameters are converted, and the
        /// other values are assigned directly. The controller init action name is assigned only
        /// when the request supplies one.
        /// </summary>
        public static void Fill(InitApplicationProfileManagementModelBusinessTransactionInput btInput, InitApplicationProfileManagementModelRequestMessage dc)
        {
            // The Transform overload for the search parameters' type does this conversion, so the
            // input receives a converted object rather than the request's own instance.
            btInput.InitialSearchParameters = Transform(dc.InitialSearchParameters);
            btInput.PerpectiveName = dc.PerpectiveName;
            btInput.LoggedUserCode = dc.LoggedUserCode;
            btInput.ControllerScreenCode = dc.ControllerScreenCode;

            // The guard means a null in the request leaves the input's current value in place,
            // such as a value set by its constructor or an earlier Fill, instead of overwriting it
            // with null.
            if (dc.ControllerInitActionName != null)
                btInput.ControllerInitActionName = dc.ControllerInitActionName;
        }

        /// <summary>
        /// Because Transform returns null for a null message, callers must handle a null input.
        /// Given a non-null message with resource name R, it returns a new input whose resource
        /// name is R.
        /// </summary>
        public static QueueResourceDeployBusinessTransactionInput Transform(QueueResourceDeployRequestMessage dc)
        {
            QueueResourceDeployBusinessTransactionInput result = null;

            if (dc != null)
            {
                result = new QueueResourceDeployBusinessTransactionInput();

                Fill(result, dc);
            }

            return result;
        }

        /// <summary>
        /// The message is read without a null check, so passing null here throws a
        /// NullReferenceException before any field is set.
        /// </summary>
        public static void Fill(QueueResourceDeployBusinessTransactionInput btInput, QueueResourceDeployRequestMessage dc)
        {
            btInput.ResourceName = dc.ResourceName;
        }

        public static GetServiceDirectInvitationConfigurationByCompanyCodeBusinessTransactionInput Transform(GetServiceDirectInvitationConfigurationByCompanyCodeRequestMessage dc)
        {
            GetServiceDirectInvitationConfigurationByCompanyCodeBusinessTransactionInput result = null;

            if (dc != null)
            {
                result = new GetServiceDirectInvitationConfigurationByCompanyCodeBusinessTransactionInput();

                Fill(result, dc);
            }

            return result;
        }

        /// <summary>
        /// The company code is always copied, even when null. The audit-fields flag is copied only
        /// when the request carries a value.
        /// </summary>
        public static void Fill(GetServiceDirectInvitationConfigurationByCompanyCodeBusinessTransactionInput btInput, GetServiceDirectInvitationConfigurationByCompanyCodeRequestMessage dc)
        {
            btInput.CompanyCode = dc.CompanyCode;

            // When the request omits the flag, the input keeps its existing or default value
            // rather than receiving null.
            if (dc.GetAuditFields != null)
                btInput.GetAuditFields = dc.GetAuditFields;
        }

        public static CUDMenuConfigurationBusinessTransactionInput Transform(CUDMenuConfigurationRequestMessage dc)
        {
            CUDMenuConfigurationBusinessTransactionInput result = null;

            if (dc != null)
            {
                result = new CUDMenuConfigurationBusinessTransactionInput();

                Fill(result, dc);
            }

            return result;
        }

        /// <summary>
        /// Fills the create, update and delete sets of a menu-configuration change. Each set is
        /// handled independently, so a request may carry any combination of the three, including
        /// none.
        /// </summary>
        public static void Fill(CUDMenuConfigurationBusinessTransactionInput btInput, CUDMenuConfigurationRequestMessage dc)
        {
            // The create list is converted by the list overload of Transform. The result is then
            // cast to CustomList of MenuConfiguration, and the cast throws InvalidCastException if
            // the overload returns any other list type.
            if (dc.EntitiesToCreate != null)
                btInput.EntitiesToCreate = (CustomList<MenuConfiguration>)Transform(dc.EntitiesToCreate);

            // Updates follow the same conversion and cast as creates.
            if (dc.EntitiesToUpdate != null)
                btInput.EntitiesToUpdate = (CustomList<MenuConfiguration>)Transform(dc.EntitiesToUpdate);

            // Entities to delete are not converted. The input takes the Items of the request's
            // collection directly, unlike the create and update lists.
            if (dc.EntitiesToDelete != null)
                btInput.EntitiesToDelete = dc.EntitiesToDelete != null ? dc.EntitiesToDelete.Items : null;
        }

        public static PointActivityDetailSearchCurrentMonthBusinessTransactionInput Transform(PointActivityDetailSearchCurrentMonthRequestMessage dc)
        {
            PointActivityDetailSearchCurrentMonthBusinessTransactionInput result = null;

            if (dc != null)
            {
                result = new PointActivityDetailSearchCurrentMonthBusinessTransactionInput();

                Fill(result, dc);
            }

            return result;
        }

        /// <summary>
        /// The company code is always copied. The credit queue id is optional and is set only when
        /// present, so an absent id leaves the input's value untouched.
        /// </summary>
        public static void Fill(PointActivityDetailSearchCurrentMonthBusinessTransactionInput btInput, PointActivityDetailSearchCurrentMonthRequestMessage dc)
        {
            btInput.CompanyCode = dc.CompanyCode;

            if (dc.CreditQueueId != null)
                btInput.CreditQueueId = dc.CreditQueueId;
        }

        public static GetByCompanyCodeBusinessTransactionInput Transform(GetByCompanyCodeRequestMessage dc)
        {
            GetByCompanyCodeBusinessTransactionInput result = null;

            if (dc != null)
            {
                result = new GetByCompanyCodeBusinessTransactionInput();

                Fill(result, dc);
            }

            return result;
        }

        /// <summary>
        /// A mix of optional and required copies. Company code, marketplace and the audit flag are
        /// assigned only when non-null. OnlyActive is assigned every time, so it always reflects
        /// the request.
        /// </summary>
        public static void Fill(GetByCompanyCodeBusinessTransactionInput btInput, GetByCompanyCodeRequestMessage dc)
        {
            if (dc.CompanyCode != null)
                btInput.CompanyCode = dc.CompanyCode;

            if (dc.Marketplace != null)
                btInput.Marketplace = dc.Marketplace;

            // Because this assignment has no guard, the request's OnlyActive value always replaces
            // whatever the input held.
            btInput.OnlyActive = dc.OnlyActive;

            if (dc.GetAuditFields != null)
                btInput.GetAuditFields = dc.GetAuditFields;
        }

        public static ApplicationUserProfileSearchBusinessTransactionInput Transform(ApplicationUserProfileSearchRequestMessage dc)
        {
            ApplicationUserProfileSearchBusinessTransactionInput result = null;

            if (dc != null)
            {
                result = new ApplicationUserProfileSearchBusinessTransactionInput();

                Fill(result, dc);
            }

            return result;
        }

        /// <summary>
        /// The query parameters go through their own Transform overload. For a null message that
        /// overload's behaviour decides what the input receives.
        /// </summary>
        public static void Fill(ApplicationUserProfileSearchBusinessTransactionInput btInput, ApplicationUserProfileSearchRequestMessage dc)
        {
            btInput.QueryParameters = Transform(dc.QueryParameters);
        }

        public static CUDApplicationProfileOwnerBusinessTransactionInput Transform(CUDApplicationProfileOwnerRequestMessage dc)
        {
            CUDApplicationProfileOwnerBusinessTransactionInput result = null;

            if (dc != null)
            {
                result = new CUDApplicationProfileOwnerBusinessTransactionInput();

                Fill(result, dc);
            }

            return result;
        }

        /// <summary>
        /// Mirrors the menu-configuration Fill for application profile owners. Create and update
        /// lists are converted and cast to CustomList of ApplicationProfileOwner, and the delete
        /// set is passed through as its Items.
        /// </summary>
        public static void Fill(CUDApplicationProfileOwnerBusinessTransactionInput btInput, CUDApplicationProfileOwnerRequestMessage dc)
        {
            if (dc.EntitiesToCreate != null)
                btInput.EntitiesToCreate = (CustomList<ApplicationProfileOwner>)Transform(dc.EntitiesToCreate);

            if (dc.EntitiesToUpdate != null)
                btInput.EntitiesToUpdate = (CustomList<ApplicationProfileOwner>)Transform(dc.EntitiesToUpdate);

            // Deletions reuse the request collection's Items without conversion.
            if (dc.EntitiesToDelete != null)
                btInput.EntitiesToDelete = dc.EntitiesToDelete != null ? dc.EntitiesToDelete.Items : null;
        }

        public static ApplicationUserProfileEditModeGetAllBusinessTransactionInput Transform(ApplicationUserProfileEditModeGetAllRequestMessage dc)
        {
            ApplicationUserProfileEditModeGetAllBusinessTransactionInput result = null;

            if (dc != null)
            {
                result = new ApplicationUserProfileEditModeGetAllBusinessTransactionInput();

                Fill(result, dc);
            }

            return result;
        }

        /// <summary>
        /// Only the audit-fields flag is carried over. An absent flag leaves the input's default in
        /// place.
        /// </summary>
        public static void Fill(ApplicationUserProfileEditModeGetAllBusinessTransactionInput btInput, ApplicationUserProfileEditModeGetAllRequestMessage dc)
        {
            if (dc.GetAuditFields != null)
                btInput.GetAuditFields = dc.GetAuditFields;
        }

        public static DynamicItemParameterActivateBusinessTransactionInput Transform(DynamicItemParameterActivateRequestMessage dc)
        {
            DynamicItemParameterActivateBusinessTransactionInput result = null;

            if (dc != null)
            {
                result = new DynamicItemParameterActivateBusinessTransactionInput();

                Fill(result, dc);
            }

            return result;
        }

        /// <summary>
        /// The set of parameters to activate is assigned as-is, with no conversion or null check,
        /// so a null in the request becomes null in the input.
        /// </summary>
        public static void Fill(DynamicItemParameterActivateBusinessTransactionInput btInput, DynamicItemParameterActivateRequestMessage dc)
        {
            btInput.DynamicItemParametersToActivate = dc.DynamicItemParametersToActivate;
        }

        public static CompanyPlatformResourceSearchBusinessTransactionInput Transform(CompanyPlatformResourceSearchRequestMessage dc)
        {
            CompanyPlatformResourceSearchBusinessTransactionInput result = null;

            if (dc != null)
            {
                result = new CompanyPlatformResourceSearchBusinessTransactionInput();

                Fill(result, dc);
            }

            return result;
        }

        public static void Fill(CompanyPlatformResourceSearchBusinessTransactionInput btInput, CompanyPlatformResourceSearchRequestMessage dc)
        {
            btInput.QueryParameters = Transform(dc.QueryParameters);
        }

        public static PersistApplicationUserProfileBusinessTransactionInput Transform(PersistApplicationUserProfileRequestMessage dc)
        {
            PersistApplicationUserProfileBusinessTransactionInput result = null;

            if (dc != null)
            {
                result = new PersistApplicationUserProfileBusinessTransactionInput();

                Fill(result, dc);
            }

            return result;
        }

        /// <summary>
        /// The profile is converted through its own Transform overload. The event description and
        /// document identifier are copied unconditionally, so nulls in the request pass through as
        /// nulls.
        /// </summary>
        public static void Fill(PersistApplicationUserProfileBusinessTransactionInput btInput, PersistApplicationUserProfileRequestMessage dc)
        {
            btInput.ApplicationUserProfile = Transform(dc.ApplicationUserProfile);
            btInput.EventDescription = dc.EventDescription;
            btInput.DocumentIdentifier = dc.DocumentIdentifier;
        }

        public static DynamicPageAreaDeactivateBusinessTransactionInput Transform(DynamicPageAreaDeactivateRequestMessage dc)
        {
            DynamicPageAreaDeactivateBusinessTransactionInput result = null;

            if (dc != null)
            {
                result = new DynamicPageAreaDeactivateBusinessTransactionInput();

                Fill(result, dc);
            }

            return result;
        }

        /// <summary>
        /// The areas to deactivate are copied straight from the request without conversion.
        /// </summary>
        public static void Fill(DynamicPageAreaDeactivateBusinessTransactionInput btInput, DynamicPageAreaDeactivateRequestMessage dc)
        {
            btInput.DynamicPageAreasToDeactivate = dc.DynamicPageAreasToDeactivate;
        }

        public static PageConfigurationElementParameterDeactivateBusinessTransactionInput Transform(PageConfigurationElementParameterDeactivateRequestMessage dc)
        {
            PageConfigurationElementParameterDeactivateBusinessTransactionInput result = null;

            if (dc != null)
            {
                result = new PageConfigurationElementParameterDeactivateBusinessTransactionInput();

                Fill(result, dc);
            }

            return result;
        }

        /// <summary>
        /// Same direct copy as the other deactivate inputs, applied to page configuration element
        /// parameters.
        /// </summary>
        public static void Fill(PageConfigurationElementParameterDeactivateBusinessTransactionInput btInput, PageConfigurationElementParameterDeactivateRequestMessage dc)
        {
            btInput.PageConfigurationElementParametersToDeactivate = dc.PageConfigurationElementParametersToDeactivate;
        }

        public static GetApplicationUserProfilesFilteredByUserCompanyCodeBusinessTransactionInput Transform(GetApplicationUserProfilesFilteredByUserCompanyCodeRequestMessage dc)
        {
            GetApplicationUserProfilesFilteredByUserCompanyCodeBusinessTransactionInput result = null;

            if (dc != null)
            {
                result = new GetApplicationUserProfilesFilteredByUserCompanyCodeBusinessTransactionInput();

                Fill(result, dc);
            }

            return result;
        }

        /// <summary>
        /// The company code is always set. The description and both index fields are optional and
        /// individually guarded.
        /// </summary>
        public static void Fill(GetApplicationUserProfilesFilteredByUserCompanyCodeBusinessTransactionInput btInput, GetApplicationUserProfilesFilteredByUserCompanyCodeRequestMessage dc)
        {
            btInput.CompanyCode = dc.CompanyCode;

            if (dc.Description != null)
                btInput.Description = dc.Description;

            // StartIdx and EndIdx are checked separately. For example, a request with StartIdx 0
            // and no EndIdx sets only StartIdx and leaves EndIdx at the input's existing value.
            if (dc.StartIdx != null)
                btInput.StartIdx = dc.StartIdx;

            if (dc.EndIdx != null)
                btInput.EndIdx = dc.EndIdx;
        }

        public static ApplicationProfileSearchBusinessTransactionInput Transform(ApplicationProfileSearchRequestMessage dc)
        {
            ApplicationProfileSearchBusinessTransactionInput result = null;

            if (dc != null)
            {
                result = new ApplicationProfileSearchBusinessTransactionInput();

                Fill(result, dc);
            }

            return result;
        }

        /// <summary>
        /// As with the other search inputs, only the converted query parameters are carried into
        /// the input.
        /// </summary>
        public static void Fill(ApplicationProfileSearchBusinessTransactionInput btInput, ApplicationProfileSearchRequestMessage dc)
        {
            btInput.QueryParameters = Transform(dc.QueryParameters);
        }

        /// <summary>
        /// Follows the same null-in, null-out pattern. A non-null message yields a new deactivate
        /// input populated by the Fill overload that accepts this request type.
        /// </summary>
        public static ApplicationUserProfileDeactivateBusinessTransactionInput Transform(ApplicationUserProfileDeactivateRequestMessage dc)
        {
            ApplicationUserProfileDeactivateBusinessTransactionInput result = null;

            if (dc != null)
            {
                result = new ApplicationUserProfileDeactivateBusinessTransactionInput();

                Fill(result, dc);
            }

            return result;
        }
    }
}
