/*
 * Runs the bulk activate and deactivate actions for languages. Each action builds a ServiceInvoker
 * lambda and passes it to InvokeMultipleLanguageService along with success and warning messages.
 * The lambda first sets the state of the selected languages' children through ChangeActivateState,
 * then sends the activate or deactivate request on the client it is given. After the result is
 * built, each action queues an invalidation of all TranslatorManager cache instances on a thread
 * pool thread.
 */
namespace Fenlalio.Translator.Mvc.Core.Controllers
{
    public class LanguageManagementBulkActionController : Fenlalio.Translator.Mvc.Core.Controllers.Generated.LanguageManagementBulkActionControllerGenerated
    {
        protected override System.Web.Mvc.ActionResult ActivateLanguagesInternal()
        {
            Fenlalio.Translator.Mvc.Core.Controllers.Generated.LanguageManagementBulkActionControllerGenerated.ServiceInvoker multipleLanguageActivate = ((client, selectedIds) =>
            {
                Fenlalio.Translator.Services.Contracts.Core.LanguageActivateRequestMessage languageActivateMessage = new Fenlalio.Translator.Services.Contracts.Core.LanguageActivateRequestMessage(Fenlalio.CommonLibrary.MvcLib.STS.UserContext.CurrentUserContext);
                languageActivateMessage.LanguagesToActivate = new Fenlalio.CommonLibrary.Collections.EntityIdListDataRecord(selectedIds);
                // ChangeActivateState opens its own CoreServiceClient, not the one passed to this
                // lambda, and sets the children to "Active" before the activate request is sent.
                ChangeActivateState(new Fenlalio.CommonLibrary.SOA.CustomListDataContract<System.Int64>(selectedIds), "Active");
                client.LanguageActivate(languageActivateMessage);
            });
            // Passes 0 as the message action type for both messages, where the deactivate path
            // passes SuccessMessageActionType.Deactivated.
            System.Web.Mvc.ActionResult result = InvokeMultipleLanguageService(multipleLanguageActivate, BuildEntitiesSuccessMessages("Translator.Core.Language", "Language", 0), BuildBulkActionsWarningMessage("Translator", "Core", 0));
            // Queued only after the service call has produced its result. Nothing waits for it, so
            // the action returns without waiting for the cache invalidation to finish.
            System.Threading.ThreadPool.QueueUserWorkItem((o => Fenlalio.CommonLibrary.Caching.CacheInvalidationManager.InvalidateAllCacheInstances("Fenlalio.Translator.Services.Contracts.Core.TranslatorManager, Fenlalio.Translator.Services.Contracts", (string)null)));
            return result;
        }

        protected override System.Web.Mvc.ActionResult DeactivateLanguagesInternal()
        {
            Fenlalio.Translator.Mvc.Core.Controllers.Generated.LanguageManagementBulkActionControllerGenerated.ServiceInvoker multipleLanguageDeactivate = ((client, selectedIds) =>
            {
                Fenlalio.Translator.Services.Contracts.Core.LanguageDeactivateRequestMessage languageDeactivateMessage = new Fenlalio.Translator.Services.Contracts.Core.LanguageDeactivateRequestMessage(Fenlalio.CommonLibrary.MvcLib.STS.UserContext.CurrentUserContext);
                languageDeactivateMessage.LanguagesToDeactivate = new Fenlalio.CommonLibrary.Collections.EntityIdListDataRecord(selectedIds);
                // Mirrors the activate path, sending "Inactive" for the children before the
                // deactivate request.
                ChangeActivateState(new Fenlalio.CommonLibrary.SOA.CustomListDataContract<System.Int64>(selectedIds), "Inactive");
                client.LanguageDeactivate(languageDeactivateMessage);
            });
            System.Web.Mvc.ActionResult result = InvokeMultipleLanguageService(multipleLanguageDeactivate, BuildEntitiesSuccessMessages("Translator.Core.Language", "Language", Fenlalio.CommonLibrary.MvcBase.Controllers.SuccessMessageActionType.Deactivated), BuildBulkActionsWarningMessage("Translator", "Core", Fenlalio.CommonLibrary.MvcBase.Controllers.SuccessMessageActionType.Deactivated));
            System.Threading.ThreadPool.QueueUserWorkItem((o => Fenlalio.CommonLibrary.Caching.CacheInvalidationManager.InvalidateAllCacheInstances("Fenlalio.Translator.Services.Contracts.Core.TranslatorManager, Fenlalio.Translator.Services.Contracts", (string)null)));
            return result;
        }

        /// <summary>
        /// Sends langState for the given ids as a ChangeChildrenLanguageState request. Each call
        /// creates a new service client and disposes it when the using block ends.
        /// </summary>
        private void ChangeActivateState(Fenlalio.CommonLibrary.SOA.CustomListDataContract<System.Int64> selectedIds, string langState)
        {
            using (Fenlalio.Translator.Services.Contracts.Core.CoreServiceClient client = new Fenlalio.Translator.Services.Contracts.Core.CoreServiceClient())
            {
                Fenlalio.Translator.Services.Contracts.Core.ChangeChildrenLanguageStateRequestMessage multipleLanguageChangeState = new Fenlalio.Translator.Services.Contracts.Core.ChangeChildrenLanguageStateRequestMessage(Fenlalio.CommonLibrary.MvcLib.STS.UserContext.CurrentUserContext);
                multipleLanguageChangeState.LanguageChildren = selectedIds;
                multipleLanguageChangeState.LanguageState = langState;
                client.ChangeChildrenLanguageState(multipleLanguageChangeState);
            }
        }

    }
}
