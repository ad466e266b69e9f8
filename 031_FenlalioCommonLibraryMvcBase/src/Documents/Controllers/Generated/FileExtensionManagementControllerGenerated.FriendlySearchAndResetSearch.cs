/*
 * Builds, on demand, the view-element tree for one row of the friendly-search table in the
 * file-extension management form. The row holds a text cell with a span, and a buttons cell with
 * reset and save links. Each initializer creates its element only while the backing field is null,
 * sets its Id and ParentElement, then calls its children's initializers and adds the results to
 * its own collection, so calling the row initializer builds the whole subtree top-down. A child's
 * ParentElement is read from the parent's field when the child is built, so run the parent first.
 * The reset link sends an Ajax GET to ResetSearchAjax with the model's perspective and init
 * action.
 */
using Fenlalio.CommonLibrary.Common.Extensions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Events;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;

using System.Web;
using System.Web.Mvc;
using System.ServiceModel;

using Fenlalio.CommonLibrary.Common;

using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib;

using Fenlalio.CommonLibrary.Services.Contracts;

using Fenlalio.CommonLibrary.MvcLib.Caching;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using AlneDex.Services.Marketplace.Contracts;
using AlneDex.Services.Community.Contracts;


namespace Fenlalio.CommonLibrary.MvcBase.Documents.Controllers.Generated {
    public abstract partial class FileExtensionManagementControllerGenerated : AlneDexMVCManagementControllerBase<FileExtensionManagementModel>
    {

		#region Public Methods
		
		#region FormSearchFriendlyTextCell1FriendlySearchTableRow1
		
		/// <summary>
		/// Elements: Controller = this, Id = tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1, ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable,
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1Element()
		{
		 // The null guard lets this run more than once without rebuilding the row or adding its
		 // cells a second time, because all of the Adds sit inside the guard.
		 if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1 == null)
		  {
		    // The Id repeats the full nesting path of table, row and cell names, so each element
		    // in the form gets its own Id.
		    _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1 = new MVCViewTableRow(null)
		    {
		       Controller = this
		       ,Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1"
		       ,ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable
		    };
		    
		    // A new cell collection is created before the Adds below, so the row holds exactly the
		    // cells added here.
		    _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1.Cells = new MVCViewTableCellCollection();

			// Each child initializer runs before its Add so the field being added is already set;
			// if it was set earlier, its guard skips creation and that same instance is added.
			InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1SearchFriendlyTextElement();
		_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText);

			// The order of the Adds sets the cell order: the friendly-text cell first, then the
			// buttons cell.
			InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsElement();
		_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons);
		}
		}

		#endregion
		

		#region FormSearchFriendlyTextCell1FriendlySearchTableRow1SearchFriendlyText
		
		/// <summary>
		/// Elements: Controller = this, Id = tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdSearchFriendlyText, CssClass = SearchFriendlyText, ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1,
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1SearchFriendlyTextElement()
		{
		 // Same guard as the row: a second call returns without rebuilding the cell or adding the
		 // span again.
		 if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText == null)
		  {
		    _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText = new MVCViewTableCell(null)
		    {
		       Controller = this
		       ,Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdSearchFriendlyText"
		     , CssClass = "SearchFriendlyText"
		       ,ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1
		    };
		    
		    // The cell keeps its content in ChildElements rather than Cells, and the collection is
		    // created before the span is added.
		    _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText.ChildElements = new MVCViewElementCollection();

			InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1SearchFriendlyTextSearchResultTextElement();
		_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText);
		}
		}

		#endregion
		

		#region FormSearchFriendlyTextCell1FriendlySearchTableRow1SearchResultText
		
		/// <summary>
		/// Elements: Controller = this, Id = tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdSearchFriendlyText_spnSearchResultText, ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText,
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1SearchFriendlyTextSearchResultTextElement()
		{
		 // Guarded like the others, so the text and the data-sentencevalues attribute are set only
		 // when the span is first created.
		 if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText == null)
		  {
		    // The span is given a 150-character display limit and "(...)" as its ellipsis symbol;
		    // both are set here on creation.
		    _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText = new MVCViewSpanEllipsis(null)
		    {
		       Controller = this
		       ,Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdSearchFriendlyText_spnSearchResultText"
		       ,ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText
		     , NumberOfCharactersToDisplay = 150
		     , EllipsisSymbol = "(...)"
		    };
		   // The span's Text starts as a plain wrapper around an empty string.
		   _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText.Text = new StringValueWrapper(@"");

				// The attribute block runs only when Text is a StringFormatValueWrapper; otherwise
				// no data-sentencevalues attribute is written.
				if(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText.Text is StringFormatValueWrapper) {

							var attributeValues = new List<object>();

							var stringFormatValueWrapper = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText.Text as StringFormatValueWrapper;
							foreach (var value in stringFormatValueWrapper.Values) {
								// Each format value becomes an object with an empty key and the
								// value, or an empty string when HasValue is false. For example,
								// values "a" and one without a value give
								// [{key:"",value:"a"},{key:"",value:""}].
								attributeValues.Add(new { key = string.Empty , value = (value.HasValue ? value.Value: string.Empty) });
							}

							// The list is serialized with JsonHelper.SerializeToHtmlAttribute and
							// stored under data-sentencevalues, replacing any earlier value under
							// that key.
							_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(attributeValues);
				}
		}
		}

		#endregion
		

		#region FormSearchFriendlyTextCell1FriendlySearchTableRow1Buttons
		
		/// <summary>
		/// Elements: Controller = this, Id = tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons, CssClass = Buttons, ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1,
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsElement()
		{
		 // Guarded like the other cells, so the two links are added only once.
		 if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons == null)
		  {
		    _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons = new MVCViewTableCell(null)
		    {
		       Controller = this
		       ,Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons"
		     , CssClass = "Buttons"
		       ,ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1
		    };
		    
		    _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons.ChildElements = new MVCViewElementCollection();

			// The reset link is added before the save link, so it comes first in the cell's
			// children.
			InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsResetSearchElement();
		_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch);

			// The save link is built by its own initializer and added the same way.
			InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsSaveSearchElement();
		_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch);
		}
		}

		#endregion
		

		#region FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsResetSearch
		
		/// <summary>
		/// Elements: Controller = this, Id = tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkResetSearch,  OnClickType.Ajax,
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsResetSearchElement()
		{
		 // The trigger, the arguments and the service-action lookup below all sit inside this
		 // guard, so a repeated call does not add a second OnClick trigger.
		 if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch == null)
		  {
		      // One wrapper instance is shared by HelpText, Title and Text, so all three show the
		      // same "Reset search" string.
		      var staticValue = new StringValueWrapper(@"Reset search");
		    // The constructor key is the element Id with
		    // "CommonLibrary.Documents.FileExtensionManagement." in front. OpenInNewWindow is a
		    // delegate that returns false each time it is read.
		    _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch = new MVCViewLink("CommonLibrary.Documents.FileExtensionManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkResetSearch")
		    {
		       Controller = this
		       ,Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkResetSearch"
		       ,ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons
		     ,HelpText = staticValue
		     ,Title = staticValue
		     ,Text = staticValue
		     ,OpenInNewWindow = new DelegateValueWrapper<Boolean>(() =>
		               { return false;})
		    };
		    
		    

				// Same mapping as for the span. With Text set from the plain wrapper above, this
				// branch runs only if that wrapper's runtime type is a StringFormatValueWrapper.
				if(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch.Text is StringFormatValueWrapper) {

							var attributeValues = new List<object>();

							var stringFormatValueWrapper = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch.Text as StringFormatValueWrapper;
							foreach (var value in stringFormatValueWrapper.Values) {
								attributeValues.Add(new { key = string.Empty , value = (value.HasValue ? value.Value: string.Empty) });
							}

							_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(attributeValues);
				}

		    



			// The click trigger calls FileExtensionManagement.ResetSearchAjax in AREA_NAME by Ajax
			// with GET and BlockForm set. Model must be set before this runs, because both
			// argument values are read from it here.
			_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch.OnClick.Add(new MVCViewElementCallActionTrigger
			{
				AreaName = AREA_NAME,
				ControllerName = "FileExtensionManagement",
				ActionName = "ResetSearchAjax",
				UseAjax = true
					,
				BlockForm = true

						,
					Method = HttpVerbs.Get

				,
				Arguments = new MVCViewArgumentCollection (new [] {
														new MVCViewArgument()
															{
															// Both values are turned into strings now and
															// wrapped as fixed values, so later changes to the
															// model's perspective or init action do not reach
															// this link.
															Name = "perspective",
															Value = new StringValueWrapper(Model.CurrentPerspective.ToString())
															}
														,															new MVCViewArgument()
															{
															Name = "initAction",
															Value = new StringValueWrapper(Model.InitAction.ToString())
															}					})

			 });

            // The "controller.action" name is the same pair as in the trigger above.
            var serviceActions = new []{ "FileExtensionManagement.ResetSearchAjax"};

            // The lookup is given the action name and the link itself, and runs only after the
            // trigger has been attached.
            this.GetServiceActionConfiguration(serviceActions, _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch);

		}
		}

		#endregion
		
	    #endregion Public Methods

  }
}
