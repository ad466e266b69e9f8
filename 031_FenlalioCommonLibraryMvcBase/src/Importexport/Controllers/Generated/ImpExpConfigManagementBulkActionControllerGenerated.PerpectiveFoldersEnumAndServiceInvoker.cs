/*
 * Declares two nested members of the abstract bulk-action controller: a three-value folder enum
 * and a delegate type for calls on a service client with selected ids.
 */
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Importexport.Models;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Services.Contracts.Importexport;



namespace Fenlalio.CommonLibrary.MvcBase.Importexport.Controllers.Generated
{
		public abstract partial class ImpExpConfigManagementBulkActionControllerGenerated : AlneDexMVCManagementControllerBase <ImpExpConfigManagementBulkActionModel>
		{
			protected enum PerpectiveFoldersEnum
			{
				/// <summary>
				/// Back is fixed at 0, so TopDelete is 1 and ClosePopUp is 2.
				/// </summary>
				Back = 0,
				TopDelete,
				ClosePopUp
			}
			
			/// <summary>
			/// Returns void, so a bound method acts only through its arguments.
			/// </summary>
			protected delegate void ServiceInvoker(ImportexportServiceClient client, CustomList<long> selectedIds);
			
	}
}
