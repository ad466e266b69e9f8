using System;
using System.Configuration;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.Translator.Mvc.Core.Controllers;
using Fenlalio.Translator.Mvc.Core.Controllers.Generated;
using Fenlalio.Translator.Mvc.Core.Models;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.Translator.Services.Contracts.Core;

/// <summary>
/// ControllerSupport code providing custom code completition for robustness.
/// </summary>
/// <remarks>
/// Controllers can be used to implement actions responsible for application branching logic,
/// usually using the model to decide what and how to load or change data.
/// <para>
/// This class can be used to override the automatically generated class specially written
/// to assure full code re-generation compablities.
/// </para>
/// The advised procedure to do it:
/// ALTER THE CREATED SUPPORT CLASS, NOT THIS GENERATED ONE
/// <para>
/// 1. Check the real name of the support class specified in the assessor partial class (ControllerSupportType property).
/// </para>
/// <para>
/// 2. Create the class with the specified name. For example, if the support class to be overriden is "SelectFallBackSentenceSupportController",
/// create a class called exactly like this in the proper namespace. You should get something like this:
/// </para>
/// <code>
/// using Fenlalio.Translator.Mvc.Core.Controllers.Generated;
/// namespace Fenlalio.Translator.Mvc.Core.Controllers {
///  public class SelectFallBackSentenceSupportController: SelectFallBackSentenceSupportControllerGenerated {
///   // ... override methods here
///  }
/// }
/// </code>
/// <para>
/// 3. Override what is needed.
/// </para>
/// <para>
/// In the generated class you can override the controller actions. For example:
/// <code>
/// public class SelectFallBackSentenceSupportController: SelectFallBackSentenceSupportControllerGenerated {
///   protected override ActionResult UpdateSomethingInternal() {
///     // read the model and do what you want, maybe call the original code in the end:
///     return base.UpdateSomethingInternal();
///   }
///  }
/// </code>
/// </para>
/// <para>ALWAYS READ all the existing comments in the generation files, as they describe extension points and assumptions</para>
/// </remarks>
namespace Fenlalio.Translator.Mvc.Core.Controllers {
    public class SelectFallBackSentenceSupportController : SelectFallBackSentenceSupportControllerGenerated {

        /// <summary>
        /// ***************************************************************************************
        /// Select Action
        /// Invoked when the application is first loaded or the call is made to the server, before returning any html page to the client.
        /// You should NEVER call any controller action directly, mainly because once it is changed the whole application behavior may no longer be valid.
        /// In other words, NEVER write code such as:
        /// return People(); // or anything similar, where people is another action, because this is going to fail.
        /// </summary>
        protected override ActionResult SelectInternal() {
            // Starts each opening of the dialog with an empty result set on the first page, so
            // matches from an earlier search are not shown.
            base.Model.FoundSentences.Value = new NodeBase<GetSentenceListByCodeQueryResultSetModelValueNode>();
            base.Model.SelectFallBackSentencePageNumber.Value = 0;
            return base.SelectInternal();
        }


        /// <summary>
        ///Event Handler for the Search Action
        /// *****************************************************************************************
        /// SearchInternal
        /// Executed when the form is submitted (POST) for a specific controller action.
        /// There is a default controller action (POST) execution outcome, shown below.
        /// It is up to you to override this method and choose what to do.
        /// One of those outcomes should be either:
        /// return %ContrllerAction%(nextId); where next id will be present to controller
        /// or
        /// return CloseModal(); for modals or
        /// return new EmptyResult() for jqgrid.
        /// </summary>
        protected override ActionResult SearchInternal() {
            // The search text typed by the user becomes the code criterion used by
            // FillFallBackSentenceQueryParameters.
            Model.SearchCriteria.Value.Code.Value = SearchText;
            // A new search always starts over, so the grid below is redrawn on page 0.
            PerformSearch(false);
            RefreshGrid((int)Model.SelectFallBackSentencePageNumber.Value);
            // The grid was already rendered by RefreshGrid, so no view is returned.
            return new EmptyResult();
        }

        /// <summary>
        /// Event Handler for the SelectFallBackSentence Action
        /// </summary>
        /// <returns></returns>
        protected override ActionResult SelectFallBackSentenceInternal() {
            // Copies the picked row into the model before the dialog closes, so the RefreshLookup
            // action on the SentenceEdit screen of the Core area can read the chosen sentence.
            Model.SelectedFallBackSentence.Value.Id.Value = SelectFallBackSentenceSentenceId.Value;
            Model.SelectedFallBackSentence.Value.Code.Value = SelectFallBackSentenceSentenceCode;
            return CloseModalAndCallOpenerAction("Core", "SentenceEdit", "RefreshLookup");
        }

        /// <summary>
        /// Rebuilds the grid element before setting its page, because the page number is applied to
        /// the paginator of the freshly built grid. The page is skipped when the grid has no active
        /// paginator.
        /// </summary>
        private void RefreshGrid(int pageNumber) {
            InitializeFoundSentencesElement();
            if (this._grdFoundSentences.ActivePaginator != null)
                this._grdFoundSentences.ActivePaginator.CurrentPage = pageNumber;
            // Renders the grid through the writer created by the controller; the writer is
            // disposed once rendering ends.
            using (var htmlTextWriter = this.CreateHtmlTextWriter()) {
                this._grdFoundSentences.Render(htmlTextWriter);
            }

        }

        /// <summary>
        /// Calls the core service and stores the matching sentences in the model. With
        /// mantainPreviousValues false, the page number is reset to 0 and FoundSentences is
        /// replaced by a new node; with true, the result is transformed into the existing node.
        /// </summary>
        private void PerformSearch(bool mantainPreviousValues) {
            if (!mantainPreviousValues)
                Model.SelectFallBackSentencePageNumber.Value = 0;


            // The using block disposes the service client even when the call throws.
            using (var client = new CoreServiceClient()) {
                var qRequest = new GetSentenceListByCodeRequestMessage(UserContext.CurrentUserContext);
                qRequest.QueryParameters = new GetSentenceListByCodeQueryParametersDataContract();
                FillFallBackSentenceQueryParameters(qRequest.QueryParameters);
                var response = client.GetSentenceListByCode(qRequest);
                // Passing a null node asks the adapter to build a new one from the query result,
                // dropping any earlier matches.
                if (!mantainPreviousValues)
                    Model.FoundSentences.Value = CoreModelsAdapter.Transform((NodeBase<GetSentenceListByCodeQueryResultSetModelValueNode>)null, response.QueryResult);
                else
                    CoreModelsAdapter.Transform(Model.FoundSentences.Value, response.QueryResult);
            }
        }


        /// <summary>
        /// Builds the paging window and code filter for the sentence query. When no start index is
        /// set in the model, the window starts at 1; when no end index is set, it ends at the
        /// DefaultGridDatasourceSize app setting, so a missing or non-numeric setting throws here.
        /// A null parameters object is left untouched.
        /// </summary>
        private void FillFallBackSentenceQueryParameters(GetSentenceListByCodeQueryParametersDataContract parameters) {
            if (parameters != null) {
                if (Model.SelectFallBackSentenceStartIndex.HasValue)
                    parameters.StartIdx = (long?)Model.SelectFallBackSentenceStartIndex.Value;
                else
                    parameters.StartIdx = 1;

                if (Model.SelectFallBackSentenceEndIndex.HasValue)
                    parameters.EndIdx = (long?)Model.SelectFallBackSentenceEndIndex.Value;
                else
                    parameters.EndIdx = int.Parse(ConfigurationManager.AppSettings["DefaultGridDatasourceSize"]);

                // The code is wrapped in percent signs so any sentence whose code contains the
                // text matches, e.g. "abc" becomes "%abc%". An empty or null code gives "%%",
                // which lists every sentence.
                if (!string.IsNullOrEmpty(Model.SearchCriteria.Value.Code.Value))
                    parameters.Code = "%" + Model.SearchCriteria.Value.Code.Value + "%";
                else
                    parameters.Code = "%%";
            }


        }

        /// <summary>
        /// Only redraws the grid at the requested page; no new query is sent, and startIdx and
        /// endIdx are not used here.
        /// </summary>
        protected override ActionResult FoundSentencesGoToPageInternal(int startIdx, int endIdx, int pageNumber) {
            RefreshGrid(pageNumber);
            return new EmptyResult();
        }

        protected override ActionResult CancelInternal() {
            return CloseModal();
        }
    }
}
