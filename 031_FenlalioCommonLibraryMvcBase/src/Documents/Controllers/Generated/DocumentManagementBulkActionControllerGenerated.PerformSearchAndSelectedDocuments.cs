/*
 * Runs an indexed document search for the bulk-action screen and splits the loaded results into
 * selected ids and the rest. PerformSearch builds a request with the current user context.
 * FillQueryParameters fills it, and ValidateSearchParameters decides whether the service is
 * called. The adapted results go into Model.MatchingResult. GetSelectedDocuments then reads
 * Model.DocumentsSelected and removes each chosen node from that result tree.
 */
using System;
using System.Linq;
using System.Configuration;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using Fenlalio.CommonLibrary.Services.Contracts.Documents;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.STS;

namespace Fenlalio.CommonLibrary.MvcBase.Documents.Controllers.Generated
{
	/// <summary>
	/// Controller responsible for handling bulk user actions (Delete, DownloadMultipleDocuments).
	/// </summary>
	public abstract partial class DocumentManagementBulkActionControllerGenerated : AlneDexMVCManagementControllerBase<DocumentManagementBulkActionModel>
	{
		#region PerspectiveEvents
		protected enum PerpectiveFoldersEnum
		{
			Back,
			TopDelete,
			TopDownloadMultipleDocuments,
			ClosePopUp
		}
		#endregion

		#region Model Search

		protected virtual void PerformSearch(bool mantainPreviousValues)
		{
			// This is set before validation, so it reads true even when validation rejects the
			// parameters and no search runs.
			Model.SearchExecuted.Value = true;

			using (DocumentsServiceClient client = new DocumentsServiceClient())
			{
				CustomListDataContract<DocumentIndexedSearchQueryResultSetDataContract> queryResultSet = null;

				DocumentIndexedSearchRequestMessage searchRequest = new DocumentIndexedSearchRequestMessage(UserContext.CurrentUserContext);
				searchRequest.QueryParameters = new DocumentIndexedSearchQueryParametersDataContract();
				this.FillQueryParameters(searchRequest.QueryParameters);

				// On failed validation no service call is made and MatchingResult keeps its
				// earlier value.
				if (this.ValidateSearchParameters(searchRequest.QueryParameters))
				{
					DocumentIndexedSearchResponseMessage searchResponse = client.DocumentIndexedSearch(searchRequest);
					queryResultSet = searchResponse.QueryResult;
					if (!mantainPreviousValues)
					{
						// Passing null has the adapter build the model from the new result set
						// alone, rather than from the existing value as in the else branch.
						Model.MatchingResult.Value = DocumentsModelsAdapter.Transform(null, queryResultSet);
					}
					else
					{
						Model.MatchingResult.Value = DocumentsModelsAdapter.Transform(Model.MatchingResult.Value, queryResultSet);	
					}
				}
			}
		}

		protected virtual void GetSelectedDocuments(out CustomList<long> selectedIds, out NodeBase<DocumentIndexedSearchQueryResultSetModelValueNode> remainingResults)
		{
			selectedIds = new CustomList<long>();

			remainingResults = Model.MatchingResult.Value;
			// All the items could be selected; selection spans the several pages
			for (int i = 0; i < Model.DocumentsSelected.Value.Count(); i++)
			{
				int valuePageNumber = Model.PageNumber.Value.Value;
				// int.Parse throws if the DefaultGridPageSize setting is absent or not an integer,
				// and this happens on each iteration.
				int pageSize = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
				int valueLocationIndex = i;

				// Ids are collected in selection order. FirstOrDefault below yields null when no
				// loaded result has the id.
				selectedIds.Add(Model.DocumentsSelected.Value[i].Value.Value);

				// Remove selected item from remaining results
				remainingResults.RemoveChildNode(Model.MatchingResult.Value.FirstOrDefault(obj => obj.Value.Id.Value == Model.DocumentsSelected.Value[i].Value.Value));
			}
		}
		#endregion
		/// <summary>
		/// Signature for an operation that uses a service client on the collected selected ids.
		/// </summary>
		protected delegate void ServiceInvoker(DocumentsServiceClient client, CustomList<long> selectedIds);
	}
}
