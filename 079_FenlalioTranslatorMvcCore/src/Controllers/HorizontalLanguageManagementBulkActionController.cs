/*
 * Replaces the bulk delete so that the core service first deletes the languages whose parent
 * language ids are the selected horizontal languages, and only then is the inherited delete logic
 * run.
 */
using System.Web.Mvc;

using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

using Fenlalio.Translator.Mvc.Core.Models;
using Fenlalio.Translator.Services.Contracts.Core;
using Fenlalio.Translator.Services.Contracts.Core.Generated;
using Fenlalio.Translator.Mvc.Core.Controllers.Generated;

namespace Fenlalio.Translator.Mvc.Core.Controllers
{
	public class HorizontalLanguageManagementBulkActionController : HorizontalLanguageManagementBulkActionControllerGenerated
	{
		protected override ActionResult DeleteHorizontalLanguagesInternal()
		{
			NodeBase<HorizontalLanguageIndexedSearchQueryResultSetModelValueNode> remainingResults;
			CustomList<long> selectedIds;

			// Collects the ticked ids from the model before any service call is made.
			this.GetSelectedHorizontalLanguages(out selectedIds, out remainingResults);

			// The client is disposed when this block ends, so the base step starts only after the
			// child-language delete has returned.
			using (var client = new CoreServiceClient())
			{
				// delete languages
                client.DeleteLanguagesByParentLanguageIds(new DeleteLanguagesByParentLanguageIdsRequestMessage(CurrentUserContext)
                {
                    Ids = new EntityIdListDataRecord(selectedIds),
                });
			}

			return base.DeleteHorizontalLanguagesInternal();
		}
	}
}
