/*
 * Lazily builds and caches the view elements for a bulk-action search screen. These are a "Go"
 * button that sends an AJAX GET to AdvancedSearchAjax, two links that run the same pair of
 * client-side toggleVisibility calls on the quick and advanced search parameter rows, and table
 * rows and cells for a form separator and a title row. Each Initialize method builds its element
 * only while its backing field is null, so repeated calls return without rebuilding anything. The
 * button and the links are also stored in ViewData under their ids and passed to
 * GetServiceActionConfiguration together with an action key. The row methods assign the row field
 * before calling the cell initializer, because the cell reads that field as its parent.
 */
namespace Fenlalio.CommonLibrary.MvcBase.Importexport.Controllers.Generated
{
	using System.Collections.Generic;
    using System.Web;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using System.Web.Routing;
	using Fenlalio.CommonLibrary.Exceptions;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
	using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MetaModels;
	using System.Xml.Xsl;
	using Fenlalio.CommonLibrary.MvcBase.Importexport.Models;
	using Fenlalio.CommonLibrary.MvcBase.Common.Models;
	using Fenlalio.CommonLibrary.MvcBase.Controllers;
		
	public abstract partial class ImpExpConfigManagementBulkActionControllerGenerated : AlneDexMVCManagementControllerBase<ImpExpConfigManagementBulkActionModel>
	{
        		/// <summary>
        		/// Builds the search button once and caches it in _btnSearchButton; the field check
        		/// below makes a second call a no-op, even if the model has changed since then.
        		/// </summary>
        		public virtual void InitializeSearchButtonElement()
		{
			if(_btnSearchButton == null)
			{
				               // Text, Title and HelpText all wrap the same literal, so the label,
				               // tooltip and help show identical text.
				               var _btnSearchButton_Text = new StringValueWrapper("Go");
               var _btnSearchButton_Title = new StringValueWrapper("Go");
               var _btnSearchButton_HelpText = new StringValueWrapper("Go");
                _btnSearchButton = new MVCViewButton("CommonLibrary.Importexport.ImpExpConfigManagementBulkAction.btnSearchButton")
				{
                       Text = _btnSearchButton_Text, 
                       Title = _btnSearchButton_Title, 
                       HelpText = _btnSearchButton_HelpText, 
                       CssClass = "btn btn-main btn-sm", 
                       Id = "btnSearchButton", 
                       Controller = this, 
				}; 

                // This branch runs only when Text is a StringFormatValueWrapper; with the plain
                // StringValueWrapper assigned above, the attribute is not added.
                if(_btnSearchButton.Text is StringFormatValueWrapper)
                {
                   // Each format value becomes an entry with an empty attribute name, and a value
                   // without HasValue becomes an empty string; for example, values "a" and one
                   // with no value give [{attribute:"",value:"a"},{attribute:"",value:""}],
                   // serialized into data-sentencevalues.
                   var sentencevalues = new List<object>();
                   var stringFormatWrapper = _btnSearchButton.Text as StringFormatValueWrapper;
                   foreach(var formatValue in stringFormatWrapper.Values)
                   {
                       sentencevalues.Add(new {attribute = string.Empty, value = formatValue.HasValue ? formatValue.Value : string.Empty});
                   }
                   _btnSearchButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentencevalues);
                }
                

                // The click trigger calls AdvancedSearchAjax in this controller's area by GET over
                // AJAX, with BlockForm set; each named argument below becomes a request parameter.
                _btnSearchButton.OnClick.Add(new MVCViewElementCallActionTrigger
                {
                    AreaName = AREA_NAME, 
                    ControllerName = "ImpExpConfigManagementBulkAction", 
                    ActionName = "AdvancedSearchAjax", 
                    UseAjax = true, 
                    BlockForm = true, 
                    Method = HttpVerbs.Get,
                    Arguments = new MVCViewArgumentCollection
                    {
                        new MVCViewArgument {
                            // Model values such as perspective, init action, page number, indexes,
                            // paging style, order parameter and searchExecuted are turned into
                            // strings here, so they are fixed when the button is first built. The
                            // text-box arguments instead read their fields through lambdas, so
                            // those fields may be assigned after this method runs.
                            // displayAdvancedParams is passed as a literal jQuery expression that
                            // tests whether #trAdvancedSearchParams is visible, rather than as a
                            // quoted string. Model.SearchCriteria.Value must be available when
                            // this runs.
                            Name = "perspective", 
                            Value = new StringValueWrapper(Model.CurrentPerspective.ToString())
                        }, 
 
                        new MVCViewArgument {
                            Name = "initAction", 
                            Value = new StringValueWrapper(Model.InitAction.ToString())
                        }, 
 
                        new MVCViewArgument {
                            Name = "allWords2Search",
                            Value = new MVCViewFormElementArgumentValue
                            {
                                Element = () => { return _txtAllWords2SearchAdvanced; }, 
                                AddEncodeUri = true
                            }
                        }, 
 
                        new MVCViewArgument {
                            Name = "pageNumber", 
                            Value = new StringValueWrapper(Model.PageNumber.ToString())
                        }, 
 
                        new MVCViewArgument {
                            Name = "startIndex", 
                            Value = new StringValueWrapper(Model.StartIndex.ToString())
                        }, 
 
                        new MVCViewArgument {
                            Name = "endIndex", 
                            Value = new StringValueWrapper(Model.EndIndex.ToString())
                        }, 
 
                        new MVCViewArgument {
                            Name = "currentPagingStyle", 
                            Value = new StringValueWrapper(Model.CurrentPagingStyle.ToString())
                        }, 
 
                        new MVCViewArgument {
                            Name = "displayAdvancedParams", 
                            AvoidEncode = true, 
                            Value = new MVCViewLiteralArgumentValue("$('#trAdvancedSearchParams').is(':visible')")
                            {
                                AvoidCommas = true
                            }
                        }, 
 
                        new MVCViewArgument {
                            Name = "orderParam", 
                            Value = new StringValueWrapper(Model.SearchCriteria.Value.OrderParam.ToString())
                        }, 
 
                        new MVCViewArgument {
                            Name = "searchExecuted", 
                            Value = new StringValueWrapper(Model.SearchExecuted.ToString())
                        }, 
 
                        new MVCViewArgument {
                            Name = "objectName",
                            Value = new MVCViewFormElementArgumentValue
                            {
                                Element = () => { return _txtObjectName; }, 
                                AddEncodeUri = true
                            }
                        }, 
 
                        new MVCViewArgument {
                            Name = "keyOwner",
                            Value = new MVCViewFormElementArgumentValue
                            {
                                Element = () => { return _txtKeyOwner; }, 
                                AddEncodeUri = true
                            }
                        }
                    }
                });
                // The button is registered under its id after its triggers are attached, so the
                // entry in ViewData already carries the search call.
                ViewData["btnSearchButton"] = _btnSearchButton;
                // The action key passed here matches the controller and action of the click
                // trigger, paired with the button it configures.
                GetServiceActionConfiguration(new List<string>
                {
                    "ImpExpConfigManagementBulkAction.AdvancedSearchAjax"
                }, _btnSearchButton);
			}
		}

        		/// <summary>
        		/// Builds the "(Back to simple search)" link once; apart from its text, missing
        		/// CssClass and the order of the ViewData and configuration calls, it is set up
        		/// like the advanced search link below.
        		/// </summary>
        		public virtual void InitializeCollapseFieldsElement()
		{
			if(_lnkCollapseFields == null)
			{
				               // As with the button, the same literal serves as text, tooltip and
				               // help text.
				               var _lnkCollapseFields_Text = new StringValueWrapper("(Back to simple search)");
               var _lnkCollapseFields_Title = new StringValueWrapper("(Back to simple search)");
               var _lnkCollapseFields_HelpText = new StringValueWrapper("(Back to simple search)");
                // OpenInNewWindow is a delegate that always yields false, so the link opens in the
                // same window.
                _lnkCollapseFields = new MVCViewLink("CommonLibrary.Importexport.ImpExpConfigManagementBulkAction.lnkCollapseFields")
				{
                       Text = _lnkCollapseFields_Text, 
                       Title = _lnkCollapseFields_Title, 
                       HelpText = _lnkCollapseFields_HelpText, 
                       Id = "lnkCollapseFields", 
                       OpenInNewWindow = new DelegateValueWrapper<bool>(() => false), 
                       Controller = this, 
				}; 

                // Builds data-sentencevalues from the format values in the same way as the search
                // button, and only when Text is a StringFormatValueWrapper.
                if(_lnkCollapseFields.Text is StringFormatValueWrapper)
                {
                   var sentencevalues = new List<object>();
                   var stringFormatWrapper = _lnkCollapseFields.Text as StringFormatValueWrapper;
                   foreach(var formatValue in stringFormatWrapper.Values)
                   {
                       sentencevalues.Add(new {attribute = string.Empty, value = formatValue.HasValue ? formatValue.Value : string.Empty});
                   }
                   _lnkCollapseFields.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentencevalues);
                }
                

                // Two triggers are added in order: the first passes "#trQuickSearchParams" to
                // toggleVisibility, the second passes "#trAdvancedSearchParams".
                _lnkCollapseFields.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger
                {
                    MethodName = "toggleVisibility", 
                    Arguments = new MVCViewArgumentCollection
                    {
                        new MVCViewArgument
                        {
                            Value = new MVCViewLiteralArgumentValue("#trQuickSearchParams")
                        }
                    }
                });


                _lnkCollapseFields.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger
                {
                    MethodName = "toggleVisibility", 
                    Arguments = new MVCViewArgumentCollection
                    {
                        new MVCViewArgument
                        {
                            Value = new MVCViewLiteralArgumentValue("#trAdvancedSearchParams")
                        }
                    }
                });
                // Both search-mode links pass the shared key "toggleadvancedsearch" instead of a
                // controller action name.
                GetServiceActionConfiguration(new List<string>
                {
                    "toggleadvancedsearch"
                }, _lnkCollapseFields);
                // Here the link is stored in ViewData after GetServiceActionConfiguration has run,
                // the reverse of the order used for the search button.
                ViewData["lnkCollapseFields"] = _lnkCollapseFields;
			}
		}

        		/// <summary>
        		/// Builds the "(Advanced search)" link once; it adds the same pair of
        		/// toggleVisibility triggers as the collapse link and also carries CssClass
        		/// "AdvancedSearchText".
        		/// </summary>
        		public virtual void InitializeAdvancedSearchElement()
		{
			if(_lnkAdvancedSearch == null)
			{
				               var _lnkAdvancedSearch_Text = new StringValueWrapper("(Advanced search)");
               var _lnkAdvancedSearch_Title = new StringValueWrapper("(Advanced search)");
               var _lnkAdvancedSearch_HelpText = new StringValueWrapper("(Advanced search)");
                // The string passed to the constructor follows the same dotted naming as the other
                // elements: library, module, screen and element id.
                _lnkAdvancedSearch = new MVCViewLink("CommonLibrary.Importexport.ImpExpConfigManagementBulkAction.lnkAdvancedSearch")
				{
                       Text = _lnkAdvancedSearch_Text, 
                       Title = _lnkAdvancedSearch_Title, 
                       HelpText = _lnkAdvancedSearch_HelpText, 
                       CssClass = "AdvancedSearchText", 
                       Id = "lnkAdvancedSearch", 
                       OpenInNewWindow = new DelegateValueWrapper<bool>(() => false), 
                       Controller = this, 
				}; 

                // Runs only when Text is a StringFormatValueWrapper; each missing format value is
                // serialized as an empty string.
                if(_lnkAdvancedSearch.Text is StringFormatValueWrapper)
                {
                   var sentencevalues = new List<object>();
                   var stringFormatWrapper = _lnkAdvancedSearch.Text as StringFormatValueWrapper;
                   foreach(var formatValue in stringFormatWrapper.Values)
                   {
                       sentencevalues.Add(new {attribute = string.Empty, value = formatValue.HasValue ? formatValue.Value : string.Empty});
                   }
                   _lnkAdvancedSearch.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentencevalues);
                }
                

                // The two triggers target the same selectors, in the same order, as the collapse
                // link's triggers.
                _lnkAdvancedSearch.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger
                {
                    MethodName = "toggleVisibility", 
                    Arguments = new MVCViewArgumentCollection
                    {
                        new MVCViewArgument
                        {
                            Value = new MVCViewLiteralArgumentValue("#trQuickSearchParams")
                        }
                    }
                });


                _lnkAdvancedSearch.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger
                {
                    MethodName = "toggleVisibility", 
                    Arguments = new MVCViewArgumentCollection
                    {
                        new MVCViewArgument
                        {
                            Value = new MVCViewLiteralArgumentValue("#trAdvancedSearchParams")
                        }
                    }
                });
                // The same "toggleadvancedsearch" key as the collapse link is passed, so both
                // links are configured under one key.
                GetServiceActionConfiguration(new List<string>
                {
                    "toggleadvancedsearch"
                }, _lnkAdvancedSearch);
                // Stored in ViewData under the id used for the element itself.
                ViewData["lnkAdvancedSearch"] = _lnkAdvancedSearch;
			}
		}

        		/// <summary>
        		/// Builds the separator row once, with an empty cell collection that the single
        		/// separator cell is then added to.
        		/// </summary>
        		public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator1Element()
		{
			if(_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1 == null)
			{
				// ParentElement reads _tblMainTableTrRowMiddleTdCell1TblForm at this moment, so
				// the form table field must already be set or the row's parent stays null.
				_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1 = new MVCViewTableRow
				{
                       Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator1", 
                       Controller = this, 
                       ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm,
                       Cells = new MVCViewTableCellCollection(),
				}; 
            	// The row field is already assigned at this point, which lets the cell initializer
            	// take the row as its parent.
            	InitializeMainTableRowMiddleCell1FormFormSeparator1Cell1Element();
                // The cell is added only on the first call, so the row holds exactly one cell
                // however often this method runs.
                _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1);
			}
		}

        		/// <summary>
        		/// Builds the separator cell once; its parent is whatever the separator row field
        		/// holds when this runs, which is null if this method is called on its own first.
        		/// </summary>
        		public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator1Cell1Element()
		{
			if(_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1 == null)
			{
				// The cell has no content of its own; the FormSeparator CSS class and the id are
				// all it carries.
				_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1 = new MVCViewTableCell
				{
                       Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator1_tdCell1", 
                       CssClass = "FormSeparator", 
                       Controller = this, 
                       ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1,
				}; 
			}
		}

        		/// <summary>
        		/// Builds the title row once; like the separator row, it takes the form table field
        		/// as its parent at construction time.
        		/// </summary>
        		public virtual void InitializeMainTableRowMiddleCell1FormTitleRowElement()
		{
			if(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow == null)
			{
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow = new MVCViewTableRow
				{
                       Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow", 
                       Controller = this, 
                       ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm,
                       Cells = new MVCViewTableCellCollection(),
				}; 
            	// The row is assigned before this call, so the cell initializer can refer to it.
            	InitializeMainTableRowMiddleCell1FormTitleRowCell1Element();
                // The title row gets exactly one cell, added on the first initialization only.
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1);
			}
		}

    }
}
