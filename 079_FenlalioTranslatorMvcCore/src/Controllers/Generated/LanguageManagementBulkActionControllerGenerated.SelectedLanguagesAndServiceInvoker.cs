/*
 * Collects the ids of the languages selected in the bulk-action model and removes their nodes from
 * the search result tree. It also declares the delegate shape that the bulk actions use to run one
 * service call over those ids.
 */
using System.Linq;

namespace Fenlalio.Translator.Mvc.Core.Controllers.Generated
{
    public abstract partial class LanguageManagementBulkActionControllerGenerated : Fenlalio.Translator.Mvc.TranslatorManagementControllerBase<Fenlalio.Translator.Mvc.Core.Models.LanguageManagementBulkActionModel>
    {
        /// <summary>
        /// Walks LanguagesSelected by index. For each entry it adds the id to selectedIds, finds
        /// the first MatchingResult node with that Id, and removes that node from remainingResults,
        /// which starts as the model's MatchingResult.Value. Example: with selected ids 5 and 9 and
        /// result nodes 3, 5 and 9, selectedIds becomes [5, 9] and node 3 is left.
        /// </summary>
        protected virtual void GetSelectedLanguages(out Fenlalio.CommonLibrary.Collections.CustomList<long> selectedIds, out Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.Translator.Mvc.Core.Models.LanguageIndexedSearchQueryResultSetModelValueNode> remainingResults)
        {
            selectedIds = new Fenlalio.CommonLibrary.Collections.CustomList<long>();
            remainingResults = base.Model.MatchingResult.Value;
            for (int i = 0; (i < base.Model.LanguagesSelected.Value.Count()); i = (i + 1))
            {
                _ = base.Model.PageNumber.Value.Value;
                _ = int.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridPageSize"]);
                selectedIds.Add(base.Model.LanguagesSelected.Value[i].Value.Value);
                remainingResults.RemoveChildNode(base.Model.MatchingResult.Value.FirstOrDefault(((obj) => (obj.Value.Id.Value == base.Model.LanguagesSelected.Value[i].Value.Value))));
            }
        }

        protected enum PerpectiveFoldersEnum
        {
            Back = 0,
            TopActivate = 1,
            TopDeactivate = 2,
            TopDelete = 3,
            ClosePopUp = 4,
        }

        /// <summary>
        /// The activate and deactivate actions each supply a lambda of this shape that builds its
        /// request from selectedIds and sends it through the given client.
        /// </summary>
        protected delegate void ServiceInvoker(Fenlalio.Translator.Services.Contracts.Core.CoreServiceClient client, Fenlalio.CommonLibrary.Collections.CustomList<long> selectedIds);
    }
}
