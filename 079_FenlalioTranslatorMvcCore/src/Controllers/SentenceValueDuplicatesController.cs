/*
 * Finds and deletes duplicate sentence values for one language through the core service client.
 * Both actions store the service's duplicates tree in the model, render the duplicates grid
 * through the base controller's HTML text writer, and return an empty result, so the response
 * content comes from the grid render instead of a view. Deleting runs the search again afterwards
 * so the grid reflects what remains.
 */
using System;
using System.Web.Mvc;
using Fenlalio.Translator.Services.Contracts.Core;
using Fenlalio.Translator.Mvc.Core.Models;
using System.Web.UI;
using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.Translator.Mvc.Core.Controllers
{
    public class SentenceValueDuplicatesController : Generated.SentenceValueDuplicatesControllerGenerated        
    {
        protected override ActionResult ChangedLanguageInternal()
        {
            // The results are reset to an empty tree first, so a null language id still renders an
            // empty grid instead of earlier results.
            this.Model.FindDuplicatesResults.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<FindDuplicatesQueryResultSetModelValueNode>();

            if(ChangedLanguageLanguageId != null)
            {
                PerformSearch(ChangedLanguageLanguageId.Value);
            }

            RefreshDuplicateResultsGrid();
            return new EmptyResult();
        }

        /// <summary>
        /// Searches for duplicates
        /// </summary>
        private void PerformSearch(Int64 languageId)
        {
            // Clearing before the call leaves an empty tree when the response or its query result
            // is null.
            this.Model.FindDuplicatesResults.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<FindDuplicatesQueryResultSetModelValueNode>();

            using (var proxy = new CoreServiceClient())
            {
                var requestMessage = new FindDuplicatesRequestMessage(this.CurrentUserContext);
                requestMessage.LanguageId = languageId;

                var responseMessage = proxy.FindDuplicates(requestMessage);

                if(responseMessage != null && responseMessage.QueryResult != null)
                {
                    this.Model.FindDuplicatesResults.Value = Fenlalio.Translator.Mvc.Core.Models.CoreModelsAdapter.Transform(null, responseMessage.QueryResult);
                }                                
            }
        }

        protected override ActionResult DeleteDuplicatesInternal()
        {
            // Without a language id nothing is deleted, no message is added and no grid is
            // rendered.
            if (DeleteDuplicatesLanguageId != null)
            {
                using (var proxy = new CoreServiceClient())
                {
                    var requestMessage = new DeleteDuplicatesRequestMessage(this.CurrentUserContext);
                    requestMessage.LanguageId = DeleteDuplicatesLanguageId.Value;

                    proxy.DeleteDuplicates(requestMessage);

                }

                this.AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.Success, this.GetGlobalSentenceValue("Global.Actions.Ok", "Ok"));

                // Searching again after the delete refreshes the model that the grid render below
                // reads.
                PerformSearch(DeleteDuplicatesLanguageId.Value);
                RefreshDuplicateResultsGrid();
            }

            return new EmptyResult();            
        }

        private void RefreshDuplicateResultsGrid()
        {
            // The grid element is initialized before Render, which writes it through the writer
            // the base controller creates.
            this.InitializeDuplicateSentenceValuesGridElement();

            using (HtmlTextWriter textWriter = base.CreateHtmlTextWriter())
            {
                this._grdDuplicateSentenceValuesGrid.Render(textWriter);
            }
        }
    }
}
