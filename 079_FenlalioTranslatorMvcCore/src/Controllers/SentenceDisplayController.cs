/*
 * Shows a single sentence or a group of sentences as a read-only page, driven by
 * `Model.CurrentPerspective`. It overrides hooks of the generated base controller. The init
 * request takes the optional `IndexId`/`IndexGroupId`. `FillModel` blanks the half of the model
 * the perspective does not use. `InitializeElements` locks or hides the matching UI elements. The
 * refresh actions fetch sentence values and sentence details through `CoreServiceClient`, then
 * write element HTML straight into the response and return `EmptyResult`, so the client gets only
 * fragments. The paging actions keep `PageNumber`, `CurrentPagingStyle` and
 * `StartIndex`/`EndIndex` on the model, and `SetGridState` copies them onto the sentences grid.
 */
namespace Fenlalio.Translator.Mvc.Core.Controllers
{
    using Fenlalio.Translator.Mvc.Core.Controllers.Generated;
    using Fenlalio.Translator.Mvc.Core.Models;
    using Fenlalio.Translator.Services.Contracts.Core;
    using System;
    using System.Configuration;
    using System.Linq;
    using System.Web;
    using System.Web.Mvc;
    using System.Web.UI;
    using Fenlalio.CommonLibrary.Common.Logging;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.STS;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
    using Fenlalio.CommonLibrary.SOA;

	public class SentenceDisplayController : SentenceDisplayControllerGenerated
	{
		#region Initialization

		/// <summary>
		/// Each id is copied only when it has a value, so a missing id leaves whatever the base
		/// call put in the request.
		/// </summary>
		protected override void FillInitModelRequestMessage(InitSentenceDisplayModelRequestMessage req)
		{
			base.FillInitModelRequestMessage(req);
            if (IndexId != null) req.SentenceId = IndexId.Value;
            if (IndexGroupId != null) req.SentenceGroupId = IndexGroupId.Value;			
		}

        /// <summary>
        /// Display swaps in an empty group and disables the sentence, while DisplayGroup swaps in
        /// an empty sentence and empty value results and disables the group. Any other perspective
        /// keeps the model as the base filled it.
        /// </summary>
        protected override void FillModel(InitSentenceDisplayModelResponseMessage resp)
		{
			base.FillModel(resp);
			switch (Model.CurrentPerspective)
			{
				case SentenceDisplayPerspectiveEnum.Display:
					Model.CurrentGroup.Value = new SentenceGroupModel();
					Model.SentenceToDisplay.Value.IsEnabled = false;
					break;
				case SentenceDisplayPerspectiveEnum.DisplayGroup:
					Model.SentenceToDisplay.Value = new SentenceModel();
					Model.MatchingResults.Value = new NodeBase<SentenceGetSentenceValuesAllLanguagesQueryResultSetModelValueNode>();
					Model.CurrentGroup.Value.IsEnabled = false;
					break;
			}			
		}

		/// <summary>
		/// In DisplayGroup the sentence fields, labels and value grid are hidden.
		/// `RefreshSentenceValuesGridInternal` shows them again once a sentence is picked from the
		/// group.
		/// </summary>
		public override void InitializeElements()
		{
			base.InitializeElements();

			switch (Model.CurrentPerspective)
			{
				case SentenceDisplayPerspectiveEnum.Display:
					Model.SentenceToDisplay.Value.Code.IsEnabled = false;
					Model.SentenceToDisplay.Value.SentenceType.IsEnabled = false;
					Model.FallBackSentence.Value.IsEnabled = false;
                    _btnTopEditGroup.IsVisible = new BooleanValueWrapper(false);
                    _btnEditGroup.IsVisible = new BooleanValueWrapper(false);
                    break;
				case SentenceDisplayPerspectiveEnum.DisplayGroup:
					Model.CurrentGroup.Value.Code.IsEnabled = false;
					Model.CurrentGroup.Value.GroupType.IsEnabled = false;
					_txtCode.AssociatedLabel.IsVisible = new BooleanValueWrapper(false);
					_txtCode.IsVisible = new BooleanValueWrapper(false);
					_txtSentenceType.AssociatedLabel.IsVisible = new BooleanValueWrapper(false);
					_txtSentenceType.IsVisible = new BooleanValueWrapper(false);
					_txtFallBackSentence.AssociatedLabel.IsVisible = new BooleanValueWrapper(false);
					_txtFallBackSentence.IsVisible = new BooleanValueWrapper(false);
					_selScope.AssociatedLabel.IsVisible = new BooleanValueWrapper(false);
					_selScope.IsVisible = new BooleanValueWrapper(false);
					_grdSentenceValues.AssociatedLabel.IsVisible = new BooleanValueWrapper(false);
					_grdSentenceValues.IsVisible = new BooleanValueWrapper(false); 
                    _btnTopEdit.IsVisible = new BooleanValueWrapper(false);
                    _btnEdit.IsVisible = new BooleanValueWrapper(false);
                    // Only the group perspective applies paging state here, since only it shows
                    // the sentences grid.
                    SetGridState();
					break;
			}
		}
        
        #endregion

        #region Elements Initialization

        public override void InitializeScopeElement()
        {
            base.InitializeScopeElement();
            // The base configures the scope select first, then its default first option gets this
            // label.
            _selScope.DefaultFirstOptionText = FIRST_OPTION_TEXT;
        }

        /// <summary>
        /// Static, so one value is shared by every controller instance.
        /// </summary>
        private static string FIRST_OPTION_TEXT = "Global";

        #endregion

        #region UI Models Refresh

        /// <summary>
        /// Reloads and re-renders the sentence detail fields and the values grid for the sentence
        /// picked in the group list.
        /// </summary>
        protected override ActionResult RefreshSentenceValuesGridInternal()
        {
            InitializeMainFormElement();
            InitializeSentenceValuesElement();
            
            // With no sentence id, the elements are only rebuilt from the current model and
            // rendered as they are.
            if (RefreshSentenceValuesGridSelectedSentenceId != null)
            {
                using (CoreServiceClient client = new CoreServiceClient())
                {
                    var req2 = new SentenceGetSentenceValuesAllLanguagesRequestMessage(UserContext.CurrentUserContext);
                    req2.QueryParameters = new SentenceGetSentenceValuesAllLanguagesQueryParametersDataContract();
                    req2.QueryParameters.SentenceId = RefreshSentenceValuesGridSelectedSentenceId.Value;
                    var resp2 = client.SentenceGetSentenceValuesAllLanguages(req2);
                    // Values for all languages are transformed into a fresh node, replacing any
                    // earlier results.
                    Model.MatchingResults.Value = CoreModelsAdapter.Transform(new NodeBase<SentenceGetSentenceValuesAllLanguagesQueryResultSetModelValueNode>(), resp2.QueryResult);

                    var req = new SentenceGetByIdRequestMessage(UserContext.CurrentUserContext);
                    req.Id = RefreshSentenceValuesGridSelectedSentenceId.Value;
                    var resp = client.SentenceGetById(req);
                    Model.SentenceToDisplay.Value = CoreModelsAdapter.Transform(Model.SentenceToDisplay.Value, resp.QueryResult);

                    // `FallBackSentenceId` is a wrapper around a nullable id, hence the double
                    // `.Value`. Without a fallback, an empty `SentenceModel` is shown instead of a
                    // stale one.
                    if (Model.SentenceToDisplay.Value.FallBackSentenceId.HasValue)
                    {
                        var req1 = new SentenceGetByIdRequestMessage(UserContext.CurrentUserContext);
                        req1.Id = Model.SentenceToDisplay.Value.FallBackSentenceId.Value.Value;
                        var resp1 = client.SentenceGetById(req1);
                        Model.FallBackSentence.Value = CoreModelsAdapter.Transform(Model.FallBackSentence.Value, resp1.QueryResult);
                    }
                    else
                        Model.FallBackSentence.Value = new SentenceModel();
                }
                // These run after the model values are replaced, so the elements are built from
                // the newly loaded sentence.
                InitializeCodeElement();
                InitializeSentenceTypeElement();
                InitializeFallBackSentenceElement();
                InitializeScopeElement();
                Model.SentenceToDisplay.Value.IsEnabled = false;
                Model.FallBackSentence.Value.IsEnabled = false;

                // Undoes the hiding that `InitializeElements` applies in the DisplayGroup
                // perspective.
                _txtCode.AssociatedLabel.IsVisible = BooleanValueWrapper.TRUE;
                _txtCode.IsVisible = BooleanValueWrapper.TRUE;
                _txtSentenceType.AssociatedLabel.IsVisible = BooleanValueWrapper.TRUE;
                _txtSentenceType.IsVisible = BooleanValueWrapper.TRUE;
                _txtFallBackSentence.AssociatedLabel.IsVisible = BooleanValueWrapper.TRUE;
                _txtFallBackSentence.IsVisible = BooleanValueWrapper.TRUE;
                _selScope.AssociatedLabel.IsVisible = BooleanValueWrapper.TRUE;
                _selScope.IsVisible = BooleanValueWrapper.TRUE;
                _grdSentenceValues.AssociatedLabel.IsVisible = BooleanValueWrapper.TRUE;
                _grdSentenceValues.IsVisible = BooleanValueWrapper.TRUE; 
            }
            else
            {
                InitializeCodeElement();
                InitializeSentenceTypeElement();
                InitializeFallBackSentenceElement();
                InitializeScopeElement();
            }

            // The fragments are written in this order; the value grid's label is not rendered
            // here.
            using (var w = CreateHtmlTextWriter())
            {
                _txtCode.AssociatedLabel.Render(w);
                _txtCode.Render(w);
                _txtSentenceType.AssociatedLabel.Render(w);
                _txtSentenceType.Render(w);
                _txtFallBackSentence.AssociatedLabel.Render(w);
                _txtFallBackSentence.Render(w);
                _selScope.AssociatedLabel.Render(w);
                _selScope.Render(w);
                _grdSentenceValues.Render(w);
            }
            // The HTML has already been written, so no view result is returned.
            return new EmptyResult();
        }

        /// <summary>
        /// Re-queries the current sentence's values, optionally filtered by one horizontal
        /// language, and re-renders only the values grid.
        /// </summary>
        protected override ActionResult SelectHorizontalLanguageInternal()
        {
            InitializeMainFormElement();
            InitializeSentenceValuesElement();
            
            using (CoreServiceClient client = new CoreServiceClient())
            {
                var req2 = new SentenceGetSentenceValuesAllLanguagesRequestMessage(UserContext.CurrentUserContext);
                req2.QueryParameters = new SentenceGetSentenceValuesAllLanguagesQueryParametersDataContract();
                // Needs a loaded sentence with an id; the nested `.Value.Value` throws otherwise.
                req2.QueryParameters.SentenceId = Model.SentenceToDisplay.Value.Id.Value.Value;

                if (SelectHorizontalLanguageSelectedHorizontalLanguageId != null)
                {
                    // Finds the language whose id matches the selection and takes its code. For
                    // code "en" the filter sent is "%en".
                    var horizontalLanguageCode = Model.HorizontalLanguages.Value.FirstOrDefault(horizontalLanguage => horizontalLanguage.Value.Id.Value.Equals(SelectHorizontalLanguageSelectedHorizontalLanguageId.Value)).Value.Code.Value;
                    req2.QueryParameters.HorizontalLanguageCode = "%" + horizontalLanguageCode;
                }

                var resp2 = client.SentenceGetSentenceValuesAllLanguages(req2);
                // Unlike the refresh above, the transform target here is null.
                Model.MatchingResults.Value = CoreModelsAdapter.Transform(null, resp2.QueryResult);
            }
            using (var w = CreateHtmlTextWriter())
            {
                _grdSentenceValues.Render(w);
            }
            return new EmptyResult();
        }

        /// <summary>
        /// Resets to page 0 and flips the paging style: 0 becomes 1, while 1 or null becomes 0.
        /// </summary>
        protected override ActionResult ChangePagingStyleInternal()
        {
            Model.PageNumber.Value = 0;
            if (Model.CurrentPagingStyle.Value == 0 && Model.CurrentPagingStyle.Value != null)
                Model.CurrentPagingStyle.Value = 1;
            else Model.CurrentPagingStyle.Value = 0;

            // `PageNumber` was just set to 0, so the nested `.Value` is always present here.
            RefreshSentencesGrid(Model.PageNumber.Value.Value);
            return new EmptyResult();
        }

        /// <summary>
        /// When the requested page ends past the loaded sentences, the load window is moved forward
        /// before rendering.
        /// </summary>
        protected override ActionResult SentencesGoToPageInternal(int startIdx, int endIdx, int pageNumber)
        {
            if (endIdx > Model.CurrentGroupSentenceList.Value.ChildNodesCount)
            {
                // Example: with `EndIndex` 49, `DefaultGridDatasourceSize` 50 and `endIdx` 60,
                // `StartIndex` becomes 50 and `EndIndex` becomes max(60, 99) = 99.
                Model.StartIndex.Value = Model.EndIndex.Value + 1;
                // `Int32.Parse` throws if the app setting is missing or not a number.
                var extendedEndIndex = Model.EndIndex.Value + Int32.Parse(ConfigurationManager.AppSettings["DefaultGridDatasourceSize"]);
                Model.EndIndex.Value = Math.Max(endIdx, extendedEndIndex.Value);
            }

            RefreshSentencesGrid(pageNumber);
            return new EmptyResult();
        }
        #endregion

        #region Private Methods

        /// <summary>
        /// The order matters: the page number is stored before the grid is built, and
        /// `SetGridState` runs after it so the paginator exists. The grid is then written directly
        /// to the response output.
        /// </summary>
        private void RefreshSentencesGrid(int pageNumber)
        {
            this.UpdateCurrentContextUrl();
            InitializeMainFormElement();
            Model.PageNumber.Value = pageNumber;
            InitializeLinkChangePagingStyleElement();
            InitializeSentencesElement();
            SetGridState();

            using (HtmlTextWriter w = new HtmlTextWriter(ControllerContext.HttpContext.Response.Output))
            {
                _grdSentences.Render(w);
            }
        }

        private void SetGridState()
        {
            // Style 0 maps to gradual binding; 1 or null maps to numbered pages.
            if (Model.CurrentPagingStyle.Value == 0 && Model.CurrentPagingStyle.Value != null)
                _grdSentences.SetCurrentPagingStyle(PaginatorStyleType.GRADUAL_BIND);
            else _grdSentences.SetCurrentPagingStyle(PaginatorStyleType.NUMBERED);

            // The page is set only when a page number is stored and the grid has an active
            // paginator.
            if (Model.PageNumber.Value != null && _grdSentences.ActivePaginator != null)
                _grdSentences.ActivePaginator.CurrentPage = Model.PageNumber.Value.Value;
        }
#endregion               
	}	
}
