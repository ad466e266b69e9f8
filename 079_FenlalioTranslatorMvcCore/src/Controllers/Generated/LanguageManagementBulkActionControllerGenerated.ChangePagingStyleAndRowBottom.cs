/*
 * Builds, on demand, part of the element tree for this controller's page: a link in the result
 * grid that changes the paging style, a separator row in the form, and the bottom row of the main
 * table with its toolbar. Each Initialize method runs only while its backing field is null. It
 * then creates the element, binds it to this controller, gives it a fixed Id and its parent field,
 * and calls the initializers of its children before adding them. Because parents are read from
 * fields when a child is built, parent fields should be assigned before their children's
 * initializers run. The bottom toolbar also copies its selection from the top toolbar, which must
 * already exist.
 */
using System.Collections.Generic;
using Fenlalio.Translator.Mvc.Core.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.Controllers;

namespace Fenlalio.Translator.Mvc.Core.Controllers.Generated
{
    #region Controller

    /// <summary>
    /// LanguageManagementBulkAction managment controller generated class
    /// </summary>    
	public abstract partial class LanguageManagementBulkActionControllerGenerated : Fenlalio.Translator.Mvc.TranslatorManagementControllerBase<LanguageManagementBulkActionModel>
	{	
        #region Declaration

        /// <summary>
        /// Initialize component Lnk-LinkChangePagingStyle. 
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListLinkChangePagingStyleElement() 
        {
            // The null check makes the method idempotent: repeated calls reuse the link already
            // built, with every value it captured at first construction.
            if (this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle == null)
            {            
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle = new MVCViewLink("Translator.Core.LanguageManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_lnkLinkChangePagingStyle");
                MVCViewLink __lnkElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle;
                __lnkElement.Controller = this;
                // The Id repeats the path of containers down to the link, so it names the element
                // uniquely in the rendered page.
                __lnkElement.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_lnkLinkChangePagingStyle";
                // Visibility is a delegate that returns true, so the link is shown whenever its
                // parent grid is.
                __lnkElement.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => { return true; });
                __lnkElement.ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList;
                // One wrapper instance is shared by HelpText, Title and Text, so all three show
                // the same "Change paging style" string.
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper __HelpTexttblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_lnkLinkChangePagingStyleLocalizedFunction = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Change paging style");
                __lnkElement.HelpText = __HelpTexttblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_lnkLinkChangePagingStyleLocalizedFunction;
                __lnkElement.Title = __HelpTexttblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_lnkLinkChangePagingStyleLocalizedFunction;
                __lnkElement.Text = __HelpTexttblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_lnkLinkChangePagingStyleLocalizedFunction;
                __lnkElement.OpenInNewWindow = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool>(() => { return false; });

                // This block runs only when Text is a StringFormatValueWrapper. For each of its
                // values it records a placeholder entry for the client.
                if (__lnkElement.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {
                    List<object> __sentenceValues = new List<object>();
                    Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper __castTextValue = __lnkElement.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;

                    foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> __textValue in __castTextValue.Values)
                    {
                        // A value wrapper with no value becomes an empty string rather than null.
                        // The list therefore keeps one entry per format value, in the same order.
                        string __sentenceValue = __textValue.HasValue ? __textValue.Value : string.Empty;
                        // Each entry is an anonymous object with an empty ReleaseName and the
                        // value as SentenceKey. The JSON helper serializes it by those property
                        // names.
                        __sentenceValues.Add(new { ReleaseName = string.Empty, SentenceKey = __sentenceValue });
                    }

                    // Stores the list as JSON in a data-sentencevalues attribute, encoded so it
                    // can be placed inside an HTML attribute.
                    __lnkElement.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(__sentenceValues);
                }

                // Clicking the link posts by AJAX to the ChangePagingStyle action of
                // LanguageManagementBulkAction, with the form blocked while the request runs. The
                // StringValueWrapper arguments are built from model values when this method runs,
                // so later changes to the model are not sent. The form element arguments use
                // lambdas, so the text boxes and select are resolved only when the trigger reads
                // them. They may therefore be initialized after this link. displayAdvancedParams
                // is a jQuery expression that the browser evaluates when the link is clicked. It
                // is marked AvoidEncode and AvoidCommas so it is emitted as script, not as a
                // quoted string.
                __lnkElement.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger() { 
                        AreaName = AREA_NAME,
                        ControllerName = "LanguageManagementBulkAction",
                        ActionName = "ChangePagingStyle",
                        UseAjax = true,
                        BlockForm = true,
                        Method = System.Web.Mvc.HttpVerbs.Post,
                        Arguments = new MVCViewArgumentCollection(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[] {
                    new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument { Name = "perspective", Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.Model.CurrentPerspective.ToString()) },
                    new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument { Name = "initAction", Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.Model.InitAction.ToString()) },
                    new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument { Name = "allWords2Search", Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue { Element = () => { return this._txtAllWords2SearchAdvanced; } } },
                    new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument { Name = "pageNumber", Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.Model.PageNumber.ToString()) },
                    new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument { Name = "startIndex", Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.Model.StartIndex.ToString()) },
                    new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument { Name = "endIndex", Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.Model.EndIndex.ToString()) },
                    new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument { Name = "currentPagingStyle", Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.Model.CurrentPagingStyle.ToString()) },
                    new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument { Name = "displayAdvancedParams", Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue("$('#trAdvancedSearchParams').is(':visible')") { AvoidCommas = true } , AvoidEncode = true },
                    new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument { Name = "orderParam", Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.Model.SearchCriteria.Value.OrderParam.ToString()) },
                    new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument { Name = "searchExecuted", Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.Model.SearchExecuted.ToString()) },
                    new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument { Name = "name", Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue { Element = () => { return this._txtName; } } },
                    new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument { Name = "code", Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue { Element = () => { return this._txtCode; } } },
                    new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument { Name = "state", Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue { Element = () => { return this._selState; } } }                    
                    })
                });

                // Called after the trigger is attached, with the key
                // "LanguageManagementBulkAction.ChangePagingStyle" and the finished link.
                this.GetServiceActionConfiguration(new List<string>{ "LanguageManagementBulkAction.ChangePagingStyle" }, this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle);
            }
        }

        /// <summary>
        /// Initialize component FormSeparator2. 
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator2Element() 
        {
            if (this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2 == null)
            {            
                // The row is created without a constructor argument. Id, parent and cells are set
                // on the instance afterwards.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2 = new MVCViewTableRow(null);
                MVCViewTableRow __trElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2;
                __trElement.Controller = this;
                __trElement.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator2";
                __trElement.ParentElement = this._tblMainTableTrRowMiddleTdCell1TblForm;
                // The cell collection is created before the child initializer runs. The Add call
                // then receives the cell that the initializer assigned.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2.Cells = new MVCViewTableCellCollection();
                // Must run before the Add below. Otherwise the backing field could still be null,
                // and null would be added as the row's cell.
                this.InitializeMainTableRowMiddleCell1FormFormSeparator2Cell1Element(); 
                this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2.Cells.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1);
            }
        }
        
        /// <summary>
        /// Initialize component FormSeparator2Cell1. 
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator2Cell1Element() 
        {
            if (this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1 == null)
            {            
                this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1 = new MVCViewTableCell(null);
                MVCViewTableCell __tdElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1;
                __tdElement.Controller = this;
                __tdElement.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator2_tdCell1";
                // The FormSeparator CSS class gives this otherwise empty cell its look. No child
                // elements are created for it.
                __tdElement.CssClass = "FormSeparator";
                __tdElement.ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2;
            }
        }        
        
         

        /// <summary>
        /// Initialize component Row. 
        /// </summary>
        public virtual void InitializeMainTableRowBottomElement() 
        {
            // Same lazy pattern as above. The bottom row hangs under _tblMainTable, so that field
            // should already be set for the parent link to be non-null.
            if (this._tblMainTableTrRowBottom == null)
            {            
                this._tblMainTableTrRowBottom = new MVCViewTableRow(null);
                MVCViewTableRow __trElement = this._tblMainTableTrRowBottom;
                __trElement.Controller = this;
                __trElement.Id = "tblMainTable_trRowBottom";
                __trElement.ParentElement = this._tblMainTable;
                this._tblMainTableTrRowBottom.Cells = new MVCViewTableCellCollection();
                // Builds the single cell before adding it. The row ends up with exactly one cell.
                this.InitializeMainTableRowBottomCell1Element(); 
                this._tblMainTableTrRowBottom.Cells.Add(this._tblMainTableTrRowBottomTdCell1);
            }
        }
        
        /// <summary>
        /// Initialize component Cell1. 
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1Element() 
        {
            if (this._tblMainTableTrRowBottomTdCell1 == null)
            {            
                this._tblMainTableTrRowBottomTdCell1 = new MVCViewTableCell(null);
                MVCViewTableCell __tdElement = this._tblMainTableTrRowBottomTdCell1;
                __tdElement.Controller = this;
                __tdElement.Id = "tblMainTable_trRowBottom_tdCell1";
                __tdElement.ParentElement = this._tblMainTableTrRowBottom;
                // The child collection must exist before the toolbar is added to it. The toolbar
                // is the cell's only child.
                this._tblMainTableTrRowBottomTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeMainTableRowBottomCell1DivBottomButtonsDivElement();
                this._tblMainTableTrRowBottomTdCell1.ChildElements.Add(this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv);
            }
        }
        
        /// <summary>
        /// Initialize component DivBottomButtons. 
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1DivBottomButtonsDivElement() 
        {
            if (this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv == null)
            {            
                // A toolbar typed on PerpectiveFoldersEnum, created with an empty string argument,
                // like the top-row toolbar whose selection it mirrors.
                this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv = new MVCViewToolBarWidget<PerpectiveFoldersEnum>("");
                MVCViewToolBarWidget<PerpectiveFoldersEnum> __tbDivElement = this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv;
                __tbDivElement.Controller = this;
                __tbDivElement.Id = "tblMainTable_trRowBottom_tdCell1_tbDivBottomButtonsDiv";
                __tbDivElement.CssClass = "ToolBarPlaceHolder";
                __tbDivElement.ParentElement = this._tblMainTableTrRowBottomTdCell1;
                // Reads DefaultSelected and Selected from the top-row toolbar. If that toolbar has
                // not been initialized yet, the dereference throws a NullReferenceException, so
                // the top row must be built first.
                this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv.DefaultSelected = this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.DefaultSelected;
                this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv.Selected = this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Selected;
                // Combined with the translation function below, the release name is set, but
                // labels come back unchanged.
                this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv.ReleaseName = "Translator";
                // Ignores folderName and wraps folderLabel as it is. For example, a folder
                // labelled "Active" is shown as "Active".
                this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv.TranslatedTextFunction = (folderName, folderLabel) => new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(folderLabel);
                // Each element is initialized just before it is added, so no null entries reach
                // the collections. Back is the only left-hand element.
                this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv.LeftElements = new MVCViewElementCollection();
                this.InitializeMainTableRowBottomCell1DivBottomButtonsDivBackElement();
                this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv.LeftElements.Add(this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack);
                // Right-hand elements keep insertion order: Activate, Deactivate, Delete, then
                // ClosePopUp. Reordering these pairs changes the button order on the page.
                this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv.RightElements = new MVCViewElementCollection();
                this.InitializeMainTableRowBottomCell1DivBottomButtonsDivTopActivateElement();
                this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv.RightElements.Add(this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopActivate);
                this.InitializeMainTableRowBottomCell1DivBottomButtonsDivTopDeactivateElement();
                this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv.RightElements.Add(this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDeactivate);
                this.InitializeMainTableRowBottomCell1DivBottomButtonsDivTopDeleteElement();
                this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv.RightElements.Add(this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDelete);
                this.InitializeMainTableRowBottomCell1DivBottomButtonsDivClosePopUpElement();
                this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv.RightElements.Add(this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp);

                // The hook runs only after both element collections are filled. Overrides of
                // OnPageToolBarInitialize can therefore inspect or change the finished toolbar,
                // including its buttons.
                this.OnPageToolBarInitialize(this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv);
            }
        }
        #endregion
    }

    #endregion
}
