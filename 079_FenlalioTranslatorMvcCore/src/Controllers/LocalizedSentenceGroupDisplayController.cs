/*
 * Drives a page that shows the sentences of one sentence group in one language, loaded through
 * CoreServiceClient and rendered as a grid written straight into the response. The init request
 * carries the indexed group and language plus a master language id read from app settings. Paging
 * actions change the page number, paging style or index window in the model and then call
 * RefreshSentencesGrid, which rebuilds the form and grid and renders it. Each action returns
 * EmptyResult because its HTML has already been written to the output.
 */
using System;
using System.Configuration;
using System.Linq;
using System.Web.Mvc;
using System.Web.UI;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
using Fenlalio.Translator.Mvc.Core.Models;
using Fenlalio.Translator.Mvc.Core.Controllers.Generated;
using Fenlalio.Translator.Services.Contracts.Core;

namespace Fenlalio.Translator.Mvc.Core.Controllers
{
  public class LocalizedSentenceGroupDisplayController : LocalizedSentenceGroupDisplayControllerGenerated
  {
    private static string FIRST_OPTION_TEXT = "Global";

    protected override void FillInitModelRequestMessage(InitLocalizedSentenceGroupDisplayModelRequestMessage req)
    {
      base.FillInitModelRequestMessage(req);
      req.SentenceGroupId = this.IndexId.Value;
      req.LanguageId = this.IndexLanguageId;
      req.MasterLanguageId = this.GetMasterLanguageId();
    }

    protected override void FillModel(InitLocalizedSentenceGroupDisplayModelResponseMessage resp)
    {
      base.FillModel(resp);

      // The group and language come from the route indices set in FillInitModelRequestMessage, so
      // both selectors are switched off here.
      this.Model.CurrentLanguage.IsEnabled = false;
      this.Model.CurrentGroup.IsEnabled = false;
    }

    private long GetMasterLanguageId()
    {
      // Read and parsed on every call; Int64.Parse throws if the setting is absent or not numeric.
      return Int64.Parse(ConfigurationManager.AppSettings["MasterLanguageId"]);
    }

    public override void InitializeScopeElement()
    {
      base.InitializeScopeElement();

      this._selScope.DefaultFirstOptionText = FIRST_OPTION_TEXT;
    }

    protected override ActionResult SelectHorizontalLanguageInternal(FormCollection frmData)
    {
      this.InitializeMainFormElement();
      this.InitializeSentencesElement();

      using (var client = new CoreServiceClient())
      {
        var m = new SentenceGetAllByLanguageAndGroupRequestMessage(UserContext.CurrentUserContext);
        m.QueryParameters = new SentenceGetAllByLanguageAndGroupQueryParametersDataContract();
        m.QueryParameters.MasterLanguageId = this.GetMasterLanguageId();
        m.QueryParameters.SentenceGroupId = this.Model.CurrentGroup.Value.Id.Value.Value;

        // With a horizontal language selected, the language used is the one whose code is the
        // current language code followed by the horizontal language code, e.g. "a" and "b" give
        // "ab".
        if (this.Model.SelectedHorizontalLanguageId.HasValue)
        {
          var getCodeByLanguageIdRequest = new GetLanguageByCodeRequestMessage(UserContext.CurrentUserContext);
          var horizontalLanguage = this.Model.HorizontalLanguages.Value.FirstOrDefault(horLan => horLan.Value.Id.Value.Equals(this.Model.SelectedHorizontalLanguageId.Value));

          getCodeByLanguageIdRequest.Code = this.Model.CurrentLanguage.Value.Code.Value + horizontalLanguage.Value.Code.Value;
          var getCodeByLanguageIdResponse = client.GetLanguageByCode(getCodeByLanguageIdRequest);

          var horizontalLanguageModel = CoreModelsAdapter.Transform(new LanguageModel(), getCodeByLanguageIdResponse.QueryResult);
          m.QueryParameters.LanguageId = horizontalLanguageModel.Id.Value.Value;
        }
        else
        {
          m.QueryParameters.LanguageId = this.Model.CurrentLanguage.Value.Id.Value.Value;
        }

        // The returned rows replace MatchingResults wholesale before the grid is rendered from
        // them.
        var r = client.SentenceGetAllByLanguageAndGroup(m);

        this.Model.MatchingResults.Value = CoreModelsAdapter.Transform(new NodeBase<SentenceGetAllByLanguageAndGroupQueryResultSetModelValueNode>(), r.QueryResult);
      }

      using (var writer = this.CreateHtmlTextWriter())
      {
        this._grdSentences.Render(writer);
      }

      // Nothing more to return, since the grid markup was already written by the writer above.
      return new EmptyResult();
    }
    protected override ActionResult ChangePagingStyleInternal()
    {
      // Switching style always restarts at page 0.
      this.Model.PageNumber.Value = 0;

      // Toggles between 0 and 1; SetGridState maps 0 to GRADUAL_BIND and any other value to
      // NUMBERED.
      if (this.Model.CurrentPagingStyle.Value == 0)
      {
        this.Model.CurrentPagingStyle.Value = 1;
      }
      else
      {
        this.Model.CurrentPagingStyle.Value = 0;
      }

      this.RefreshSentencesGrid(this.Model.PageNumber.Value.Value);
      return new EmptyResult();
    }

    protected override ActionResult SentencesGoToPageInternal(int startIdx, int endIdx, int pageNumber)
    {
      // When the requested end lies past the loaded nodes, the window moves on: start goes past
      // the old end, and end becomes the larger of endIdx and old end plus
      // DefaultGridDatasourceSize. E.g. EndIndex 50, size 50, endIdx 60 gives StartIndex 51 and
      // EndIndex 100.
      if (endIdx > this.Model.MatchingResults.Value.ChildNodesCount)
      {
        this.Model.StartIndex.Value = this.Model.EndIndex.Value + 1;
        this.Model.EndIndex.Value = Math.Max(endIdx, (this.Model.EndIndex.Value + Int32.Parse(ConfigurationManager.AppSettings["DefaultGridDatasourceSize"])).Value);
      }

      this.RefreshSentencesGrid(pageNumber);

      return new EmptyResult();
    }

    private void RefreshSentencesGrid(int pageNumber)
    {
      this.UpdateCurrentContextUrl();
      this.InitializeMainFormElement();

      // The page number is stored before the paging link and grid are initialised, so both see the
      // new page.
      this.Model.PageNumber.Value = pageNumber;
      this.InitializeLinkChangePagingStyleElement();

      this.InitializeSentencesElement();
      // Applied after InitializeSentencesElement, so the style and page from the model are set on
      // the grid right before it renders.
      this.SetGridState();

      using (var writer = new HtmlTextWriter(this.ControllerContext.HttpContext.Response.Output))
      {
        this._grdSentences.Render(writer);
      }
    }

    private void SetGridState()
    {
      if (this.Model.CurrentPagingStyle.Value == 0)
      {
        _grdSentences.SetCurrentPagingStyle(PaginatorStyleType.GRADUAL_BIND);
      }
      else
      {
        _grdSentences.SetCurrentPagingStyle(PaginatorStyleType.NUMBERED);
      }

      // CurrentPage is only set when a page number exists and the grid has an active paginator;
      // otherwise the paginator keeps its own page.
      if (this.Model.PageNumber.Value.HasValue)
      {
        if (_grdSentences.ActivePaginator != null)
        {
          _grdSentences.ActivePaginator.CurrentPage = this.Model.PageNumber.Value.Value;
        }
      }
    }
  }
}
