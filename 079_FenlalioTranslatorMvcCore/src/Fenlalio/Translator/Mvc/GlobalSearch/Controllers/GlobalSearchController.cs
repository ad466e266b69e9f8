/*
 * Builds the translator's global search model on top of the common global search controller.
 * Unless AvoidCallingInitTransaction is set, it first reads the search parameters from the query
 * and updates the context text. If those parameters are not empty, it runs a search. It then asks
 * the translator global search service for the init model. Transform copies the service response
 * into the common library's response type, and FillModel receives the result.
 */
using Fenlalio.CommonLibrary.MvcBase.Globalsearch.Controllers;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Globalsearch;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.Translator.Services.Contracts.Globalsearch;

namespace Fenlalio.Translator.Mvc.GlobalSearch.Controllers
{
	public class GlobalSearchController : Fenlalio.CommonLibrary.MvcBase.Globalsearch.Controllers.GlobalSearchController
	{
		protected override void InitModelInternal()
		{
			// Returning here skips both the search and the service call, so FillModel is never
			// reached on this path.
			if (AvoidCallingInitTransaction) return;

			Fenlalio.Translator.Services.Contracts.Globalsearch.InitGlobalSearchModelResponseMessage x = null;
			GlobalSearchParametersDataContract c = new GlobalSearchParametersDataContract();
			using (Fenlalio.Translator.Services.Contracts.Globalsearch.GlobalsearchServiceClient sci = new Fenlalio.Translator.Services.Contracts.Globalsearch.GlobalsearchServiceClient())
			{
				Fenlalio.Translator.Services.Contracts.Globalsearch.InitGlobalSearchModelRequestMessage request = new Fenlalio.Translator.Services.Contracts.Globalsearch.InitGlobalSearchModelRequestMessage(CurrentUserContext);
				request.ControllerScreenCode = ScreenCode;
				FillQueryParameters(c);	
				UpdateContextText(c);			
				// The search runs before InitGlobalSearchModel and while the client is still open.
				// The request itself carries only the user context and screen code, not the
				// parameters in c.
				if (!GlobalSearchHelper.EmptyParameters(c))
				{
					PerformSearch(false);
				}
				x = sci.InitGlobalSearchModel(request);
			}
			FillModel(Transform(x));
		}

		Fenlalio.CommonLibrary.Services.Contracts.Globalsearch.InitGlobalSearchModelResponseMessage Transform(Fenlalio.Translator.Services.Contracts.Globalsearch.InitGlobalSearchModelResponseMessage p_resp)
		{
			Fenlalio.CommonLibrary.Services.Contracts.Globalsearch.InitGlobalSearchModelResponseMessage x = new Fenlalio.CommonLibrary.Services.Contracts.Globalsearch.InitGlobalSearchModelResponseMessage();
			// A null response becomes two empty lists, so FillModel always gets non-null
			// collections.
			if (p_resp != null)
			{
				x.SystemObjects = p_resp.SystemObjects;
				x.ExtraFolders = p_resp.ExtraFolders;
			}
			else
			{
				x.SystemObjects = new CustomListDataContract<CommonLibrary.Services.Contracts.Common.KeyValuePairDataContract>();
				x.ExtraFolders = new CustomListDataContract<CommonLibrary.Services.Contracts.Common.FolderDataContract>();
			}
			return x;
		}



	}
}
