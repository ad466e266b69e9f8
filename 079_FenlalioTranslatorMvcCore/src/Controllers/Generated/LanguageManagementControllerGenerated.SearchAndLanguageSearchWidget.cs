using System;
using Fenlalio.CommonLibrary.MvcLib;
using System.Web.Mvc;
using System.Web.UI;
using Fenlalio.Translator.Mvc.Core.Models;
using Fenlalio.CommonLibrary.Services.Contracts.Querybuilder;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.Translator.Services.Contracts.Core;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
using Fenlalio.CommonLibrary.Services.Contracts.Common;

namespace Fenlalio.Translator.Mvc.Core.Controllers.Generated
{
  /// <summary>
  /// Controller that contains a Language Management
  /// </summary>
  public abstract partial class LanguageManagementControllerGenerated : TranslatorManagementControllerBase<LanguageManagementModel>
  {
    #region Public Methods
    
    /// <summary>
    /// This method executes a search based on the conditions that the user chose and stores the search at model.
    /// </summary>
    public virtual void PerformSearch(bool mantainPreviousValues)
    {
      // The flag is set before the call, so it stays true even when validation fails or the
      // service throws.
      Model.SearchExecuted.Value = true;
      using (Fenlalio.Translator.Services.Contracts.Core.CoreServiceClient client = new CoreServiceClient())
      {
        CustomListDataContract<LanguageIndexedSearchQueryResultSetDataContract> queryResult = null;
        LanguageIndexedSearchRequestMessage message = new LanguageIndexedSearchRequestMessage(Fenlalio.CommonLibrary.MvcLib.STS.UserContext.CurrentUserContext);
        
        message.QueryParameters = new LanguageIndexedSearchQueryParametersDataContract();
        FillQueryParameters(message.QueryParameters); 
        // When validation fails no service call is made and MatchingResult keeps its previous
        // value.
        if (ValidateSearchParameters(message.QueryParameters))
        {
          LanguageIndexedSearchResponseMessage ret = client.LanguageIndexedSearch(message);
          queryResult = ret.QueryResult;
          
          // False rebuilds the result from scratch; true passes the current result to the adapter
          // so the new page is combined with what is already shown.
          if (mantainPreviousValues == false)
          {
            Model.MatchingResult.Value = Fenlalio.Translator.Mvc.Core.Models.CoreModelsAdapter.Transform(null, queryResult);
          }
          else
          {
            Model.MatchingResult.Value = Fenlalio.Translator.Mvc.Core.Models.CoreModelsAdapter.Transform(Model.MatchingResult.Value, queryResult);
          }
        }
      }
    }
    
    /// <summary>
    /// This method executes a custom based on the definitions that the user entered at model.
    /// </summary>
    protected virtual void PerformCustomSearch()
    {
      // The selected folder and its query must be present; every Value chain here dereferences
      // without a null check.
      Model.CustomQueryColumns.Value = Model.SelectedFolder.Value.Query.Value.ResultColumns.Value;
      using (Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.QuerybuilderServiceClient client = new QuerybuilderServiceClient())
      {
        ExecuteQueryRequestMessage message = new ExecuteQueryRequestMessage(CurrentUserContext);
        message.Columns = Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QuerybuilderModelsAdapter.Transform(Model.CustomQueryColumns.Value);
        message.QueryText = Model.SelectedFolder.Value.Query.Value.QuerySQL.Value;
        // StartIndex and EndIndex must both hold values, because .Value.Value throws on an empty
        // nullable.
        message.HasPagingLogic = true;
        message.StartIndex = Model.StartIndex.Value.Value;
        message.EndIndex = Model.EndIndex.Value.Value;
        ExecuteQueryResponseMessage ret = client.ExecuteQuery(message);
        // The list returned by the adapter is stored as the CustomQueryResult value.
        Model.CustomQueryResult.Value = Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QuerybuilderModelsAdapter.Transform(Model.CustomQueryResult.Value, ret.QueryResult);
      }
    }
    
    /// <summary>
    /// Check if the parameters in the model are valid to do a search.
    /// </summary>
    protected virtual Boolean ValidateSearchModel()
    {
      // A minimum of zero or less turns the length check off, so every search passes.
      if (CommonSettings.SimpleSearchMinCharacters > 0)
      {
        // In advanced mode missing free words are allowed and only a short entry fails; in simple
        // mode the free words are required and must reach the minimum length.
        if ((Model.DisplayAdvancedParams.Value == true &&
             Model.SearchCriteria.Value.AllWords2Search.HasValue &&
             Model.SearchCriteria.Value.AllWords2Search.Value.Length < CommonSettings.SimpleSearchMinCharacters) ||
            (Model.DisplayAdvancedParams.Value != true &&
             (Model.SearchCriteria.Value.AllWords2Search.HasValue == false ||
             Model.SearchCriteria.Value.AllWords2Search.Value.Length < CommonSettings.SimpleSearchMinCharacters)))
          return false;
      }
      return true;
    }

    /// <summary>
    /// Fills the query parameters based on the parametes in the page.
    /// </summary>
    protected virtual void FillQueryParameters(LanguageIndexedSearchQueryParametersDataContract queryPrms)
    {
      if (Model.SearchCriteria.Value.AllWords2Search.HasValue)
      {
        // Only trimmed text is sent; an absent value leaves the parameter unset rather than empty.
        queryPrms.AllWords2Search = Model.SearchCriteria.Value.AllWords2Search.Value.Trim();
      }
      // Name, code and state filters apply only for a selected folder or when advanced parameters
      // are shown, so values left in hidden fields are ignored in simple mode.
      if (Model.SelectedFolder.HasValue || Model.DisplayAdvancedParams.HasValue && Model.DisplayAdvancedParams.Value.Value)
      {
        // Text is wrapped in percent signs for a contains match, so "en" becomes "%en%".
        if (Model.SearchCriteria.Value.Name.HasValue) queryPrms.Name = String.Format("%{0}%", Model.SearchCriteria.Value.Name.Value.Trim());
        if (Model.SearchCriteria.Value.Code.HasValue) queryPrms.Code = String.Format("%{0}%", Model.SearchCriteria.Value.Code.Value.Trim());
        // State is assigned even when empty, which clears the filter.
        queryPrms.State = Model.SearchCriteria.Value.State.Value;
      }
      //Order param
      queryPrms.OrderParam = Model.SearchCriteria.Value.OrderParam.Value;

      //Perspective
      switch (Model.CurrentPerspective)
      {
        // The perspective is applied after the advanced filters, so in the active and inactive
        // views it overrides any state the user picked.
        case LanguageManagementPerspectiveEnum.ActiveLanguages:
          queryPrms.State = BaseStateDataContract.Active;
          break;
        case LanguageManagementPerspectiveEnum.InactiveLanguages:
          queryPrms.State = BaseStateDataContract.Inactive;
          break;
      }
      
      //PageNumber
      if (Model.StartIndex.HasValue)
      {
        // A present wrapper with an empty value sends a null start index, not the default of 1.
        queryPrms.StartIdx = Model.StartIndex.Value.HasValue? Model.StartIndex.Value.Value : new Nullable<Int64>();
      }
      else
      {
        // Without a start index paging begins at the first row.
        queryPrms.StartIdx = 1;
      }
      // Without an end index the page size setting is used, so with a size of 20 the rows run from
      // 1 to 20; a missing or non-numeric setting makes Int32.Parse throw.
      if (Model.EndIndex.HasValue) queryPrms.EndIdx = Model.EndIndex.Value.HasValue ? Model.EndIndex.Value.Value : new Nullable<Int64>();
      else queryPrms.EndIdx = Int32.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridPageSize"]);
    }
    
    /// <summary>
    /// This method is called when you need to refresh the grid with search results.
    /// </summary>
    public virtual void RefreshMatchingResultsGrid(int pageNumber)
    {
      // The page number is stored before the fields are initialised and the grid state is set, so
      // the grid renders the requested page.
      UpdateCurrentContextUrl();
      Model.PageNumber.Value = pageNumber;
      // The form elements must exist before the grid state is set and the grid is rendered; for a
      // partial request they are built here.
      InitializeFieldsPartial();
      SetGridState();

      // Only the grid title and the grid are written to the response, as the partial update.
      using (System.Web.UI.HtmlTextWriter output = new HtmlTextWriter(ControllerContext.HttpContext.Response.Output))
      {
        _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Render(output);
        _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Render(output);
      }
    }
    
    /// <summary>
    /// This method is called when you need to refresh the grid with search results.
    /// </summary>
    public virtual void RefreshCustomSearchGrid(int pageNumber)
    {
      UpdateCurrentContextUrl();
      Model.PageNumber.Value = pageNumber;
      InitializeFieldsPartial();
      SetCustomSearchGridState();

      // Only the custom query grid is written, for its own partial update.
      using (System.Web.UI.HtmlTextWriter output = new HtmlTextWriter(ControllerContext.HttpContext.Response.Output))
      {
        _grdCustomQueryResultGrid.Render(output);
      }
    }
    
    /// <summary>
    /// This method it's called when we need to reset the search widget.
    /// </summary>
    public virtual void ResetSearchWidget()
    {
      // The widget state is updated before it is written, so the output matches the model's
      // advanced search setting.
      UpdateSearchWidget();
      WriteSearchWidget();
    }
    
    /// <summary>
    /// Updates the search widget with the advanced search state of the model.
    /// </summary>
    public virtual void UpdateSearchWidget()
    {
      // DisplayAdvancedParams must hold a value; .Value.Value throws when it is empty.
      _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.ShowAdvancedSearch = Model.DisplayAdvancedParams.Value.Value;
    }
    #endregion

    #region Protected Methods

    /// <summary>
    /// Initialize base screen elements.
    /// </summary>
    protected virtual void InitializeFieldsPartial()
    {
      // The form is built only once per controller instance; later calls keep the existing
      // elements.
      if ((Object)_tblMainTableTrRowMiddleTdCell1TblForm == null)
      {
        // All the form elements are created under the form table, so this one check covers the
        // grid and search widget fields.
        InitializeMainTableRowMiddleCell1FormElement();
      }
    }
    
    /// <summary>
    /// Writes fields that will be updated on partial.
    /// </summary>
    public virtual void WriteFieldsPartial()
    {
      using (System.Web.UI.HtmlTextWriter output = new HtmlTextWriter(ControllerContext.HttpContext.Response.Output))
      {
        // Assumes InitializeFieldsPartial has already run; otherwise the form element is null.
        _tblMainTableTrRowMiddleTdCell1TblForm.Render(output);
      }
    }
    
    /// <summary>
    /// Writes search widget in the page stream.
    /// </summary>
    public virtual void WriteSearchWidget()
    {
      using (System.Web.UI.HtmlTextWriter output = new HtmlTextWriter(ControllerContext.HttpContext.Response.Output))
      {
        // Writes only the search widget markup for the partial update.
        _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.Render(output);
      }
    }
    #endregion

    #region Private Methods

    /// <summary>
    /// - UID: MVCView_136
    /// </summary>
    /// <returns>(System.Nullable<LanguageManagementControllerGenerated.PerpectiveFoldersEnum>)</returns>
    private Nullable<PerpectiveFoldersEnum> GetSelectedPerpectiveFolder()
    {
      // Returns null when no perspective folder is selected.
      return GetPerpectiveFoldersSelectedItem();
    }
    
    /// <summary>
    /// Returns the label of the folder wrapped as a string value.
    /// </summary>
    private static Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> GetFolderName(string folderName, string folderLabel)
    {
      // Only the label is used; folderName is ignored.
      return new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(folderLabel);
    }
    
    /// <summary>
    /// Cast _txtAllWords2Search (MVCViewTextBox) to MVCViewElement
    /// </summary>
    /// <returns>MVCViewElement</returns>
    private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement getLanguageSearchWidgetAsMVCViewElement969()
    {
      return _txtAllWords2Search;
    }
    
    /// <summary>
    /// Cast _txtAllWords2SearchAdvanced (MVCViewTextBox) to MVCViewElement
    /// </summary>
    /// <returns>MVCViewElement</returns>
    private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement getLanguageSearchWidgetAsMVCViewElement971()
    {
      return _txtAllWords2SearchAdvanced;
    }
    
    /// <summary>
    /// Cast _txtName (MVCViewTextBox) to MVCViewElement
    /// </summary>
    /// <returns>MVCViewElement</returns>
    private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement getLanguageSearchWidgetAsMVCViewElement973()
    {
      return _txtName;
    }
    
    /// <summary>
    /// Cast _txtCode (MVCViewTextBox) to MVCViewElement
    /// </summary>
    /// <returns>MVCViewElement</returns>
    private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement getLanguageSearchWidgetAsMVCViewElement975()
    {
      return _txtCode;
    }
    
    /// <summary>
    /// Cast _selState (MVCViewSelect) to MVCViewElement
    /// </summary>
    /// <returns>MVCViewElement</returns>
    private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement getLanguageSearchWidgetAsMVCViewElement977()
    {
      return _selState;
    }
    
    /// <summary>
    /// Checks if _selState (MVCViewSelect) is visible
    /// </summary>
    /// <returns>Boolean</returns>
    private static Boolean isLanguageSearchWidgetVisible979()
    {
      return false;
    }
    
    /// <summary>
    /// Checks if _selState (MVCViewSelect) is visible
    /// </summary>
    /// <returns>Boolean</returns>
    private static Boolean isLanguageSearchWidgetVisible980()
    {
      return false;
    }
    
    /// <summary>
    /// Checks if _tblMainTableTrRowMiddleTdCell1TblForm (MVCViewTable) is visible
    /// </summary>
    /// <returns>Boolean</returns>
    private static Boolean isnotLanguageSearchWidgetVisible986()
    {
      return false;
    }
    
    /// <summary>
    /// Checks if _selState (MVCViewSelect) is visible
    /// </summary>
    /// <returns>Boolean</returns>
    private static Boolean isnotLanguageSearchWidgetVisible987()
    {
      return false;
    }
    
    /// <summary>
    /// Cast _txtAllWords2SearchAdvanced (MVCViewTextBox) to MVCViewElement
    /// </summary>
    /// <returns>MVCViewElement</returns>
    private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement getLanguageSearchWidgetAsMVCViewElement998()
    {
      return _txtAllWords2SearchAdvanced;
    }
    
    /// <summary>
    /// Cast _txtName (MVCViewTextBox) to MVCViewElement
    /// </summary>
    /// <returns>MVCViewElement</returns>
    private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement getLanguageSearchWidgetAsMVCViewElement999()
    {
      return _txtName;
    }
    
    /// <summary>
    /// Cast _txtCode (MVCViewTextBox) to MVCViewElement
    /// </summary>
    /// <returns>MVCViewElement</returns>
    private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement getLanguageSearchWidgetAsMVCViewElement1000()
    {
      return _txtCode;
    }
    
    /// <summary>
    /// Cast _selState (MVCViewSelect) to MVCViewElement
    /// </summary>
    /// <returns>MVCViewElement</returns>
    private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement getLanguageSearchWidgetAsMVCViewElement1001()
    {
      return _selState;
    }
    
    /// <summary>
    /// Checks if _tblMainTableTrRowMiddleTdCell1TblForm (MVCViewTable) is visible
    /// </summary>
    /// <returns>Boolean</returns>
    private static Boolean isnotLanguageSearchWidgetVisible1005()
    {
      return false;
    }
    
    /// <summary>
    /// Checks if _selState (MVCViewSelect) is visible
    /// </summary>
    /// <returns>Boolean</returns>
    private static Boolean isnotLanguageSearchWidgetVisible1006()
    {
      return false;
    }
    
    /// <summary>
    /// Returns the value of _selState (MVCViewSelect)
    /// </summary>
    /// <returns>System.Nullable<bool></returns>
    private static Nullable<Boolean> getLanguageSearchWidgetValue1008()
    {
      return true;
    }
    
    /// <summary>
    /// Checks if _selState (MVCViewSelect) is visible
    /// </summary>
    /// <returns>Boolean</returns>
    private static Boolean isnotLanguageSearchWidgetVisible1009()
    {
      return false;
    }
    
    /// <summary>
    /// Cast _txtAllWords2SearchAdvanced (MVCViewTextBox) to MVCViewElement
    /// </summary>
    /// <returns>MVCViewElement</returns>
    private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement getLanguageSearchWidgetAsMVCViewElement1019()
    {
      return _txtAllWords2SearchAdvanced;
    }
    
    /// <summary>
    /// Cast _txtName (MVCViewTextBox) to MVCViewElement
    /// </summary>
    /// <returns>MVCViewElement</returns>
    private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement getLanguageSearchWidgetAsMVCViewElement1020()
    {
      return _txtName;
    }
    
    /// <summary>
    /// Cast _txtCode (MVCViewTextBox) to MVCViewElement
    /// </summary>
    /// <returns>MVCViewElement</returns>
    private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement getLanguageSearchWidgetAsMVCViewElement1021()
    {
      return _txtCode;
    }
    
    /// <summary>
    /// Cast _selState (MVCViewSelect) to MVCViewElement
    /// </summary>
    /// <returns>MVCViewElement</returns>
    private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement getLanguageSearchWidgetAsMVCViewElement1022()
    {
      return _selState;
    }
    
    /// <summary>
    /// Returns the value of _selState (MVCViewSelect)
    /// </summary>
    /// <returns>System.Nullable<bool></returns>
    private static Nullable<Boolean> getLanguageSearchWidgetValue1016()
    {
      return true;
    }
    
    /// <summary>
    /// Checks if _selState (MVCViewSelect) is selected
    /// </summary>
    /// <returns>Boolean</returns>
    private static Boolean isLanguageSearchWidgetSelected1023()
    {
      return false;
    }
    
    /// <summary>
    /// Cast _txtAllWords2SearchAdvanced (MVCViewTextBox) to MVCViewElement
    /// </summary>
    /// <returns>MVCViewElement</returns>
    private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement getLanguageSearchWidgetAsMVCViewElement1040()
    {
      return _txtAllWords2SearchAdvanced;
    }
    
    /// <summary>
    /// Cast _txtName (MVCViewTextBox) to MVCViewElement
    /// </summary>
    /// <returns>MVCViewElement</returns>
    private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement getLanguageSearchWidgetAsMVCViewElement1041()
    {
      return _txtName;
    }
    
    /// <summary>
    /// Cast _txtCode (MVCViewTextBox) to MVCViewElement
    /// </summary>
    /// <returns>MVCViewElement</returns>
    private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement getLanguageSearchWidgetAsMVCViewElement1042()
    {
      return _txtCode;
    }
    
    /// <summary>
    /// Cast _selState (MVCViewSelect) to MVCViewElement
    /// </summary>
    /// <returns>MVCViewElement</returns>
    private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement getLanguageSearchWidgetAsMVCViewElement1043()
    {
      return _selState;
    }
    
    /// <summary>
    /// Checks if _selState (MVCViewSelect) is selected
    /// </summary>
    /// <returns>Boolean</returns>
    private static Boolean isLanguageSearchWidgetSelected1024()
    {
      return false;
    }
    
    /// <summary>
    /// Checks if _selState (MVCViewSelect) is selected
    /// </summary>
    /// <returns>Boolean</returns>
    private static Boolean isLanguageSearchWidgetSelected1026()
    {
      return false;
    }
    
    /// <summary>
    /// Checks if _selState (MVCViewSelect) is selected
    /// </summary>
    /// <returns>Boolean</returns>
    private static Boolean isLanguageSearchWidgetSelected1028()
    {
      return false;
    }
    
    /// <summary>
    /// Checks if _selState (MVCViewSelect) is selected
    /// </summary>
    /// <returns>Boolean</returns>
    private static Boolean isLanguageSearchWidgetSelected1030()
    {
      return false;
    }
    
    /// <summary>
    /// Checks if _selState (MVCViewSelect) is selected
    /// </summary>
    /// <returns>Boolean</returns>
    private static Boolean isLanguageSearchWidgetSelected1031()
    {
      return false;
    }
    
    /// <summary>
    /// Checks if _selState (MVCViewSelect) is selected
    /// </summary>
    /// <returns>Boolean</returns>
    private static Boolean isLanguageSearchWidgetSelected1033()
    {
      return false;
    }
    
    /// <summary>
    /// Checks if _selState (MVCViewSelect) is selected
    /// </summary>
    /// <returns>Boolean</returns>
    private static Boolean isLanguageSearchWidgetSelected1035()
    {
      return false;
    }
    #endregion
  
    #region Enums
    /// <summary>
    /// Holds the list of Enums that this Controller can handle.
    /// </summary>
    protected enum PerpectiveFoldersEnum
    {
      /// <summary>
      /// - UID: B_1
      /// </summary>
      Back,
      /// <summary>
      /// - UID: B_1
      /// </summary>
      ClosePopUp
    }
    #endregion
  } // end of partial class LanguageManagement
}
