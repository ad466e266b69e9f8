/*
 * Converts service-contract request messages into business-transaction input objects and, for the
 * last three operations, converts business-transaction outputs back into response messages. Each
 * conversion is a pair: a static Transform overload that returns null for a null source, otherwise
 * constructs the target with its parameterless constructor and hands both objects to the matching
 * Fill overload. Fill reads every source value through the message's ...Generated type and writes
 * it onto the target. Optional values (nullable flags, nullable references, entity lists, query
 * results) are written only when present, so the target keeps whatever its constructor set. Nested
 * lists and query results go through further Transform overloads, chosen by the compile-time type
 * of the argument. All methods are static and share no state, so calls can happen in any order.
 */
namespace Fenlalio.CommonLibrary.Services.Implementation.AppProfiles
{
    public partial class AppProfilesServiceAdapter : global::Fenlalio.CommonLibrary.SOA.ServiceAdapterBase
    {
        /// <summary>
        /// Null in gives null out; a non-null request yields a freshly constructed input whose
        /// fields come only from Fill below.
        /// </summary>
        public static global::Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions.CreditQueueResourceConfigurationByCreditQueueAndResourceBusinessTransactionInput Transform(global::Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.CreditQueueResourceConfigurationByCreditQueueAndResourceRequestMessage dc)
        {
            // Starting at null lets a null request skip construction entirely, so callers must
            // handle a null input rather than an empty one.
            global::Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions.CreditQueueResourceConfigurationByCreditQueueAndResourceBusinessTransactionInput result = null;
            if (dc != null)
            {
                result = new global::Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions.CreditQueueResourceConfigurationByCreditQueueAndResourceBusinessTransactionInput();
                // Fill dereferences dc without a null check, so it must only be reached with a
                // non-null request, which the guard above ensures.
                Fill(result, dc);
            }

            return result;
        }

        /// <summary>
        /// Target comes first, source second, the same order used by every Fill overload in this
        /// class. ResourceName is always written; GetAuditFields only when the request carries a
        /// value.
        /// </summary>
        public static void Fill(
            global::Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions.CreditQueueResourceConfigurationByCreditQueueAndResourceBusinessTransactionInput btInput,
            global::Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.CreditQueueResourceConfigurationByCreditQueueAndResourceRequestMessage dc)
        {
            // Written even when the request's ResourceName is null or empty, which then overwrites
            // anything the constructor put on btInput.
            btInput.ResourceName = ((global::Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.Generated.CreditQueueResourceConfigurationByCreditQueueAndResourceRequestMessageGenerated)dc).ResourceName;
            // Example: a request with GetAuditFields = null skips the branch and btInput keeps its
            // constructor default; a request with GetAuditFields = true writes true onto btInput.
            if (((global::Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.Generated.CreditQueueResourceConfigurationByCreditQueueAndResourceRequestMessageGenerated)dc).GetAuditFields.HasValue)
            {
                btInput.GetAuditFields = ((global::Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.Generated.CreditQueueResourceConfigurationByCreditQueueAndResourceRequestMessageGenerated)dc).GetAuditFields;
            }
        }

        /// <summary>
        /// Same null-in, null-out shape as the other request Transforms; a non-null request is
        /// populated by the Fill overload directly below.
        /// </summary>
        public static global::Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions.UpdateIsActiveCompanyPlatformResourceBusinessTransactionInput Transform(global::Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.UpdateIsActiveCompanyPlatformResourceRequestMessage dc)
        {
            global::Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions.UpdateIsActiveCompanyPlatformResourceBusinessTransactionInput result = null;
            if (dc != null)
            {
                result = new global::Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions.UpdateIsActiveCompanyPlatformResourceBusinessTransactionInput();
                Fill(result, dc);
            }

            return result;
        }

        /// <summary>
        /// Four fields are copied unconditionally, so null codes or a default IsActive from the
        /// request reach the business input as they are; only GetAuditFields is conditional.
        /// </summary>
        public static void Fill(
            global::Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions.UpdateIsActiveCompanyPlatformResourceBusinessTransactionInput btInput,
            global::Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.UpdateIsActiveCompanyPlatformResourceRequestMessage dc)
        {
            // CompanyCode and CompanyCodes are copied independently; neither is derived from or
            // checked against the other here.
            btInput.CompanyCode = ((global::Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.Generated.UpdateIsActiveCompanyPlatformResourceRequestMessageGenerated)dc).CompanyCode;
            btInput.IsActive = ((global::Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.Generated.UpdateIsActiveCompanyPlatformResourceRequestMessageGenerated)dc).IsActive;
            btInput.MarketCode = ((global::Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.Generated.UpdateIsActiveCompanyPlatformResourceRequestMessageGenerated)dc).MarketCode;
            btInput.CompanyCodes = ((global::Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.Generated.UpdateIsActiveCompanyPlatformResourceRequestMessageGenerated)dc).CompanyCodes;
            // Same optional rule as elsewhere: an unset GetAuditFields leaves the business input's
            // own value in place.
            if (((global::Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.Generated.UpdateIsActiveCompanyPlatformResourceRequestMessageGenerated)dc).GetAuditFields.HasValue)
            {
                btInput.GetAuditFields = ((global::Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.Generated.UpdateIsActiveCompanyPlatformResourceRequestMessageGenerated)dc).GetAuditFields;
            }
        }

        /// <summary>
        /// Entry point for create/update/delete of service provision items; returns null for a null
        /// request, otherwise a populated input.
        /// </summary>
        public static global::Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions.CUDServiceProvisionItemBusinessTransactionInput Transform(global::Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.CUDServiceProvisionItemRequestMessage dc)
        {
            global::Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions.CUDServiceProvisionItemBusinessTransactionInput result = null;
            if (dc != null)
            {
                result = new global::Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions.CUDServiceProvisionItemBusinessTransactionInput();
                Fill(result, dc);
            }

            return result;
        }

        /// <summary>
        /// The three lists are handled separately: create and update entries are converted by
        /// another Transform overload, while delete entries are passed through without conversion.
        /// A list absent from the request leaves the matching btInput list untouched.
        /// </summary>
        public static void Fill(
            global::Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions.CUDServiceProvisionItemBusinessTransactionInput btInput,
            global::Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.CUDServiceProvisionItemRequestMessage dc)
        {
            // Skipping a null list keeps btInput's constructor value and keeps the nested
            // Transform and the cast below from running on null.
            if (((global::Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.Generated.CUDServiceProvisionItemRequestMessageGenerated)dc).EntitiesToCreate != null)
            {
                // The explicit cast requires the object returned by the nested Transform to be a
                // CustomList of ServiceProvisionItem at run time; any other type raises
                // InvalidCastException here.
                btInput.EntitiesToCreate = (global::Fenlalio.CommonLibrary.Collections.CustomList<global::Fenlalio.CommonLibrary.Entities.AppProfiles.ServiceProvisionItem>)Transform(((global::Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.Generated.CUDServiceProvisionItemRequestMessageGenerated)dc).EntitiesToCreate);
            }

            // Handled like the create list but independently, so a request carrying only updates
            // leaves the create and delete lists at their defaults.
            if (((global::Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.Generated.CUDServiceProvisionItemRequestMessageGenerated)dc).EntitiesToUpdate != null)
            {
                btInput.EntitiesToUpdate = (global::Fenlalio.CommonLibrary.Collections.CustomList<global::Fenlalio.CommonLibrary.Entities.AppProfiles.ServiceProvisionItem>)Transform(((global::Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.Generated.CUDServiceProvisionItemRequestMessageGenerated)dc).EntitiesToUpdate);
            }

            // Delete entries are not converted into entities; only the Items of the request's
            // delete collection are assigned to btInput.
            if (((global::Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.Generated.CUDServiceProvisionItemRequestMessageGenerated)dc).EntitiesToDelete != null)
            {
                btInput.EntitiesToDelete = ((global::Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.Generated.CUDServiceProvisionItemRequestMessageGenerated)dc).EntitiesToDelete == null ? null : ((global::Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.Generated.CUDServiceProvisionItemRequestMessageGenerated)dc).EntitiesToDelete.Items;
            }
        }

        /// <summary>
        /// Same create/update/delete shape as the service provision item conversion above, here for
        /// company platform resources.
        /// </summary>
        public static global::Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions.CUDCompanyPlatformResourceBusinessTransactionInput Transform(global::Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.CUDCompanyPlatformResourceRequestMessage dc)
        {
            global::Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions.CUDCompanyPlatformResourceBusinessTransactionInput result = null;
            if (dc != null)
            {
                result = new global::Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions.CUDCompanyPlatformResourceBusinessTransactionInput();
                Fill(result, dc);
            }

            return result;
        }

        /// <summary>
        /// Create and update lists are converted to CustomList of CompanyPlatformResource; the
        /// delete list contributes its Items unchanged. Any list that is null on the request is
        /// left at btInput's default.
        /// </summary>
        public static void Fill(
            global::Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions.CUDCompanyPlatformResourceBusinessTransactionInput btInput,
            global::Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.CUDCompanyPlatformResourceRequestMessage dc)
        {
            // A null create list skips conversion, so btInput keeps its constructor value instead
            // of receiving null.
            if (((global::Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.Generated.CUDCompanyPlatformResourceRequestMessageGenerated)dc).EntitiesToCreate != null)
            {
                // The nested Transform's result must be a CustomList of CompanyPlatformResource at
                // run time, or the cast throws InvalidCastException.
                btInput.EntitiesToCreate = (global::Fenlalio.CommonLibrary.Collections.CustomList<global::Fenlalio.CommonLibrary.Entities.AppProfiles.CompanyPlatformResource>)Transform(((global::Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.Generated.CUDCompanyPlatformResourceRequestMessageGenerated)dc).EntitiesToCreate);
            }

            if (((global::Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.Generated.CUDCompanyPlatformResourceRequestMessageGenerated)dc).EntitiesToUpdate != null)
            {
                btInput.EntitiesToUpdate = (global::Fenlalio.CommonLibrary.Collections.CustomList<global::Fenlalio.CommonLibrary.Entities.AppProfiles.CompanyPlatformResource>)Transform(((global::Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.Generated.CUDCompanyPlatformResourceRequestMessageGenerated)dc).EntitiesToUpdate);
            }

            // Only the Items of the delete collection are taken; no element-wise conversion
            // happens for deletions.
            if (((global::Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.Generated.CUDCompanyPlatformResourceRequestMessageGenerated)dc).EntitiesToDelete != null)
            {
                btInput.EntitiesToDelete = ((global::Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.Generated.CUDCompanyPlatformResourceRequestMessageGenerated)dc).EntitiesToDelete == null ? null : ((global::Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.Generated.CUDCompanyPlatformResourceRequestMessageGenerated)dc).EntitiesToDelete.Items;
            }
        }

        /// <summary>
        /// A non-null request always produces an input, but since the Fill below copies nothing,
        /// that input carries only its constructor defaults.
        /// </summary>
        public static global::Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions.ExportExcelApplicationProfilesBusinessTransactionInput Transform(global::Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.ExportExcelApplicationProfilesRequestMessage dc)
        {
            global::Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions.ExportExcelApplicationProfilesBusinessTransactionInput result = null;
            if (dc != null)
            {
                result = new global::Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions.ExportExcelApplicationProfilesBusinessTransactionInput();
                Fill(result, dc);
            }

            return result;
        }

        /// <summary>
        /// Copies no fields, so whatever the request holds has no effect on the business input.
        /// </summary>
        public static void Fill(
            global::Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions.ExportExcelApplicationProfilesBusinessTransactionInput btInput,
            global::Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.ExportExcelApplicationProfilesRequestMessage dc)
        {
        }

        /// <summary>
        /// Null request gives null; otherwise an input whose only copied value is Id.
        /// </summary>
        public static global::Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions.GetPageConfigurationByIdBusinessTransactionInput Transform(global::Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.GetPageConfigurationByIdRequestMessage dc)
        {
            global::Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions.GetPageConfigurationByIdBusinessTransactionInput result = null;
            if (dc != null)
            {
                result = new global::Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions.GetPageConfigurationByIdBusinessTransactionInput();
                Fill(result, dc);
            }

            return result;
        }

        public static void Fill(
            global::Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions.GetPageConfigurationByIdBusinessTransactionInput btInput,
            global::Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.GetPageConfigurationByIdRequestMessage dc)
        {
            // Id is copied unconditionally, so a default or empty Id from the request reaches the
            // business input unchanged.
            btInput.Id = ((global::Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.Generated.GetPageConfigurationByIdRequestMessageGenerated)dc).Id;
        }

        /// <summary>
        /// Null-in, null-out wrapper for page activation; the copied list comes from the Fill
        /// below.
        /// </summary>
        public static global::Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions.DynamicPageActivateBusinessTransactionInput Transform(global::Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.DynamicPageActivateRequestMessage dc)
        {
            global::Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions.DynamicPageActivateBusinessTransactionInput result = null;
            if (dc != null)
            {
                result = new global::Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions.DynamicPageActivateBusinessTransactionInput();
                Fill(result, dc);
            }

            return result;
        }

        public static void Fill(
            global::Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions.DynamicPageActivateBusinessTransactionInput btInput,
            global::Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.DynamicPageActivateRequestMessage dc)
        {
            // The list is assigned as it is, with no per-element Transform unlike the
            // create/update lists above; a null list on the request becomes null on btInput.
            btInput.DynamicPagesToActivate = ((global::Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.Generated.DynamicPageActivateRequestMessageGenerated)dc).DynamicPagesToActivate;
        }

        /// <summary>
        /// Null request yields null; otherwise the input gets company codes, filters and, when set,
        /// the audit flag.
        /// </summary>
        public static global::Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions.GetByCompaniesCodesBusinessTransactionInput Transform(global::Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.GetByCompaniesCodesRequestMessage dc)
        {
            global::Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions.GetByCompaniesCodesBusinessTransactionInput result = null;
            if (dc != null)
            {
                result = new global::Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions.GetByCompaniesCodesBusinessTransactionInput();
                Fill(result, dc);
            }

            return result;
        }

        /// <summary>
        /// CompanyCodes and OnlyActive are always copied; Marketplace and GetAuditFields only when
        /// the request supplies them, so each can fall back to the business input's own default.
        /// </summary>
        public static void Fill(
            global::Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions.GetByCompaniesCodesBusinessTransactionInput btInput,
            global::Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.GetByCompaniesCodesRequestMessage dc)
        {
            btInput.CompanyCodes = ((global::Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.Generated.GetByCompaniesCodesRequestMessageGenerated)dc).CompanyCodes;
            // A null Marketplace is not written, so btInput keeps its constructor value rather
            // than being cleared.
            if (((global::Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.Generated.GetByCompaniesCodesRequestMessageGenerated)dc).Marketplace != null)
            {
                btInput.Marketplace = ((global::Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.Generated.GetByCompaniesCodesRequestMessageGenerated)dc).Marketplace;
            }

            // Copied even when the request leaves it at its default, so the business input's
            // OnlyActive always mirrors the request.
            btInput.OnlyActive = ((global::Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.Generated.GetByCompaniesCodesRequestMessageGenerated)dc).OnlyActive;
            // Example: GetAuditFields = false is a value and is copied; only null skips the
            // assignment.
            if (((global::Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.Generated.GetByCompaniesCodesRequestMessageGenerated)dc).GetAuditFields.HasValue)
            {
                btInput.GetAuditFields = ((global::Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.Generated.GetByCompaniesCodesRequestMessageGenerated)dc).GetAuditFields;
            }
        }

        /// <summary>
        /// Same null-in, null-out wrapper; the single copied field is set by the Fill below.
        /// </summary>
        public static global::Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions.PageConfigurationElementDeactivateBusinessTransactionInput Transform(global::Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.PageConfigurationElementDeactivateRequestMessage dc)
        {
            global::Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions.PageConfigurationElementDeactivateBusinessTransactionInput result = null;
            if (dc != null)
            {
                result = new global::Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions.PageConfigurationElementDeactivateBusinessTransactionInput();
                Fill(result, dc);
            }

            return result;
        }

        public static void Fill(
            global::Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions.PageConfigurationElementDeactivateBusinessTransactionInput btInput,
            global::Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.PageConfigurationElementDeactivateRequestMessage dc)
        {
            // Assigned directly without conversion; a null list on the request becomes null on
            // btInput.
            btInput.PageConfigurationElementsToDeactivate = ((global::Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.Generated.PageConfigurationElementDeactivateRequestMessageGenerated)dc).PageConfigurationElementsToDeactivate;
        }

        /// <summary>
        /// Create/update/delete conversion for application user profile edit modes, following the
        /// same pattern as the other CUD conversions in this class.
        /// </summary>
        public static global::Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions.CUDApplicationUserProfileEditModeBusinessTransactionInput Transform(global::Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.CUDApplicationUserProfileEditModeRequestMessage dc)
        {
            global::Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions.CUDApplicationUserProfileEditModeBusinessTransactionInput result = null;
            if (dc != null)
            {
                result = new global::Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions.CUDApplicationUserProfileEditModeBusinessTransactionInput();
                Fill(result, dc);
            }

            return result;
        }

        /// <summary>
        /// Create and update entries go through a nested Transform and are cast to CustomList of
        /// ApplicationUserProfileEditMode; delete entries contribute only their Items. Null lists
        /// are skipped.
        /// </summary>
        public static void Fill(
            global::Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions.CUDApplicationUserProfileEditModeBusinessTransactionInput btInput,
            global::Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.CUDApplicationUserProfileEditModeRequestMessage dc)
        {
            // A null create list leaves btInput's list untouched and avoids calling the nested
            // Transform with null.
            if (((global::Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.Generated.CUDApplicationUserProfileEditModeRequestMessageGenerated)dc).EntitiesToCreate != null)
            {
                // The run-time type returned by the nested Transform must be a CustomList of
                // ApplicationUserProfileEditMode for this cast to succeed.
                btInput.EntitiesToCreate = (global::Fenlalio.CommonLibrary.Collections.CustomList<global::Fenlalio.CommonLibrary.Entities.AppProfiles.ApplicationUserProfileEditMode>)Transform(((global::Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.Generated.CUDApplicationUserProfileEditModeRequestMessageGenerated)dc).EntitiesToCreate);
            }

            if (((global::Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.Generated.CUDApplicationUserProfileEditModeRequestMessageGenerated)dc).EntitiesToUpdate != null)
            {
                btInput.EntitiesToUpdate = (global::Fenlalio.CommonLibrary.Collections.CustomList<global::Fenlalio.CommonLibrary.Entities.AppProfiles.ApplicationUserProfileEditMode>)Transform(((global::Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.Generated.CUDApplicationUserProfileEditModeRequestMessageGenerated)dc).EntitiesToUpdate);
            }

            // Deletions are passed through as the collection's Items, not converted into entities.
            if (((global::Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.Generated.CUDApplicationUserProfileEditModeRequestMessageGenerated)dc).EntitiesToDelete != null)
            {
                btInput.EntitiesToDelete = ((global::Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.Generated.CUDApplicationUserProfileEditModeRequestMessageGenerated)dc).EntitiesToDelete == null ? null : ((global::Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.Generated.CUDApplicationUserProfileEditModeRequestMessageGenerated)dc).EntitiesToDelete.Items;
            }
        }

        /// <summary>
        /// Null request gives null; otherwise an input carrying the initial search parameters,
        /// perspective, user, screen code and an optional init action name.
        /// </summary>
        public static global::Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions.InitApplicationProfileManagementBulkActionModelBusinessTransactionInput Transform(global::Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.InitApplicationProfileManagementBulkActionModelRequestMessage dc)
        {
            global::Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions.InitApplicationProfileManagementBulkActionModelBusinessTransactionInput result = null;
            if (dc != null)
            {
                result = new global::Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions.InitApplicationProfileManagementBulkActionModelBusinessTransactionInput();
                Fill(result, dc);
            }

            return result;
        }

        /// <summary>
        /// InitialSearchParameters goes through another Transform overload; the three plain values
        /// are always copied; ControllerInitActionName only when non-null.
        /// </summary>
        public static void Fill(
            global::Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions.InitApplicationProfileManagementBulkActionModelBusinessTransactionInput btInput,
            global::Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.InitApplicationProfileManagementBulkActionModelRequestMessage dc)
        {
            // No null check here, so a null InitialSearchParameters is passed straight to the
            // nested Transform and btInput gets whatever that overload returns for it.
            btInput.InitialSearchParameters = Transform(((global::Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.Generated.InitApplicationProfileManagementBulkActionModelRequestMessageGenerated)dc).InitialSearchParameters);
            // PerpectiveName, LoggedUserCode and ControllerScreenCode are copied unconditionally,
            // including null or empty values.
            btInput.PerpectiveName = ((global::Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.Generated.InitApplicationProfileManagementBulkActionModelRequestMessageGenerated)dc).PerpectiveName;
            btInput.LoggedUserCode = ((global::Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.Generated.InitApplicationProfileManagementBulkActionModelRequestMessageGenerated)dc).LoggedUserCode;
            btInput.ControllerScreenCode = ((global::Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.Generated.InitApplicationProfileManagementBulkActionModelRequestMessageGenerated)dc).ControllerScreenCode;
            // Skipping a null name keeps btInput's constructor value for ControllerInitActionName
            // instead of overwriting it with null.
            if (((global::Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.Generated.InitApplicationProfileManagementBulkActionModelRequestMessageGenerated)dc).ControllerInitActionName != null)
            {
                btInput.ControllerInitActionName = ((global::Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.Generated.InitApplicationProfileManagementBulkActionModelRequestMessageGenerated)dc).ControllerInitActionName;
            }
        }

        /// <summary>
        /// Null-in, null-out wrapper for deleting direct invitation configuration by company codes.
        /// </summary>
        public static global::Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions.DeleteServiceDirectInvitationConfigurationByCompanyCodesBusinessTransactionInput Transform(global::Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.DeleteServiceDirectInvitationConfigurationByCompanyCodesRequestMessage dc)
        {
            global::Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions.DeleteServiceDirectInvitationConfigurationByCompanyCodesBusinessTransactionInput result = null;
            if (dc != null)
            {
                result = new global::Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions.DeleteServiceDirectInvitationConfigurationByCompanyCodesBusinessTransactionInput();
                Fill(result, dc);
            }

            return result;
        }

        public static void Fill(
            global::Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions.DeleteServiceDirectInvitationConfigurationByCompanyCodesBusinessTransactionInput btInput,
            global::Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.DeleteServiceDirectInvitationConfigurationByCompanyCodesRequestMessage dc)
        {
            // CompanyCodes is always copied, so a null list on the request reaches the business
            // input as null.
            btInput.CompanyCodes = ((global::Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.Generated.DeleteServiceDirectInvitationConfigurationByCompanyCodesRequestMessageGenerated)dc).CompanyCodes;
            // An unset GetAuditFields leaves the business input's own value in place.
            if (((global::Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.Generated.DeleteServiceDirectInvitationConfigurationByCompanyCodesRequestMessageGenerated)dc).GetAuditFields.HasValue)
            {
                btInput.GetAuditFields = ((global::Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.Generated.DeleteServiceDirectInvitationConfigurationByCompanyCodesRequestMessageGenerated)dc).GetAuditFields;
            }
        }

        /// <summary>
        /// Direction is reversed from the request conversions: a business-transaction output
        /// becomes a response message. A null output yields a null response rather than an empty
        /// one.
        /// </summary>
        public static global::Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.GetCompanyCodesByResourceNameResponseMessage Transform(global::Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions.GetCompanyCodesByResourceNameBusinessTransactionOuput btOutput)
        {
            global::Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.GetCompanyCodesByResourceNameResponseMessage result = null;
            if (btOutput != null)
            {
                result = new global::Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.GetCompanyCodesByResourceNameResponseMessage();
                Fill(result, btOutput);
            }

            return result;
        }

        /// <summary>
        /// The response message is the target and comes first, matching the target-first order of
        /// the request-side Fill overloads.
        /// </summary>
        public static void Fill(
            global::Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.GetCompanyCodesByResourceNameResponseMessage dc,
            global::Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions.GetCompanyCodesByResourceNameBusinessTransactionOuput btOutput)
        {
            // QueryResult is converted only when present; a null result leaves the response's
            // QueryResult at its constructor value, and the nested Transform that converts it is
            // chosen by the result's compile-time type.
            if (((global::Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions.GetCompanyCodesByResourceNameBusinessTransactionOuputGenerated)btOutput).QueryResult != null)
            {
                ((global::Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.Generated.GetCompanyCodesByResourceNameResponseMessageGenerated)dc).QueryResult = Transform(((global::Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions.GetCompanyCodesByResourceNameBusinessTransactionOuputGenerated)btOutput).QueryResult);
            }
        }

        /// <summary>
        /// Output-to-response conversion; null output gives null, otherwise the response is
        /// populated by the Fill below.
        /// </summary>
        public static global::Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.GetBalancePointProviderByCompanyCodeResponseMessage Transform(global::Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions.GetBalancePointProviderByCompanyCodeBusinessTransactionOuput btOutput)
        {
            global::Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.GetBalancePointProviderByCompanyCodeResponseMessage result = null;
            if (btOutput != null)
            {
                result = new global::Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.GetBalancePointProviderByCompanyCodeResponseMessage();
                Fill(result, btOutput);
            }

            return result;
        }

        /// <summary>
        /// Only QueryResult is mapped; any other data on the output is not carried into the
        /// response.
        /// </summary>
        public static void Fill(
            global::Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.GetBalancePointProviderByCompanyCodeResponseMessage dc,
            global::Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions.GetBalancePointProviderByCompanyCodeBusinessTransactionOuput btOutput)
        {
            // A null QueryResult is skipped, leaving the response's value as constructed; a
            // non-null one is converted by the matching nested Transform.
            if (((global::Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions.GetBalancePointProviderByCompanyCodeBusinessTransactionOuputGenerated)btOutput).QueryResult != null)
            {
                ((global::Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.Generated.GetBalancePointProviderByCompanyCodeResponseMessageGenerated)dc).QueryResult = Transform(((global::Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions.GetBalancePointProviderByCompanyCodeBusinessTransactionOuputGenerated)btOutput).QueryResult);
            }
        }

        /// <summary>
        /// Same output-to-response pattern as the two conversions above; null output yields null.
        /// </summary>
        public static global::Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.PointActivityDetailSearchCurrentMonthResponseMessage Transform(global::Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions.PointActivityDetailSearchCurrentMonthBusinessTransactionOuput btOutput)
        {
            global::Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.PointActivityDetailSearchCurrentMonthResponseMessage result = null;
            if (btOutput != null)
            {
                result = new global::Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.PointActivityDetailSearchCurrentMonthResponseMessage();
                Fill(result, btOutput);
            }

            return result;
        }

        /// <summary>
        /// Maps only QueryResult from the output onto the response.
        /// </summary>
        public static void Fill(
            global::Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.PointActivityDetailSearchCurrentMonthResponseMessage dc,
            global::Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions.PointActivityDetailSearchCurrentMonthBusinessTransactionOuput btOutput)
        {
            // The nested Transform runs only for a non-null QueryResult, so the response keeps its
            // default when the output has none.
            if (((global::Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions.PointActivityDetailSearchCurrentMonthBusinessTransactionOuputGenerated)btOutput).QueryResult != null)
            {
                ((global::Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.Generated.PointActivityDetailSearchCurrentMonthResponseMessageGenerated)dc).QueryResult = Transform(((global::Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions.PointActivityDetailSearchCurrentMonthBusinessTransactionOuputGenerated)btOutput).QueryResult);
            }
        }
    }
}
