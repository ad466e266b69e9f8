/*
 * Builds and caches the view elements for the advanced-search part of the application profile
 * management screen: a search button, two links that switch between the quick and advanced
 * parameter rows, and two rows of the form table. Each Initialize method creates its element only
 * when the backing field is still null, so repeated calls reuse the first instance. Elements are
 * wired to client behaviour through OnClick trigger collections, and the button and links are put
 * into ViewData under their ids. The button captures model state and form field values as
 * arguments for an Ajax post to AdvancedSearchAjax.
 */
using System.Collections.Generic;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using lib = Fenlalio.CommonLibrary.MvcLib;

namespace Fenlalio.CommonLibrary.MvcBase.AppProfiles.Controllers.Generated
{
	/// <summary>
	/// Handles (UI) operations for ApplicationProfileManagementModel
	/// </summary>
	public abstract partial class ApplicationProfileManagementControllerGenerated : AlneDexMVCManagementControllerBase<ApplicationProfileManagementModel>
	{
		#region Controller interface methods for view elements based on URL params

		#region Settings for direct url from controller/action

		#region Settings for ApplicationProfileManagement/AdvancedSearch

		#region Settings for Elements

		#region Elements Configuration

	    #region ButtonSearchButton

	    #region ButtonSearchButton Initialize Config
        /// <summary>
        /// Any later call returns at the null check, so the model values captured below stay as
        /// they were on the first call.
        /// </summary>
        public virtual void InitializeSearchButtonElement()
        {
            if (_btnSearchButton == null)
            {
                _btnSearchButton = new MVCViewButton("CommonLibrary.AppProfiles.ApplicationProfileManagement.btnSearchButton")
                {
                    Controller = this,
                    Id = "btnSearchButton",
					CssClass = "btn btn-main btn-sm",
                    HelpText = new StringValueWrapper("Go"),
                    Title = new StringValueWrapper("Go"),
                    Text = new StringValueWrapper("Go")
                };

				#region sentence values

				// Runs only when Text is a StringFormatValueWrapper. Each format value becomes an
				// entry with empty text and its value as key, or an empty key when it has none.
				// The list is serialized into the data-sentencevalues attribute.
				if (_btnSearchButton.Text is StringFormatValueWrapper)
				{
				    var sentenceValues = new List<object>();

				    var formatValueWrapper = _btnSearchButton.Text as StringFormatValueWrapper;
				    if (formatValueWrapper != null)
				    {
				        foreach (var t in formatValueWrapper.Values)
				        {
				            // For example, values "a" and an empty one give two entries, with keys
				            // "a" and "".
				            sentenceValues.Add(new { text = string.Empty, key = t.HasValue ? t.Value : string.Empty });
				        }
				    }
				    _btnSearchButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				};

				#endregion //sentence values

		#region ButtonSearchButton.OnClick

        // The trigger is appended to the button's existing OnClick collection rather than
        // replacing it, so earlier handlers keep running.
        var col = _btnSearchButton.OnClick;

		// A click posts to AdvancedSearchAjax on the ApplicationProfileManagement controller in
		// this area, via Ajax, with the form blocked while the request runs.
		var ctr = new MVCViewElementCallActionTrigger
		{
			AreaName = AREA_NAME,
			ControllerName = "ApplicationProfileManagement",
			ActionName = "AdvancedSearchAjax",
			UseAjax = true,
			BlockForm = true,
			Method = HttpVerbs.Post
		};

		// Model values such as perspective, paging and orderParam are turned into strings now, so
		// they reflect the model as it was when this method first ran. Text box values are read
		// through lambdas, which look up their fields only when the argument is evaluated. Model,
		// and SearchCriteria.Value, must be usable at this point because they are dereferenced
		// immediately.
		ctr.Arguments = new MVCViewArgumentCollection(new[]
		{
			new MVCViewArgument
			{
				// Argument names are the parameter names the AdvancedSearchAjax action receives.
				Name = "perspective",
				Value = new StringValueWrapper(Model.CurrentPerspective.ToString())
			},
			new MVCViewArgument
			{
				Name = "initAction",
				Value = new StringValueWrapper(Model.InitAction.ToString())
			},
			new MVCViewArgument
			{
				Name = "allWords2Search",
				Value = new MVCViewFormElementArgumentValue()
				{
					Element = () => _txtAllWords2SearchAdvanced,
					AddEncodeUri = true
				}
			},
			new MVCViewArgument
			{
				Name = "pageNumber",
				Value = new StringValueWrapper(Model.PageNumber.ToString())
			},
			new MVCViewArgument
			{
				Name = "startIndex",
				Value = new StringValueWrapper(Model.StartIndex.ToString())
			},
			new MVCViewArgument
			{
				Name = "endIndex",
				Value = new StringValueWrapper(Model.EndIndex.ToString())
			},
			new MVCViewArgument
			{
				Name = "currentPagingStyle",
				Value = new StringValueWrapper(Model.CurrentPagingStyle.ToString())
			},
			new MVCViewArgument
			{
				Name = "displayAdvancedParams",
				Value = new MVCViewLiteralArgumentValue("$('#trAdvancedSearchParams').is(':visible')")
				{
					AvoidCommas = true
				},
                AvoidEncode = true
			},
			new MVCViewArgument
			{
				Name = "orderParam",
				Value = new StringValueWrapper(Model.SearchCriteria.Value.OrderParam.ToString())
			},
			new MVCViewArgument
			{
				Name = "searchExecuted",
				Value = new StringValueWrapper(Model.SearchExecuted.ToString())
			},
			new MVCViewArgument
			{
				Name = "description",
				Value = new MVCViewFormElementArgumentValue()
				{
					Element = () => _txtDescription,
					AddEncodeUri = true
				}
			},
			new MVCViewArgument
			{
				Name = "userOwnerCode",
				Value = new MVCViewFormElementArgumentValue()
				{
					Element = () => _txtUserOwnerCode,
					AddEncodeUri = true
				}
			},
			new MVCViewArgument
			{
				Name = "bUOwnerCode",
				Value = new MVCViewFormElementArgumentValue()
				{
					Element = () => _txtBUOwnerCode,
					AddEncodeUri = true
				}
			},
			new MVCViewArgument
			{
				Name = "mainApplicationProfileName",
				Value = new MVCViewFormElementArgumentValue()
				{
					Element = () => _txtMainApplicationProfileName,
					AddEncodeUri = true
				}
			}
		});

        // Adds the finished trigger, with its arguments, to the click handlers.
        col.Add(ctr);

        // The button is stored in ViewData before GetServiceActionConfiguration runs. In the two
        // link methods below, that order is reversed.
        ViewData["btnSearchButton"] = _btnSearchButton;

        // Called with the action key and the button after the click trigger is in place.
        GetServiceActionConfiguration(new[] { "ApplicationProfileManagement.AdvancedSearchAjax" }, _btnSearchButton);
		#endregion //ButtonSearchButton.OnClick
            }
        }
        #endregion //ButtonSearchButton Initialize Config
        #endregion //ButtonSearchButton

	    #region LinkCollapseFields

	    #region LinkCollapseFields Initialize Config
        /// <summary>
        /// Returns the existing link when the field is already set. OpenInNewWindow always yields
        /// false.
        /// </summary>
        public virtual void InitializeCollapseFieldsElement()
        {
            if (_lnkCollapseFields == null)
            {
                _lnkCollapseFields = new MVCViewLink("CommonLibrary.AppProfiles.ApplicationProfileManagement.lnkCollapseFields")
                {
                    Controller = this,
                    Id = "lnkCollapseFields",
                    HelpText = new StringValueWrapper("(Back to simple search)"),
                    Title = new StringValueWrapper("(Back to simple search)"),
                    Text = new StringValueWrapper("(Back to simple search)"),
                    OpenInNewWindow = new DelegateValueWrapper<bool>(()=>false)
                };

				#region sentence values

				// Same sentence value handling as the search button, applied to this link's Text.
				if (_lnkCollapseFields.Text is StringFormatValueWrapper)
				{
				    var sentenceValues = new List<object>();

				    var formatValueWrapper = _lnkCollapseFields.Text as StringFormatValueWrapper;
				    if (formatValueWrapper != null)
				    {
				        foreach (var t in formatValueWrapper.Values)
				        {
				            sentenceValues.Add(new { text = string.Empty, key = t.HasValue ? t.Value : string.Empty });
				        }
				    }
				    _lnkCollapseFields.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				};

				#endregion //sentence values

		#region LinkCollapseFields.OnClick

        // Both rows are toggled on each click. If only the advanced row is visible, one click
        // shows the quick row and hides the advanced row. If both rows start in the same state,
        // they stay matched.
        _lnkCollapseFields.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger
        {
            MethodName = "toggleVisibility",
            Arguments = new MVCViewArgumentCollection(new[]
            {
                new MVCViewArgument
                {
                    Value = new MVCViewLiteralArgumentValue("#trQuickSearchParams")
                }
            })
        });

        // Added after the quick-row toggle, so the quick row changes first and the advanced row
        // second.
        _lnkCollapseFields.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger
        {
            MethodName = "toggleVisibility",
            Arguments = new MVCViewArgumentCollection(new[]
            {
                new MVCViewArgument
                {
                    Value = new MVCViewLiteralArgumentValue("#trAdvancedSearchParams")
                }
            })
        });

        // Uses the same "toggleadvancedsearch" key as lnkAdvancedSearch, because both links carry
        // identical handlers.
        GetServiceActionConfiguration(new[] { "toggleadvancedsearch" }, _lnkCollapseFields);
		#endregion //LinkCollapseFields.OnClick

        // Stored after GetServiceActionConfiguration, so the view receives the link in the state
        // that call leaves it.
        ViewData["lnkCollapseFields"] = _lnkCollapseFields;
            }
        }
        #endregion //LinkCollapseFields Initialize Config
        #endregion //LinkCollapseFields

	    #region LinkAdvancedSearch

	    #region LinkAdvancedSearch Initialize Config
        /// <summary>
        /// Returns the existing link when it was already built. Apart from its id, text and
        /// CssClass, this link matches lnkCollapseFields, including both toggle triggers.
        /// </summary>
        public virtual void InitializeAdvancedSearchElement()
        {
            if (_lnkAdvancedSearch == null)
            {
                _lnkAdvancedSearch = new MVCViewLink("CommonLibrary.AppProfiles.ApplicationProfileManagement.lnkAdvancedSearch")
                {
                    Controller = this,
                    Id = "lnkAdvancedSearch",
					CssClass = "AdvancedSearchText",
                    HelpText = new StringValueWrapper("(Advanced search)"),
                    Title = new StringValueWrapper("(Advanced search)"),
                    Text = new StringValueWrapper("(Advanced search)"),
                    OpenInNewWindow = new DelegateValueWrapper<bool>(()=>false)
                };

				#region sentence values

				// Same sentence value handling as the other elements, applied to this link's Text.
				if (_lnkAdvancedSearch.Text is StringFormatValueWrapper)
				{
				    var sentenceValues = new List<object>();

				    var formatValueWrapper = _lnkAdvancedSearch.Text as StringFormatValueWrapper;
				    if (formatValueWrapper != null)
				    {
				        foreach (var t in formatValueWrapper.Values)
				        {
				            sentenceValues.Add(new { text = string.Empty, key = t.HasValue ? t.Value : string.Empty });
				        }
				    }
				    _lnkAdvancedSearch.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
		;

				#endregion //sentence values

		#region LinkAdvancedSearch.OnClick

        // Toggles the quick search row. The next trigger toggles the advanced row, so the two swap
        // when exactly one of them is visible.
        _lnkAdvancedSearch.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger
        {
            MethodName = "toggleVisibility",
            Arguments = new MVCViewArgumentCollection(new[]
            {
                new MVCViewArgument
                {
                    Value = new MVCViewLiteralArgumentValue("#trQuickSearchParams")
                }
            })
        });

        _lnkAdvancedSearch.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger
        {
            MethodName = "toggleVisibility",
            Arguments = new MVCViewArgumentCollection(new[]
            {
                new MVCViewArgument
                {
                    // Only a value is given for this argument, with no name, so it is passed
                    // positionally to toggleVisibility.
                    Value = new MVCViewLiteralArgumentValue("#trAdvancedSearchParams")
                }
            })
        });

        // Shares the "toggleadvancedsearch" key with the collapse link.
        GetServiceActionConfiguration(new[] { "toggleadvancedsearch" }, _lnkAdvancedSearch);
		#endregion //LinkAdvancedSearch.OnClick

        // The view reads this element from ViewData under its id.
        ViewData["lnkAdvancedSearch"] = _lnkAdvancedSearch;
            }
        }
        #endregion //LinkAdvancedSearch Initialize Config
        #endregion //LinkAdvancedSearch

		#region MainTableRowMiddleCell1FormFormSeparator1

		#region MainTableRowMiddleCell1FormFormSeparator1 Initialize Config
        /// <summary>
        /// ParentElement takes whatever _tblMainTableTrRowMiddleTdCell1TblForm holds at this
        /// moment. If that table field is still null, the row keeps a null parent.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator1Element()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1 == null)
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1 = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator1",
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm
                };

				// A new, empty collection is assigned only when the row is first created, so the
				// cell is added exactly once.
				_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1.Cells = new MVCViewTableCellCollection();

				// The row field is already assigned here, so a cell created by this call gets this
				// row as its parent. A cell created earlier keeps whatever parent it had then.
				InitializeMainTableRowMiddleCell1FormFormSeparator1Cell1Element();

				// Reads the cell field after the initializer, so an existing cell instance is
				// reused rather than replaced.
				_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1);

			}
        }
        #endregion //MainTableRowMiddleCell1FormFormSeparator1 Initialize Config

		#region MainTableRowMiddleCell1FormFormSeparator1Cell1

		/// <summary>
		/// Creates the separator cell with no text and the FormSeparator class. Later calls keep
		/// the first instance.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator1Cell1Element()
		{
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1 == null)
			{
				// ParentElement points at the separator row. The row must exist first, or the
				// cell's parent stays null.
				_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1 = new MVCViewTableCell((string)null)
				{
					Controller = this,
					Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator1_tdCell1",
					CssClass = "FormSeparator",
					ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1
				};

			}
		}

		#endregion //MainTableRowMiddleCell1FormFormSeparator1Cell1

		#endregion //MainTableRowMiddleCell1FormFormSeparator1

		#region MainTableRowMiddleCell1FormTitleRow

		#region MainTableRowMiddleCell1FormTitleRow Initialize Config
        /// <summary>
        /// Same pattern as the separator row: create the row under the form table, fill its cell
        /// collection, then add the title cell.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowElement()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow == null)
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow",
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm
                };

				// The collection starts empty, so after the Add below it holds a single cell.
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow.Cells = new MVCViewTableCellCollection();

				// The title cell field is read right after this call, so whatever this call leaves
				// in it is what gets added.
				InitializeMainTableRowMiddleCell1FormTitleRowCell1Element();

				// The row gets the title cell. If the cell field is still null here, the null is
				// added as is.
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1);

			}
        }
        #endregion //MainTableRowMiddleCell1FormTitleRow Initialize Config

		#endregion //MainTableRowMiddleCell1FormTitleRow

        #endregion //Elements Configuration

        #endregion //Settings for Elements


		#endregion //Settings for ApplicationProfileManagement/AdvancedSearch

        #endregion //Settings for direct url from controller/action

        #endregion //Controller interface methods for view elements based on URL params

	}
}
