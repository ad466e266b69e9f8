/*
 * Turns incoming service request messages into business transaction input objects for a set of
 * common operations, one pair of methods per operation. Each Transform overload returns null for a
 * null message; otherwise it creates an empty input and hands it to the matching Fill. Fill copies
 * the message's values across and expects a non-null message. Nested values such as query
 * parameters, event types and entity lists go through further Transform overloads, chosen by the
 * compiler from the argument's type. Every method shown is static and touches no fields, so calls
 * need no set order.
 */
using System.ServiceModel.Channels;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Entities.Common;
using Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Common.Generated;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Implementation.Common
{
    public partial class CommonServiceAdapter:ServiceAdapterBase
    {
        /// <summary>
        /// A null message gives a null input rather than an exception, so callers must check the
        /// result. A non-null message always gets a freshly constructed input that is then filled,
        /// so even an empty message yields a usable object.
        /// </summary>
        public static InitSystemRequirementsValidatorCommonModelBusinessTransactionInput Transform(InitSystemRequirementsValidatorCommonModelRequestMessage dc)
        {
            InitSystemRequirementsValidatorCommonModelBusinessTransactionInput bussInput = null;
            if (dc != null)
            {
                bussInput = new InitSystemRequirementsValidatorCommonModelBusinessTransactionInput();
                Fill(bussInput, dc);
            }
            return bussInput;
        }

        /// <summary>
        /// This message carries nothing to copy, so the returned input is exactly as its
        /// parameterless constructor left it.
        /// </summary>
        public static void Fill(InitSystemRequirementsValidatorCommonModelBusinessTransactionInput btInput, InitSystemRequirementsValidatorCommonModelRequestMessage dc)
        {
        }
        /// <summary>
        /// Same null-in, null-out contract as the other Transform overloads; only the type pair
        /// differs.
        /// </summary>
        public static GetOwnersByOwnerCodeBusinessTransactionInput Transform(GetOwnersByOwnerCodeRequestMessage dc)
        {
            GetOwnersByOwnerCodeBusinessTransactionInput bussInput = null;
            if (dc != null)
            {
                bussInput = new GetOwnersByOwnerCodeBusinessTransactionInput();
                Fill(bussInput, dc);
            }
            return bussInput;
        }

        /// <summary>
        /// Reads dc without a null check, so it must only be reached through Transform or with a
        /// known non-null message.
        /// </summary>
        public static void Fill(GetOwnersByOwnerCodeBusinessTransactionInput btInput, GetOwnersByOwnerCodeRequestMessage dc)
        {
            // Query parameters are not assigned directly: another Transform overload, picked by
            // the type of dc.QueryParameters, converts them to the business-side form.
            btInput.QueryParameters = Transform(dc.QueryParameters);
        }
        public static GetOpportunityStarredObjectByDossierUniqueIdentifierBusinessTransactionInput Transform(GetOpportunityStarredObjectByDossierUniqueIdentifierRequestMessage dc)
        {
            GetOpportunityStarredObjectByDossierUniqueIdentifierBusinessTransactionInput bussInput = null;
            if (dc != null)
            {
                bussInput = new GetOpportunityStarredObjectByDossierUniqueIdentifierBusinessTransactionInput();
                Fill(bussInput, dc);
            }
            return bussInput;
        }

        public static void Fill(GetOpportunityStarredObjectByDossierUniqueIdentifierBusinessTransactionInput btInput, GetOpportunityStarredObjectByDossierUniqueIdentifierRequestMessage dc)
        {
            // Same query-parameter conversion as the owner-code lookup, so both searches hand the
            // business layer the same shape of criteria.
            btInput.QueryParameters = Transform(dc.QueryParameters);
        }
        public static MetaObjectContextActivateBusinessTransactionInput Transform(MetaObjectContextActivateRequestMessage dc)
        {
            MetaObjectContextActivateBusinessTransactionInput bussInput = null;
            if (dc != null)
            {
                bussInput = new MetaObjectContextActivateBusinessTransactionInput();
                Fill(bussInput, dc);
            }
            return bussInput;
        }

        public static void Fill(MetaObjectContextActivateBusinessTransactionInput btInput, MetaObjectContextActivateRequestMessage dc)
        {
            // The activation list is assigned as it stands, with no Transform step, so the input
            // refers to whatever object the message holds.
            btInput.MetaObjectContextsToActivate = dc.MetaObjectContextsToActivate;
        }
        public static CounterTypeMappingActivateBusinessTransactionInput Transform(CounterTypeMappingActivateRequestMessage dc)
        {
            CounterTypeMappingActivateBusinessTransactionInput bussInput = null;
            if (dc != null)
            {
                bussInput = new CounterTypeMappingActivateBusinessTransactionInput();
                Fill(bussInput, dc);
            }
            return bussInput;
        }

        public static void Fill(CounterTypeMappingActivateBusinessTransactionInput btInput, CounterTypeMappingActivateRequestMessage dc)
        {
            // Assigned as it stands, like the meta object context activation list, with no
            // conversion step.
            btInput.CounterTypeMappingsToActivate = dc.CounterTypeMappingsToActivate;
        }
        public static GlobalViewSearchBusinessTransactionInput Transform(GlobalViewSearchRequestMessage dc)
        {
            GlobalViewSearchBusinessTransactionInput bussInput = null;
            if (dc != null)
            {
                bussInput = new GlobalViewSearchBusinessTransactionInput();
                Fill(bussInput, dc);
            }
            return bussInput;
        }

        public static void Fill(GlobalViewSearchBusinessTransactionInput btInput, GlobalViewSearchRequestMessage dc)
        {
            // The global view search passes only its query parameters, converted the same way as
            // the other searches here.
            btInput.QueryParameters = Transform(dc.QueryParameters);
        }
        public static CUDAsyncRequestBusinessTransactionInput Transform(CUDAsyncRequestRequestMessage dc)
        {
            CUDAsyncRequestBusinessTransactionInput bussInput = null;
            if (dc != null)
            {
                bussInput = new CUDAsyncRequestBusinessTransactionInput();
                Fill(bussInput, dc);
            }
            return bussInput;
        }

        /// <summary>
        /// Create, update and delete lists are each handled on their own, so a request may carry
        /// any mix of them. A list that is null in the message leaves the matching input property
        /// at its default.
        /// </summary>
        public static void Fill(CUDAsyncRequestBusinessTransactionInput btInput, CUDAsyncRequestRequestMessage dc)
        {
            if (dc.EntitiesToCreate != null)
            {
                // The overload's result is cast to CustomList<AsyncRequest>; if it returned any
                // other type the cast would throw InvalidCastException at run time.
                btInput.EntitiesToCreate = (CustomList<AsyncRequest>)
                Transform(dc.EntitiesToCreate);
            }
            if (dc.EntitiesToUpdate != null)
            {
                btInput.EntitiesToUpdate = (CustomList<AsyncRequest>)
                Transform(dc.EntitiesToUpdate);
            }
            if (dc.EntitiesToDelete != null)
            {
                // Entities to delete are not converted to entities: only the wrapper's Items are
                // passed on.
                btInput.EntitiesToDelete = dc.EntitiesToDelete != null ? dc.EntitiesToDelete.Items : null;
            }
        }
        public static GetMetaObjectContextByCompanyCodeAndClassNameBusinessTransactionInput Transform(GetMetaObjectContextByCompanyCodeAndClassNameRequestMessage dc)
        {
            GetMetaObjectContextByCompanyCodeAndClassNameBusinessTransactionInput bussInput = null;
            if (dc != null)
            {
                bussInput = new GetMetaObjectContextByCompanyCodeAndClassNameBusinessTransactionInput();
                Fill(bussInput, dc);
            }
            return bussInput;
        }

        public static void Fill(GetMetaObjectContextByCompanyCodeAndClassNameBusinessTransactionInput btInput, GetMetaObjectContextByCompanyCodeAndClassNameRequestMessage dc)
        {
            // Both lookup keys are copied as they stand, null included, so the business layer
            // receives exactly what the caller sent.
            btInput.CompanyCode = dc.CompanyCode;
            btInput.ObjectClassName = dc.ObjectClassName;
        }
        public static MetaObjectContextSearchBusinessTransactionInput Transform(MetaObjectContextSearchRequestMessage dc)
        {
            MetaObjectContextSearchBusinessTransactionInput bussInput = null;
            if (dc != null)
            {
                bussInput = new MetaObjectContextSearchBusinessTransactionInput();
                Fill(bussInput, dc);
            }
            return bussInput;
        }

        public static void Fill(MetaObjectContextSearchBusinessTransactionInput btInput, MetaObjectContextSearchRequestMessage dc)
        {
            // Uses the same query-parameter conversion as the other search operations.
            btInput.QueryParameters = Transform(dc.QueryParameters);
        }
        public static UserCounterGetByIdBusinessTransactionInput Transform(UserCounterGetByIdRequestMessage dc)
        {
            UserCounterGetByIdBusinessTransactionInput bussInput = null;
            if (dc != null)
            {
                bussInput = new UserCounterGetByIdBusinessTransactionInput();
                Fill(bussInput, dc);
            }
            return bussInput;
        }

        public static void Fill(UserCounterGetByIdBusinessTransactionInput btInput, UserCounterGetByIdRequestMessage dc)
        {
            // The Id is always copied; the audit flag after it is optional.
            btInput.Id = dc.Id;
            // GetAuditFields is nullable in the message and is copied only when it has a value.
            // When the caller leaves it out, the input keeps its own default instead of being
            // overwritten with null.
            if (dc.GetAuditFields.HasValue)
            {
                btInput.GetAuditFields = dc.GetAuditFields;
            }
        }
        public static GetMetaUserActionByCompanyCodeBusinessTransactionInput Transform(GetMetaUserActionByCompanyCodeRequestMessage dc)
        {
            GetMetaUserActionByCompanyCodeBusinessTransactionInput bussInput = null;
            if (dc != null)
            {
                bussInput = new GetMetaUserActionByCompanyCodeBusinessTransactionInput();
                Fill(bussInput, dc);
            }
            return bussInput;
        }

        public static void Fill(GetMetaUserActionByCompanyCodeBusinessTransactionInput btInput, GetMetaUserActionByCompanyCodeRequestMessage dc)
        {
            // The event type goes through its own Transform overload, while the company code is a
            // plain copy.
            btInput.EventType = Transform(dc.EventType);
            btInput.CompanyCode = dc.CompanyCode;
            if (dc.GetAuditFields.HasValue)
            {
                btInput.GetAuditFields = dc.GetAuditFields;
            }
        }
        public static GetAsyncRequestByUniqueIdentifierBusinessTransactionInput Transform(GetAsyncRequestByUniqueIdentifierRequestMessage dc)
        {
            GetAsyncRequestByUniqueIdentifierBusinessTransactionInput bussInput = null;
            if (dc != null)
            {
                bussInput = new GetAsyncRequestByUniqueIdentifierBusinessTransactionInput();
                Fill(bussInput, dc);
            }
            return bussInput;
        }

        public static void Fill(GetAsyncRequestByUniqueIdentifierBusinessTransactionInput btInput, GetAsyncRequestByUniqueIdentifierRequestMessage dc)
        {
            // The identifier is always copied; the audit flag follows the same only-when-supplied
            // rule as the other get operations.
            btInput.AsyncRequestUniqueIdentifier = dc.AsyncRequestUniqueIdentifier;
            if (dc.GetAuditFields.HasValue)
            {
                btInput.GetAuditFields = dc.GetAuditFields;
            }
        }
        public static TriggerCountersUpdateBusinessTransactionInput Transform(TriggerCountersUpdateRequestMessage dc)
        {
            TriggerCountersUpdateBusinessTransactionInput bussInput = null;
            if (dc != null)
            {
                bussInput = new TriggerCountersUpdateBusinessTransactionInput();
                Fill(bussInput, dc);
            }
            return bussInput;
        }

        public static void Fill(TriggerCountersUpdateBusinessTransactionInput btInput, TriggerCountersUpdateRequestMessage dc)
        {
            // All four scalar settings are copied unconditionally, null or default values
            // included.
            btInput.UserCode = dc.UserCode;
            btInput.CompanyCode = dc.CompanyCode;
            btInput.UpdateAction = dc.UpdateAction;
            btInput.UpdateInterval = dc.UpdateInterval;
            // The widget list arrives wrapped; only its Items are passed on. A missing wrapper
            // gives null rather than an exception.
            btInput.WidgetList = dc.WidgetList != null ? dc.WidgetList.Items : null;
        }
        public static InitConcurrentUpdateErrorPageModelBusinessTransactionInput Transform(InitConcurrentUpdateErrorPageModelRequestMessage dc)
        {
            InitConcurrentUpdateErrorPageModelBusinessTransactionInput bussInput = null;
            if (dc != null)
            {
                bussInput = new InitConcurrentUpdateErrorPageModelBusinessTransactionInput();
                Fill(bussInput, dc);
            }
            return bussInput;
        }

        public static void Fill(InitConcurrentUpdateErrorPageModelBusinessTransactionInput btInput, InitConcurrentUpdateErrorPageModelRequestMessage dc)
        {
            // The action name is copied only when it is non-null, so an absent value leaves the
            // input's own default in place.
            if (dc.ControllerInitActionName != null)
            {
                btInput.ControllerInitActionName = dc.ControllerInitActionName;
            }
        }
        public static GetAllDeployedApplicationInfosCacheBusinessTransactionInput Transform(GetAllDeployedApplicationInfosCacheRequestMessage dc)
        {
            GetAllDeployedApplicationInfosCacheBusinessTransactionInput bussInput = null;
            if (dc != null)
            {
                bussInput = new GetAllDeployedApplicationInfosCacheBusinessTransactionInput();
                Fill(bussInput, dc);
            }
            return bussInput;
        }

        public static void Fill(GetAllDeployedApplicationInfosCacheBusinessTransactionInput btInput, GetAllDeployedApplicationInfosCacheRequestMessage dc)
        {
            // Same non-null guard as the controller action name: a null cache class name keeps the
            // input's default.
            if (dc.CacheClassName != null)
            {
                btInput.CacheClassName = dc.CacheClassName;
            }
        }
        public static ValidationMessageObjectGetByIdBusinessTransactionInput Transform(ValidationMessageObjectGetByIdRequestMessage dc)
        {
            ValidationMessageObjectGetByIdBusinessTransactionInput bussInput = null;
            if (dc != null)
            {
                bussInput = new ValidationMessageObjectGetByIdBusinessTransactionInput();
                Fill(bussInput, dc);
            }
            return bussInput;
        }

        public static void Fill(ValidationMessageObjectGetByIdBusinessTransactionInput btInput, ValidationMessageObjectGetByIdRequestMessage dc)
        {
            // Mirrors the user counter lookup: the Id is always copied, the audit flag only when
            // given.
            btInput.Id = dc.Id;
            if (dc.GetAuditFields.HasValue)
            {
                btInput.GetAuditFields = dc.GetAuditFields;
            }
        }
        public static InitContentItemManagementBulkActionModelBusinessTransactionInput Transform(InitContentItemManagementBulkActionModelRequestMessage dc)
        {
            InitContentItemManagementBulkActionModelBusinessTransactionInput bussInput = null;
            if (dc != null)
            {
                bussInput = new InitContentItemManagementBulkActionModelBusinessTransactionInput();
                Fill(bussInput, dc);
            }
            return bussInput;
        }

        public static void Fill(InitContentItemManagementBulkActionModelBusinessTransactionInput btInput, InitContentItemManagementBulkActionModelRequestMessage dc)
        {
            // The initial search parameters are converted through their own Transform overload;
            // the perspective name, user code and screen code are plain copies. The action name
            // keeps the same non-null guard as the error page model.
            btInput.InitialSearchParameters = Transform(dc.InitialSearchParameters);
            btInput.PerpectiveName = dc.PerpectiveName;
            btInput.LoggedUserCode = dc.LoggedUserCode;
            btInput.ControllerScreenCode = dc.ControllerScreenCode;
            if (dc.ControllerInitActionName != null)
            {
                btInput.ControllerInitActionName = dc.ControllerInitActionName;
            }
        }
        public static CUDValidationMessageObjectBusinessTransactionInput Transform(CUDValidationMessageObjectRequestMessage dc)
        {
            CUDValidationMessageObjectBusinessTransactionInput bussInput = null;
            if (dc != null)
            {
                bussInput = new CUDValidationMessageObjectBusinessTransactionInput();
                Fill(bussInput, dc);
            }
            return bussInput;
        }

        /// <summary>
        /// Follows the same pattern as the async request create/update/delete mapping, but with
        /// ValidationMessageObject. A request with only EntitiesToDelete set converts nothing for
        /// create or update and passes just the delete items.
        /// </summary>
        public static void Fill(CUDValidationMessageObjectBusinessTransactionInput btInput, CUDValidationMessageObjectRequestMessage dc)
        {
            if (dc.EntitiesToCreate != null)
            {
                // The cast relies on the overload for dc.EntitiesToCreate returning a
                // CustomList<ValidationMessageObject>; any other runtime type throws
                // InvalidCastException.
                btInput.EntitiesToCreate = (CustomList<ValidationMessageObject>)
                Transform(dc.EntitiesToCreate);
            }
            if (dc.EntitiesToUpdate != null)
            {
                btInput.EntitiesToUpdate = (CustomList<ValidationMessageObject>)
                Transform(dc.EntitiesToUpdate);
            }
            if (dc.EntitiesToDelete != null)
            {
                // As with async requests, deletions pass through as the wrapper's Items rather
                // than being transformed into entities.
                btInput.EntitiesToDelete = dc.EntitiesToDelete != null ? dc.EntitiesToDelete.Items : null;
            }
        }
    }

}
