/*
 * Converts business-transaction output objects from the AppProfiles entities layer into the
 * matching service-contract response messages, one Transform/Fill overload pair per operation.
 * Each Transform returns null for a null input; otherwise it creates an empty response message and
 * passes it, with the input, to the Fill overload for the same pair of types. Fill copies the
 * payload across: a QueryResult, the CreatedEntities and UpdatedEntities collections, or
 * NotProcessed. For nested values it calls yet another Transform overload, chosen at compile time
 * by the static type of the property. Some Fill bodies are empty, so those responses carry no
 * operation-specific data from the output.
 */
namespace Fenlalio.CommonLibrary.Services.Implementation.AppProfiles
{
    public partial class AppProfilesServiceAdapter : Fenlalio.CommonLibrary.SOA.ServiceAdapterBase
    {
        /// <summary>
        /// Null in, null out: a null btOutput skips construction and returns the initial null, so
        /// callers must expect a null response rather than an empty one. For a non-null output the
        /// result is always a new message, never the input object, and Fill decides which of its
        /// properties get values.
        /// </summary>
        public static Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.GetCreditQueueByNameResponseMessage Transform(Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions.GetCreditQueueByNameBusinessTransactionOuput btOutput)
        {
            // Starting from null is what turns a null input into a null result without a separate
            // return path.
            Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.GetCreditQueueByNameResponseMessage dc = null;
            if (btOutput != null)
            {
                dc = new Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.GetCreditQueueByNameResponseMessage();
                // Construction comes before Fill because Fill only assigns properties on an
                // existing instance and never creates one.
                Fill(dc, btOutput);
            }
            return dc;
        }
        /// <summary>
        /// Requires a non-null dc and a non-null btOutput, because both are dereferenced without
        /// checks. Transform already guarantees both, so a direct caller must do the same. Because
        /// it writes into a message the caller supplies, it can also fill a response built
        /// elsewhere. Only QueryResult is assigned, and everything else on dc stays as it was.
        /// </summary>
        public static void Fill(Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.GetCreditQueueByNameResponseMessage dc, Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions.GetCreditQueueByNameBusinessTransactionOuput btOutput)
        {
            // When QueryResult is null the assignment is skipped, so dc.QueryResult keeps whatever
            // value the response constructor gave it instead of being set again.
            if (btOutput.QueryResult != null)
            {
                // This call does not recurse into the method above. The compiler picks the
                // Transform overload whose parameter matches the static type of
                // btOutput.QueryResult, which converts the nested result into its contract form.
                dc.QueryResult = Transform(btOutput.QueryResult);
            }
        }
        /// <summary>
        /// Same null-in, null-out shape as the credit-queue lookup: a null output gives a null
        /// response, and a non-null one gives a new message populated by the matching Fill.
        /// </summary>
        public static Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.ApplicationUserProfileEditModeGetByIdResponseMessage Transform(Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions.ApplicationUserProfileEditModeGetByIdBusinessTransactionOuput btOutput)
        {
            Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.ApplicationUserProfileEditModeGetByIdResponseMessage dc = null;
            if (btOutput != null)
            {
                dc = new Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.ApplicationUserProfileEditModeGetByIdResponseMessage();
                Fill(dc, btOutput);
            }
            return dc;
        }
        /// <summary>
        /// Assumes both arguments are non-null, as supplied by the Transform above. It copies only
        /// the query result.
        /// </summary>
        public static void Fill(Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.ApplicationUserProfileEditModeGetByIdResponseMessage dc, Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions.ApplicationUserProfileEditModeGetByIdBusinessTransactionOuput btOutput)
        {
            if (btOutput.QueryResult != null)
            {
                // Converted through the Transform overload chosen by the static type of
                // QueryResult. If the output has no result, this line is never reached and the
                // property is left untouched.
                dc.QueryResult = Transform(btOutput.QueryResult);
            }
        }
        /// <summary>
        /// For a null output the response is null. Otherwise a new message is built and its
        /// NotProcessed value is set by Fill.
        /// </summary>
        public static Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.ManageCreditQueueEntrysResponseMessage Transform(Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions.ManageCreditQueueEntrysBusinessTransactionOuput btOutput)
        {
            Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.ManageCreditQueueEntrysResponseMessage dc = null;
            if (btOutput != null)
            {
                dc = new Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.ManageCreditQueueEntrysResponseMessage();
                Fill(dc, btOutput);
            }
            return dc;
        }
        /// <summary>
        /// Unlike the query-style Fill methods here, this one has no null guard on the property it
        /// copies.
        /// </summary>
        public static void Fill(Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.ManageCreditQueueEntrysResponseMessage dc, Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions.ManageCreditQueueEntrysBusinessTransactionOuput btOutput)
        {
            // NotProcessed is passed straight to its Transform overload even when it is null. The
            // response's NotProcessed therefore always takes whatever that overload returns, and
            // is never left at the constructor's value.
            dc.NotProcessed = Transform(btOutput.NotProcessed);
        }
        /// <summary>
        /// Wraps the create/update/delete result for application user profiles. A null output gives
        /// a null response.
        /// </summary>
        public static Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.CUDApplicationUserProfileResponseMessage Transform(Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions.CUDApplicationUserProfileBusinessTransactionOuput btOutput)
        {
            Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.CUDApplicationUserProfileResponseMessage dc = null;
            if (btOutput != null)
            {
                dc = new Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.CUDApplicationUserProfileResponseMessage();
                Fill(dc, btOutput);
            }
            return dc;
        }
        /// <summary>
        /// Copies the CreatedEntities and UpdatedEntities collections. Each is checked on its own,
        /// so one can be set while the other keeps its default. No other output member is mapped
        /// into the response here.
        /// </summary>
        public static void Fill(Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.CUDApplicationUserProfileResponseMessage dc, Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions.CUDApplicationUserProfileBusinessTransactionOuput btOutput)
        {
            // Checked before UpdatedEntities, but the two assignments are independent, so swapping
            // their order changes nothing.
            if (btOutput.CreatedEntities != null)
            {
                // The element conversion is delegated to the Transform overload chosen by the
                // collection's static type.
                dc.CreatedEntities = Transform(btOutput.CreatedEntities);
            }
            if (btOutput.UpdatedEntities != null)
            {
                // Same overload rule as CreatedEntities. A null UpdatedEntities leaves the
                // response property as constructed.
                dc.UpdatedEntities = Transform(btOutput.UpdatedEntities);
            }
        }
        /// <summary>
        /// Edit-mode counterpart of the profile create/update/delete wrapper, following the same
        /// null handling.
        /// </summary>
        public static Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.CUDApplicationUserProfileEditModeResponseMessage Transform(Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions.CUDApplicationUserProfileEditModeBusinessTransactionOuput btOutput)
        {
            Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.CUDApplicationUserProfileEditModeResponseMessage dc = null;
            if (btOutput != null)
            {
                dc = new Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.CUDApplicationUserProfileEditModeResponseMessage();
                Fill(dc, btOutput);
            }
            return dc;
        }
        /// <summary>
        /// Same two-collection copy as the non-edit-mode Fill. Each collection is guarded
        /// separately.
        /// </summary>
        public static void Fill(Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.CUDApplicationUserProfileEditModeResponseMessage dc, Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions.CUDApplicationUserProfileEditModeBusinessTransactionOuput btOutput)
        {
            if (btOutput.CreatedEntities != null)
            {
                dc.CreatedEntities = Transform(btOutput.CreatedEntities);
            }
            if (btOutput.UpdatedEntities != null)
            {
                dc.UpdatedEntities = Transform(btOutput.UpdatedEntities);
            }
        }
        /// <summary>
        /// Create/update/delete wrapper for service provision offer items. A null output yields
        /// null.
        /// </summary>
        public static Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.CUDServiceProvisionOfferItemResponseMessage Transform(Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions.CUDServiceProvisionOfferItemBusinessTransactionOuput btOutput)
        {
            Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.CUDServiceProvisionOfferItemResponseMessage dc = null;
            if (btOutput != null)
            {
                dc = new Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.CUDServiceProvisionOfferItemResponseMessage();
                Fill(dc, btOutput);
            }
            return dc;
        }
        /// <summary>
        /// Maps only CreatedEntities and UpdatedEntities, each skipped when null.
        /// </summary>
        public static void Fill(Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.CUDServiceProvisionOfferItemResponseMessage dc, Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions.CUDServiceProvisionOfferItemBusinessTransactionOuput btOutput)
        {
            if (btOutput.CreatedEntities != null)
            {
                dc.CreatedEntities = Transform(btOutput.CreatedEntities);
            }
            if (btOutput.UpdatedEntities != null)
            {
                dc.UpdatedEntities = Transform(btOutput.UpdatedEntities);
            }
        }
        /// <summary>
        /// A non-null output still produces a new, empty-bodied response, because the Fill it calls
        /// assigns nothing.
        /// </summary>
        public static Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.DynamicItemActivateResponseMessage Transform(Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions.DynamicItemActivateBusinessTransactionOuput btOutput)
        {
            Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.DynamicItemActivateResponseMessage dc = null;
            if (btOutput != null)
            {
                dc = new Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.DynamicItemActivateResponseMessage();
                Fill(dc, btOutput);
            }
            return dc;
        }
        /// <summary>
        /// Intentionally empty body: no member of the activation output is copied, so callers get a
        /// message whose properties have their constructed values.
        /// </summary>
        public static void Fill(Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.DynamicItemActivateResponseMessage dc, Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions.DynamicItemActivateBusinessTransactionOuput btOutput)
        {
        }
        /// <summary>
        /// Returns null for a null output. Otherwise it returns a message whose QueryResult is set
        /// by Fill.
        /// </summary>
        public static Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.GetPageConfigurationByIdResponseMessage Transform(Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions.GetPageConfigurationByIdBusinessTransactionOuput btOutput)
        {
            Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.GetPageConfigurationByIdResponseMessage dc = null;
            if (btOutput != null)
            {
                dc = new Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.GetPageConfigurationByIdResponseMessage();
                Fill(dc, btOutput);
            }
            return dc;
        }
        /// <summary>
        /// QueryResult is copied only when present, using the overload chosen by its static type.
        /// </summary>
        public static void Fill(Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.GetPageConfigurationByIdResponseMessage dc, Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions.GetPageConfigurationByIdBusinessTransactionOuput btOutput)
        {
            if (btOutput.QueryResult != null)
            {
                dc.QueryResult = Transform(btOutput.QueryResult);
            }
        }
        /// <summary>
        /// Like the other activate and deactivate wrappers, this yields either null or a message
        /// with nothing copied into it.
        /// </summary>
        public static Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.ApplicationUserProfileDeactivateResponseMessage Transform(Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions.ApplicationUserProfileDeactivateBusinessTransactionOuput btOutput)
        {
            Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.ApplicationUserProfileDeactivateResponseMessage dc = null;
            if (btOutput != null)
            {
                dc = new Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.ApplicationUserProfileDeactivateResponseMessage();
                Fill(dc, btOutput);
            }
            return dc;
        }
        /// <summary>
        /// Empty body, so a deactivation output contributes nothing beyond the existence of the
        /// response.
        /// </summary>
        public static void Fill(Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.ApplicationUserProfileDeactivateResponseMessage dc, Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions.ApplicationUserProfileDeactivateBusinessTransactionOuput btOutput)
        {
        }
        /// <summary>
        /// Null output gives a null response. Otherwise the query result is copied by the Fill
        /// below.
        /// </summary>
        public static Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.GetPointActivityDetailByCompanyCodeResponseMessage Transform(Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions.GetPointActivityDetailByCompanyCodeBusinessTransactionOuput btOutput)
        {
            Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.GetPointActivityDetailByCompanyCodeResponseMessage dc = null;
            if (btOutput != null)
            {
                dc = new Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.GetPointActivityDetailByCompanyCodeResponseMessage();
                Fill(dc, btOutput);
            }
            return dc;
        }
        /// <summary>
        /// Same guarded QueryResult copy as the other lookups in this class.
        /// </summary>
        public static void Fill(Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.GetPointActivityDetailByCompanyCodeResponseMessage dc, Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions.GetPointActivityDetailByCompanyCodeBusinessTransactionOuput btOutput)
        {
            if (btOutput.QueryResult != null)
            {
                dc.QueryResult = Transform(btOutput.QueryResult);
            }
        }
        /// <summary>
        /// Lookup wrapper with the same null-in, null-out behaviour.
        /// </summary>
        public static Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.ApplicationUserProfileGetDefaultByCompanyCodeResponseMessage Transform(Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions.ApplicationUserProfileGetDefaultByCompanyCodeBusinessTransactionOuput btOutput)
        {
            Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.ApplicationUserProfileGetDefaultByCompanyCodeResponseMessage dc = null;
            if (btOutput != null)
            {
                dc = new Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.ApplicationUserProfileGetDefaultByCompanyCodeResponseMessage();
                Fill(dc, btOutput);
            }
            return dc;
        }
        /// <summary>
        /// Only QueryResult is transferred, and only when non-null.
        /// </summary>
        public static void Fill(Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.ApplicationUserProfileGetDefaultByCompanyCodeResponseMessage dc, Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions.ApplicationUserProfileGetDefaultByCompanyCodeBusinessTransactionOuput btOutput)
        {
            if (btOutput.QueryResult != null)
            {
                dc.QueryResult = Transform(btOutput.QueryResult);
            }
        }
        /// <summary>
        /// A non-null output gives a new response that Fill leaves unchanged.
        /// </summary>
        public static Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.DynamicPageDeactivateResponseMessage Transform(Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions.DynamicPageDeactivateBusinessTransactionOuput btOutput)
        {
            Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.DynamicPageDeactivateResponseMessage dc = null;
            if (btOutput != null)
            {
                dc = new Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.DynamicPageDeactivateResponseMessage();
                Fill(dc, btOutput);
            }
            return dc;
        }
        /// <summary>
        /// Empty body: the deactivation output has no member copied here.
        /// </summary>
        public static void Fill(Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.DynamicPageDeactivateResponseMessage dc, Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions.DynamicPageDeactivateBusinessTransactionOuput btOutput)
        {
        }
        /// <summary>
        /// Despite being an update, this follows the query-style mapping and carries a QueryResult
        /// back to the caller.
        /// </summary>
        public static Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.UpdateIsActiveCompanyPlatformResourceResponseMessage Transform(Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions.UpdateIsActiveCompanyPlatformResourceBusinessTransactionOuput btOutput)
        {
            Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.UpdateIsActiveCompanyPlatformResourceResponseMessage dc = null;
            if (btOutput != null)
            {
                dc = new Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.UpdateIsActiveCompanyPlatformResourceResponseMessage();
                Fill(dc, btOutput);
            }
            return dc;
        }
        /// <summary>
        /// QueryResult is copied when present, so a null result leaves the response property at its
        /// constructed value.
        /// </summary>
        public static void Fill(Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.UpdateIsActiveCompanyPlatformResourceResponseMessage dc, Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions.UpdateIsActiveCompanyPlatformResourceBusinessTransactionOuput btOutput)
        {
            if (btOutput.QueryResult != null)
            {
                dc.QueryResult = Transform(btOutput.QueryResult);
            }
        }
        /// <summary>
        /// Null output gives a null response. A non-null one is populated by the Fill below.
        /// </summary>
        public static Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.MenuConfigurationGetByUniqueIdentifierResponseMessage Transform(Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions.MenuConfigurationGetByUniqueIdentifierBusinessTransactionOuput btOutput)
        {
            Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.MenuConfigurationGetByUniqueIdentifierResponseMessage dc = null;
            if (btOutput != null)
            {
                dc = new Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.MenuConfigurationGetByUniqueIdentifierResponseMessage();
                Fill(dc, btOutput);
            }
            return dc;
        }
        /// <summary>
        /// Guarded single-property copy, using the QueryResult overload chosen by its static type.
        /// </summary>
        public static void Fill(Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.MenuConfigurationGetByUniqueIdentifierResponseMessage dc, Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions.MenuConfigurationGetByUniqueIdentifierBusinessTransactionOuput btOutput)
        {
            if (btOutput.QueryResult != null)
            {
                dc.QueryResult = Transform(btOutput.QueryResult);
            }
        }
        /// <summary>
        /// Yields either null or a response with nothing copied in, since its Fill is empty.
        /// </summary>
        public static Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.PageConfigurationElementParameterActivateResponseMessage Transform(Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions.PageConfigurationElementParameterActivateBusinessTransactionOuput btOutput)
        {
            Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.PageConfigurationElementParameterActivateResponseMessage dc = null;
            if (btOutput != null)
            {
                dc = new Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.PageConfigurationElementParameterActivateResponseMessage();
                Fill(dc, btOutput);
            }
            return dc;
        }
        /// <summary>
        /// Empty body, as with the other activate and deactivate mappings in this class.
        /// </summary>
        public static void Fill(Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.PageConfigurationElementParameterActivateResponseMessage dc, Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions.PageConfigurationElementParameterActivateBusinessTransactionOuput btOutput)
        {
        }
        /// <summary>
        /// Lookup wrapper with the usual null-in, null-out rule.
        /// </summary>
        public static Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.GetBalancePointByCompanyCodeAndNameResponseMessage Transform(Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions.GetBalancePointByCompanyCodeAndNameBusinessTransactionOuput btOutput)
        {
            Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.GetBalancePointByCompanyCodeAndNameResponseMessage dc = null;
            if (btOutput != null)
            {
                dc = new Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.GetBalancePointByCompanyCodeAndNameResponseMessage();
                Fill(dc, btOutput);
            }
            return dc;
        }
        /// <summary>
        /// Copies the balance query result only when the output holds one.
        /// </summary>
        public static void Fill(Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.GetBalancePointByCompanyCodeAndNameResponseMessage dc, Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions.GetBalancePointByCompanyCodeAndNameBusinessTransactionOuput btOutput)
        {
            if (btOutput.QueryResult != null)
            {
                dc.QueryResult = Transform(btOutput.QueryResult);
            }
        }
        /// <summary>
        /// Null output gives null. Otherwise a new message is filled with the converted
        /// QueryResult.
        /// </summary>
        public static Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.GetByCompaniesCodesResponseMessage Transform(Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions.GetByCompaniesCodesBusinessTransactionOuput btOutput)
        {
            Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.GetByCompaniesCodesResponseMessage dc = null;
            if (btOutput != null)
            {
                dc = new Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.GetByCompaniesCodesResponseMessage();
                Fill(dc, btOutput);
            }
            return dc;
        }
        /// <summary>
        /// Same guarded QueryResult transfer. The nested conversion is chosen by its static type,
        /// not by this method's types.
        /// </summary>
        public static void Fill(Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.GetByCompaniesCodesResponseMessage dc, Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions.GetByCompaniesCodesBusinessTransactionOuput btOutput)
        {
            if (btOutput.QueryResult != null)
            {
                dc.QueryResult = Transform(btOutput.QueryResult);
            }
        }
        /// <summary>
        /// Update wrapper that, like the IsActive variant, returns its data through QueryResult.
        /// </summary>
        public static Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.UpdateCompanyPlatformResourceResponseMessage Transform(Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions.UpdateCompanyPlatformResourceBusinessTransactionOuput btOutput)
        {
            Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.UpdateCompanyPlatformResourceResponseMessage dc = null;
            if (btOutput != null)
            {
                dc = new Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.UpdateCompanyPlatformResourceResponseMessage();
                Fill(dc, btOutput);
            }
            return dc;
        }
        /// <summary>
        /// Skips the assignment when QueryResult is null, leaving the constructed value in place.
        /// </summary>
        public static void Fill(Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.UpdateCompanyPlatformResourceResponseMessage dc, Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions.UpdateCompanyPlatformResourceBusinessTransactionOuput btOutput)
        {
            if (btOutput.QueryResult != null)
            {
                dc.QueryResult = Transform(btOutput.QueryResult);
            }
        }
        /// <summary>
        /// Same null-in, null-out shape as every other Transform here. For a non-null output, all
        /// population is done by the Fill overload for this pair of types.
        /// </summary>
        public static Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.InitApplicationProfileManagementModelResponseMessage Transform(Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions.InitApplicationProfileManagementModelBusinessTransactionOuput btOutput)
        {
            Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.InitApplicationProfileManagementModelResponseMessage dc = null;
            if (btOutput != null)
            {
                dc = new Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.InitApplicationProfileManagementModelResponseMessage();
                // Overload resolution here picks the Fill taking the management-model response and
                // output types. That Fill alone decides what the returned message contains.
                Fill(dc, btOutput);
            }
            return dc;
        }
    }
}
