/*
 * Builds, on first use, the view elements for the search area of a bulk-action management page: a
 * "Go" button that posts the search fields through Ajax, two links that swap the quick and
 * advanced search rows, and two rows of the form table. Each Initialize method checks its backing
 * field for null, so the element is made once per controller instance and later calls add no
 * duplicate triggers. The button and links are stored in ViewData under their ids for the view.
 * Each row is tied to its parent table field and filled with a cell made by a companion method,
 * which must run before that cell is added.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Logging;
using Fenlalio.CommonLibrary.Helpers;
using AlneDex.CertificateValidator.Client;
using AlneDex.Archive.Client;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcBase.AppProfiles.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Controllers;

namespace Fenlalio.CommonLibrary.MvcBase.AppProfiles.Controllers.Generated
{
    public abstract partial class ApplicationProfileManagementBulkActionControllerGenerated : AlneDexMVCManagementControllerBase<Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models.ApplicationProfileManagementBulkActionModel>
    {
        #region Methods
        /// <summary>
        /// Initializes the element SearchButton
        /// Search Button!!!
        /// </summary>
        public virtual void InitializeSearchButtonElement()
        {
            // Lazy creation: only the first call builds the button and appends its click trigger,
            // so repeated calls cannot stack Ajax calls on one click.
            if (_btnSearchButton == null)
            {
                _btnSearchButton = new MVCViewButton("CommonLibrary.AppProfiles.ApplicationProfileManagementBulkAction.btnSearchButton")
                {
                    Controller = this,
                    Id = @"btnSearchButton",
                    CssClass = @"btn btn-main btn-sm",
                    HelpText = new StringValueWrapper("Go"),
                    Title = new StringValueWrapper("Go"),
                    Text = new StringValueWrapper("Go")
                };
                
                // This branch runs only when Text holds a StringFormatValueWrapper. For each of
                // its values one key/value pair is emitted. For values "a" and one unset, the
                // result is [{key:"",value:"a"},{key:"",value:""}].
                if( _btnSearchButton.Text is StringFormatValueWrapper )
                {
                    List<Object> sentenceValues = new List<Object>();
                    
                    StringFormatValueWrapper sentValues =
                        _btnSearchButton.Text as StringFormatValueWrapper;
                    
                    foreach( IValueWrapper<string> value in
                            sentValues.Values )
                    {
                        // Key is always empty, and an unset value becomes an empty string, so the
                        // list has one entry per value in order.
                        sentenceValues.Add( new {
                        key = string.Empty,
                        value = value.HasValue ?
                                value.Value : string.Empty
                        } );
                    }

                    // The list is serialized into the data-sentencevalues HTML attribute so client
                    // script can read the sentence values.
                    _btnSearchButton.Attributes["data-sentencevalues"] =
                        Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<Object>>(sentenceValues);
                }

                // OnClick is the button's own trigger collection, so adding to this local variable
                // changes the button.
                var onClickActionTrigger = _btnSearchButton.OnClick;

                // Sends an Ajax GET to AdvancedSearchAjax on this controller in AREA_NAME,
                // blocking the form meanwhile. Model values are turned into strings now, so they
                // keep the value they had at the first call: if PageNumber is 3 then, pageNumber
                // stays "3". Text box arguments point to element fields through lambdas and are
                // URI-encoded. Model and Model.SearchCriteria.Value must be non-null here, or this
                // line throws.
                onClickActionTrigger.Add( new MVCViewElementCallActionTrigger
                    {UseAjax = true, AreaName = AREA_NAME, ControllerName = "ApplicationProfileManagementBulkAction", ActionName = "AdvancedSearchAjax", BlockForm = true, Method=System.Web.Mvc.HttpVerbs.Get, Arguments = new MVCViewArgumentCollection( new []
                    {
                        new MVCViewArgument{ Name = "perspective", Value = new StringValueWrapper(Model.CurrentPerspective.ToString()) }
                        , new MVCViewArgument{ Name = "initAction", Value = new StringValueWrapper(Model.InitAction.ToString()) }
                        , new MVCViewArgument{ Name = "allWords2Search", Value = new MVCViewFormElementArgumentValue{ Element = () => _txtAllWords2SearchAdvanced, AddEncodeUri = true } }
                        , new MVCViewArgument{ Name = "pageNumber", Value = new StringValueWrapper(Model.PageNumber.ToString()) }
                        , new MVCViewArgument{ Name = "startIndex", Value = new StringValueWrapper(Model.StartIndex.ToString()) }
                        , new MVCViewArgument{ Name = "endIndex", Value = new StringValueWrapper(Model.EndIndex.ToString()) }
                        , new MVCViewArgument{ Name = "currentPagingStyle", Value = new StringValueWrapper(Model.CurrentPagingStyle.ToString()) }
                        , new MVCViewArgument{ Name = "displayAdvancedParams", Value = new MVCViewLiteralArgumentValue( "$('#trAdvancedSearchParams').is(':visible')" ){ AvoidCommas = true }, AvoidEncode = true }
                        , new MVCViewArgument{ Name = "orderParam", Value = new StringValueWrapper(Model.SearchCriteria.Value.OrderParam.ToString()) }
                        , new MVCViewArgument{ Name = "searchExecuted", Value = new StringValueWrapper(Model.SearchExecuted.ToString()) }
                        , new MVCViewArgument{ Name = "description", Value = new MVCViewFormElementArgumentValue{ Element = () => _txtDescription, AddEncodeUri = true } }
                        , new MVCViewArgument{ Name = "userOwnerCode", Value = new MVCViewFormElementArgumentValue{ Element = () => _txtUserOwnerCode, AddEncodeUri = true } }
                        , new MVCViewArgument{ Name = "bUOwnerCode", Value = new MVCViewFormElementArgumentValue{ Element = () => _txtBUOwnerCode, AddEncodeUri = true } }
                        , new MVCViewArgument{ Name = "mainApplicationProfileName", Value = new MVCViewFormElementArgumentValue{ Element = () => _txtMainApplicationProfileName, AddEncodeUri = true } }
                    } ) } );

                // ViewData holds the same instance, so any change the next call makes to the
                // button is also seen by the view.
                ViewData["btnSearchButton"] = _btnSearchButton;
                // Passes the AdvancedSearchAjax action key together with the button, after its
                // triggers are in place.
                GetServiceActionConfiguration(new string[] { "ApplicationProfileManagementBulkAction.AdvancedSearchAjax"}, _btnSearchButton);
            }
        }

        /// <summary>
        /// Initializes the element CollapseFields
        /// Collapse fields!!!
        /// </summary>
        public virtual void InitializeCollapseFieldsElement()
        {
            // Same lazy guard as the button, so the two toggle triggers are added only once.
            if (_lnkCollapseFields == null)
            {
                _lnkCollapseFields = new MVCViewLink("CommonLibrary.AppProfiles.ApplicationProfileManagementBulkAction.lnkCollapseFields")
                {
                    Controller = this,
                    Id = @"lnkCollapseFields",
                    HelpText = new StringValueWrapper("(Back to simple search)"),
                    Title = new StringValueWrapper("(Back to simple search)"),
                    Text = new StringValueWrapper("(Back to simple search)"),
                    OpenInNewWindow = new DelegateValueWrapper<bool>( () => false )
                };
                
                if( _lnkCollapseFields.Text is StringFormatValueWrapper )
                {
                    List<Object> sentenceValues = new List<Object>();
                    
                    StringFormatValueWrapper sentValues =
                        _lnkCollapseFields.Text as StringFormatValueWrapper;
                    
                    foreach( IValueWrapper<string> value in
                            sentValues.Values )
                    {
                        sentenceValues.Add( new {
                        key = string.Empty,
                        value = value.HasValue ?
                                value.Value : string.Empty
                        } );
                    }

                    _lnkCollapseFields.Attributes["data-sentencevalues"] =
                        Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<Object>>(sentenceValues);
                }

                // The first trigger toggles the quick search row and the second toggles the
                // advanced row. Both rows flip on one click, so if they start in opposite states
                // exactly one stays visible.
                _lnkCollapseFields.OnClick.Add( new MVCViewElementJavascriptMethodCallTrigger{ MethodName = "toggleVisibility", Arguments = new MVCViewArgumentCollection( new [] { new MVCViewArgument { Value = new MVCViewLiteralArgumentValue( "#trQuickSearchParams" ) } } ) } );

                _lnkCollapseFields.OnClick.Add( new MVCViewElementJavascriptMethodCallTrigger{ MethodName = "toggleVisibility", Arguments = new MVCViewArgumentCollection( new [] { new MVCViewArgument { Value = new MVCViewLiteralArgumentValue( "#trAdvancedSearchParams" ) } } ) } );

                // Both links pass the same "toggleadvancedsearch" key, matching their identical
                // toggle triggers.
                GetServiceActionConfiguration(new string[] { "toggleadvancedsearch" }, _lnkCollapseFields);
                ViewData["lnkCollapseFields"] = _lnkCollapseFields;
            }
        }

        /// <summary>
        /// Initializes the element AdvancedSearch
        /// Advanced Search!!!
        /// </summary>
        public virtual void InitializeAdvancedSearchElement()
        {
            // Same lazy guard, so repeated calls do not double the toggles, which would cancel
            // each other out.
            if (_lnkAdvancedSearch == null)
            {
                _lnkAdvancedSearch = new MVCViewLink("CommonLibrary.AppProfiles.ApplicationProfileManagementBulkAction.lnkAdvancedSearch")
                {
                    Controller = this,
                    Id = @"lnkAdvancedSearch",
                    CssClass = "AdvancedSearchText",
                    HelpText = new StringValueWrapper("(Advanced search)"),
                    Title = new StringValueWrapper("(Advanced search)"),
                    Text = new StringValueWrapper("(Advanced search)"),
                    OpenInNewWindow = new DelegateValueWrapper<bool>( () => false )
                };
                
                if( _lnkAdvancedSearch.Text is StringFormatValueWrapper )
                {
                    List<Object> sentenceValues = new List<Object>();
                    
                    StringFormatValueWrapper sentValues =
                        _lnkAdvancedSearch.Text as StringFormatValueWrapper;
                    
                    foreach( IValueWrapper<string> value in
                            sentValues.Values )
                    {
                        sentenceValues.Add( new {
                        key = string.Empty,
                        value = value.HasValue ?
                                value.Value : string.Empty
                        } );
                    }

                    _lnkAdvancedSearch.Attributes["data-sentencevalues"] =
                        Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<Object>>(sentenceValues);
                }

                // Same two toggles as the collapse link. Either link reverses the other's effect,
                // because both flip the same two rows rather than setting them.
                _lnkAdvancedSearch.OnClick.Add( new MVCViewElementJavascriptMethodCallTrigger{ MethodName = "toggleVisibility", Arguments = new MVCViewArgumentCollection( new [] { new MVCViewArgument { Value = new MVCViewLiteralArgumentValue( "#trQuickSearchParams" ) } } ) } );

                _lnkAdvancedSearch.OnClick.Add( new MVCViewElementJavascriptMethodCallTrigger{ MethodName = "toggleVisibility", Arguments = new MVCViewArgumentCollection( new [] { new MVCViewArgument { Value = new MVCViewLiteralArgumentValue( "#trAdvancedSearchParams" ) } } ) } );

                GetServiceActionConfiguration(new string[] { "toggleadvancedsearch" }, _lnkAdvancedSearch);
                ViewData["lnkAdvancedSearch"] = _lnkAdvancedSearch;
            }
        }

        /// <summary>
        /// Builds a separator row, which holds one cell.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator1Element()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1 == null)
            {
                // ParentElement is read from the form table field at this moment. If that table
                // has not been initialized yet, the row's parent is null.
                _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1 = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator1",
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm,
                    Cells = new MVCViewTableCellCollection()
                    {
                    }
                };

                // The cell must be created before the Add below, or a null field would be added.
                // The row field is already assigned here, so the cell can take it as its parent.
                InitializeMainTableRowMiddleCell1FormFormSeparator1Cell1Element();
                // Because the row is built only once, the cell is added once and not duplicated on
                // later calls.
                _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1);
            }
        }

        public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator1Cell1Element()
        {
            // When called on its own before the row method, this still creates the cell, but its
            // parent is whatever the row field holds, possibly null.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1 == null)
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator1_tdCell1",
                    CssClass = "FormSeparator",
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1
                };
            }
        }

        /// <summary>
        /// Title row of the form table, built with the same lazy pattern as the separator row.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowElement()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow == null)
            {
                // Starts with an empty cell collection. The single title cell is appended below
                // once its method has run.
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow",
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm,
                    Cells = new MVCViewTableCellCollection()
                    {
                    }
                };

                // The title cell method must leave its field set, since that field is added
                // straight after. A null field would be added as a null cell.
                InitializeMainTableRowMiddleCell1FormTitleRowCell1Element();
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1);
            }
        }
        #endregion
    }
}
