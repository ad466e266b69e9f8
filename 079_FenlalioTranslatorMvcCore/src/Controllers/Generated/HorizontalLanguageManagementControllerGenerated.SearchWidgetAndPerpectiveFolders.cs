/*
 * Runs the search side of the horizontal language management page. PerformSearch copies the
 * model's criteria into a query contract through FillQueryParameters, calls the core
 * indexed-search service, and stores the adapted rows in MatchingResult. PerformCustomSearch runs
 * the selected folder's stored query through the query builder service with paging. The Refresh
 * and Write methods lazily build the form elements, set grid state, and render markup straight
 * into the HTTP response. The Model and the view-element fields are the state that all of these
 * methods share.
 */
using System;
using System.Web;
using System.Web.SessionState;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Net.Mail;
using System.Configuration;

    using MVCViewElement = Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement;
    using MVCViewTextBox = Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox;
    using MVCViewTable = Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable;
    using MVCViewSpan = Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan;
    using MVCViewSelect = Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSelect;
    using MVCViewCell = Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell;
    using MVCViewImage = Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage;
    using MVCViewRadioButton = Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewCheckBox;
    using MVCViewDynamicGrid = Fenlalio.CommonLibrary.MvcBase.ViewElements.MVCViewDynamicGrid;
    using MVCViewSearchWidget = Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewSearchWidget;
    using TreeNode = Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase;
namespace Fenlalio.Translator.Mvc.Core.Controllers.Generated
{
         public abstract partial class HorizontalLanguageManagementControllerGenerated : Fenlalio.Translator.Mvc.TranslatorManagementControllerBase<Fenlalio.Translator.Mvc.Core.Models.HorizontalLanguageManagementModel>
        {
    	      /// <summary>
    	      /// Choices for the perspective folder selector; GetSelectedPerspectiveFolder returns
    	      /// one of these, or null when nothing is selected.
    	      /// </summary>
    	      protected enum PerpectiveFoldersEnum
              {
                Back,
                CreateTopButton,
                ClosePopUp
              }
		      /// <summary>
		      /// Pass true to hand the current MatchingResult to the adapter as its starting list;
		      /// pass false to start from null.
		      /// </summary>
		      public virtual void PerformSearch(bool mantainPreviousValues)
    {
        // Set before validation, so the flag is true even when the parameters are rejected and no
        // service call is made.
        this.Model.SearchExecuted.Value = true;
        // The using block disposes the service client once the call and the transform are done.
        using (Fenlalio.Translator.Services.Contracts.Core.CoreServiceClient client =
                new Fenlalio.Translator.Services.Contracts.Core.CoreServiceClient())
        {
            CommonLibrary.SOA.CustomListDataContract<Fenlalio.Translator.Services.Contracts.Core.HorizontalLanguageIndexedSearchQueryResultSetDataContract> srchResultList = null;

            var req = new Fenlalio.Translator.Services.Contracts.Core.HorizontalLanguageIndexedSearchRequestMessage(Fenlalio.CommonLibrary.MvcLib.STS.UserContext.CurrentUserContext);
            req.QueryParameters = new Fenlalio.Translator.Services.Contracts.Core.HorizontalLanguageIndexedSearchQueryParametersDataContract();

            // Must run before validation, because ValidateSearchParameters inspects the filled
            // contract rather than the model.
            FillQueryParameters(req.QueryParameters);

            // When this returns false, MatchingResult keeps whatever value it had before.
            if (ValidateSearchParameters(req.QueryParameters))
            {             
                var response = client.HorizontalLanguageIndexedSearch(req);
                srchResultList = response.QueryResult;
                if (mantainPreviousValues == false)
                {
                    this.Model.MatchingResult.Value = Fenlalio.Translator.Mvc.Core.Models.CoreModelsAdapter.Transform(null, srchResultList);
                }
                else
                {
                    this.Model.MatchingResult.Value = Fenlalio.Translator.Mvc.Core.Models.CoreModelsAdapter.Transform(this.Model.MatchingResult.Value, srchResultList);
                }
            }
        }
    }
		    protected virtual void PerformCustomSearch()
    {
        // The folder's result columns are copied into the model, so the grid and the request
        // describe the same columns.
        this.Model.CustomQueryColumns.Value = this.Model.SelectedFolder.Value.Query.Value.ResultColumns.Value;

        using (Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.QuerybuilderServiceClient client =
                new CommonLibrary.Services.Contracts.Querybuilder.QuerybuilderServiceClient())
        {
            var req = new CommonLibrary.Services.Contracts.Querybuilder.ExecuteQueryRequestMessage(CurrentUserContext);

            req.Columns = Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QuerybuilderModelsAdapter.Transform(this.Model.CustomQueryColumns.Value);
            req.QueryText = this.Model.SelectedFolder.Value.Query.Value.QuerySQL.Value;
            // Paging is done by the service, which returns only rows from StartIndex to EndIndex.
            req.HasPagingLogic = true;
            req.StartIndex = this.Model.StartIndex.Value.Value;
            req.EndIndex = this.Model.EndIndex.Value.Value;
            var response = client.ExecuteQuery(req);

            // The list returned by the adapter is stored as the CustomQueryResult value.
            this.Model.CustomQueryResult.Value = CommonLibrary.MvcBase.Querybuilder.Models.QuerybuilderModelsAdapter.Transform(this.Model.CustomQueryResult.Value, response.QueryResult);
        }
    }
		    /// <summary>
		    /// Only the AllWords2Search length is checked, and only when SimpleSearchMinCharacters
		    /// is above zero; otherwise the result is always true. In advanced mode an empty box
		    /// passes, while a short entry fails. In simple mode a missing entry also fails. With a
		    /// minimum of 3: simple "ab" gives false, advanced with no words gives true, and "abc"
		    /// passes in both modes.
		    /// </summary>
		    protected virtual bool ValidateSearchModel()
        {
            if(CommonLibrary.Common.CommonSettings.SimpleSearchMinCharacters>0){
                if(this.Model.DisplayAdvancedParams.Value==true && this.Model.SearchCriteria.Value.AllWords2Search.HasValue && this.Model.SearchCriteria.Value.AllWords2Search.Value.Length<CommonLibrary.Common.CommonSettings.SimpleSearchMinCharacters){
                    return false;
                }else if(this.Model.DisplayAdvancedParams.Value!=true && (!this.Model.SearchCriteria.Value.AllWords2Search.HasValue || this.Model.SearchCriteria.Value.AllWords2Search.Value.Length<CommonLibrary.Common.CommonSettings.SimpleSearchMinCharacters)){
                    return false;
                }
            }

            return true;
        }
    

    
     /// <summary>
     /// Writes criteria and paging into queryPrms; fields it skips keep whatever value the contract
     /// already had.
     /// </summary>
     protected virtual void FillQueryParameters(Fenlalio.Translator.Services.Contracts.Core.HorizontalLanguageIndexedSearchQueryParametersDataContract queryPrms)
    {
    if (this.Model.SearchCriteria.Value.AllWords2Search.HasValue)
    {
        queryPrms.AllWords2Search = this.Model.SearchCriteria.Value.AllWords2Search.Value.Trim();    
    }
    // Name, Code and State are sent only when a folder is selected or the advanced parameters are
    // shown; in plain simple mode only the words, order and paging go out.
    if (this.Model.SelectedFolder.HasValue || (this.Model.DisplayAdvancedParams.HasValue && this.Model.DisplayAdvancedParams.Value.Value == true)) 
    {
        if (this.Model.SearchCriteria.Value.Name.HasValue)
        {
            // Trimmed and wrapped in % on both sides, so " en " becomes "%en%".
            queryPrms.Name = string.Format("%{0}%", this.Model.SearchCriteria.Value.Name.Value.Trim());         
        }
        if (this.Model.SearchCriteria.Value.Code.HasValue)
        {
            queryPrms.Code = string.Format("%{0}%", this.Model.SearchCriteria.Value.Code.Value.Trim()); 
        }
        queryPrms.State = this.Model.SearchCriteria.Value.State.Value;
        

    }
    queryPrms.OrderParam = this.Model.SearchCriteria.Value.OrderParam.Value;
    if(this.Model.StartIndex.HasValue)
    {
         queryPrms.StartIdx = (long?)this.Model.StartIndex.Value;
    }
    else
    {
         // With no StartIndex in the model, paging starts at row 1.
         queryPrms.StartIdx = 1;
    }
    if(this.Model.EndIndex.HasValue)
    {
         queryPrms.EndIdx = (long?)this.Model.EndIndex.Value;
    }
    else
    {
        // int.Parse throws if the DefaultGridPageSize setting is missing or not a number; with a
        // value of 20 and no indices in the model, the request covers rows 1 to 20.
        queryPrms.EndIdx = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
    }
    

  }
      
         /// <summary>
         /// Renders only the grid title and the results grid into the response, for partial page
         /// refreshes.
         /// </summary>
         public virtual void RefreshMatchingResultsGrid(int pageNumber)
    {
        this.UpdateCurrentContextUrl();
        this.Model.PageNumber.Value = pageNumber;

        // Must come before SetGridState and Render, because the grid and title elements exist only
        // after the form is built.
        InitializeFieldsPartial();
        this.SetGridState();
        using (var strWriter = new System.Web.UI.HtmlTextWriter(ControllerContext.HttpContext.Response.Output))
        {_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Render(strWriter);
 _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Render(strWriter);
        }
    }
			      /// <summary>
			      /// Same sequence as RefreshMatchingResultsGrid, but it applies the custom-search
			      /// grid state and renders only the custom query grid.
			      /// </summary>
			      public virtual void RefreshCustomSearchGrid(int pageNumber)
    {
        this.UpdateCurrentContextUrl();
        this.Model.PageNumber.Value = pageNumber;

        InitializeFieldsPartial();
        this.SetCustomSearchGridState();
        using (var strWriter = new System.Web.UI.HtmlTextWriter(ControllerContext.HttpContext.Response.Output))
        {
           this._grdCustomQueryResultGrid.Render(strWriter);
        }
    }
			      /// <summary>
			      /// Applies the current advanced-mode flag to the widget first, then writes the
			      /// widget's markup.
			      /// </summary>
			      public virtual void ResetSearchWidget()
    {
        this.UpdateSearchWidget();
        this.WriteSearchWidget();
    }
			      public virtual void UpdateSearchWidget()
    {
_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.ShowAdvancedSearch = this.Model.DisplayAdvancedParams.Value.Value;
    }
		         /// <summary>
		         /// Builds the form only once; later calls see the non-null table and reuse the
		         /// existing elements, so per-request state set before this call is kept.
		         /// </summary>
		         protected virtual void InitializeFieldsPartial()
         {
              if(this._tblMainTableTrRowMiddleTdCell1TblForm == null) 
         { 
         this.InitializeMainTableRowMiddleCell1FormElement();
         }
    }
		    
              /// <summary>
              /// Expects the form to have been built already, for example by
              /// InitializeFieldsPartial.
              /// </summary>
              public virtual void WriteFieldsPartial()
         {
              using (var strWriter = new System.Web.UI.HtmlTextWriter(ControllerContext.HttpContext.Response.Output))
         {
              this._tblMainTableTrRowMiddleTdCell1TblForm.Render(strWriter);
         }
    }
		
         /// <summary>
         /// Writes only the search widget's markup to the response, without the rest of the form.
         /// </summary>
         public virtual void WriteSearchWidget()
    {
        using (var strWriter = new System.Web.UI.HtmlTextWriter(ControllerContext.HttpContext.Response.Output))
        {_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.Render(strWriter);
        }
    }
			    private Fenlalio.Translator.Mvc.Core.Controllers.Generated.HorizontalLanguageManagementControllerGenerated.PerpectiveFoldersEnum? GetSelectedPerspectiveFolder()
    {
        return GetPerpectiveFoldersSelectedItem();
    }
			    
     /// <summary>
     /// folderName is not used; only the label is wrapped and returned.
     /// </summary>
     private static Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<System.String> GetFolderLabel(System.String folderName,System.String folderLabel)
    {
        return new CommonLibrary.MvcLib.Expressions.StringValueWrapper(folderLabel);
    }
			    /// <summary>
			    /// Each of these accessors returns a view-element field as is; the numbered
			    /// variants further down return the same fields.
			    /// </summary>
			    private MVCViewElement GetAllWords2SearchElement()
    {
        return this._txtAllWords2Search;
    }
			    private MVCViewElement GetAllWords2SearchAdvancedElement()
    {
        return this._txtAllWords2SearchAdvanced;
    }
			    private MVCViewElement GetNameElement()
    {
        return this._txtName;
    }
			    private MVCViewElement GetCodeElement()
    {
        return this._txtCode;
    }
			    private MVCViewElement GetStateElement()
    {
        return this._selState;
    }
			    /// <summary>
			    /// These methods return a fixed value and have no side effects.
			    /// </summary>
			    private static System.Boolean FalseCondition1()
        {
            return false;
        }
    private static System.Boolean FalseCondition2()
        {
            return false;
        }
    
       private static System.Boolean FalseCondition3()
        {
            return false;
        }
    private static System.Boolean FalseCondition4()
        {
            return false;
        }
    private MVCViewElement GetAllWords2SearchAdvancedElement2()
    {
        return this._txtAllWords2SearchAdvanced;
    }
			    private MVCViewElement GetNameElement2()
    {
        return this._txtName;
    }
			    private MVCViewElement GetCodeElement2()
    {
        return this._txtCode;
    }
			    private MVCViewElement GetStateElement2()
    {
        return this._selState;
    }
			    private static System.Boolean FalseCondition5()
        {
            return false;
        }
    private static System.Boolean FalseCondition6()
        {
            return false;
        }
    /// <summary>
    /// Unlike the FalseCondition methods, this returns a nullable bool, which is always true.
    /// </summary>
    private static System.Boolean? TrueCondition1()
        {
            return true;
        }
    private static System.Boolean FalseCondition7()
        {
            return false;
        }
		    private MVCViewElement GetAllWords2SearchAdvancedElement3()
    {
        return this._txtAllWords2SearchAdvanced;
    }
			    private MVCViewElement GetNameElement3()
    {
        return this._txtName;
    }
			    private MVCViewElement GetCodeElement3()
    {
        return this._txtCode;
    }
			    private MVCViewElement GetStateElement3()
    {
        return this._selState;
    }
			    private static System.Boolean? TrueCondition2()
        {
            return true;
        }
    
    
       private static System.Boolean FalseCondition8()
        {
            return false;
        }
		    private MVCViewElement GetAllWords2SearchAdvancedElement4()
    {
        return this._txtAllWords2SearchAdvanced;
    }
			    private MVCViewElement GetNameElement4()
    {
        return this._txtName;
    }
			    private MVCViewElement GetCodeElement4()
    {
        return this._txtCode;
    }
			    private MVCViewElement GetStateElement4()
    {
        return this._selState;
    }
			    private static System.Boolean FalseCondition9()
        {
            return false;
        }
    private static System.Boolean FalseCondition10()
        {
            return false;
        }
    private static System.Boolean FalseCondition11()
        {
            return false;
        }
    private static System.Boolean FalseCondition12()
        {
            return false;
        }
    
       private static System.Boolean FalseCondition13()
        {
            return false;
        }
    private static System.Boolean FalseCondition14()
        {
            return false;
        }
}

}
