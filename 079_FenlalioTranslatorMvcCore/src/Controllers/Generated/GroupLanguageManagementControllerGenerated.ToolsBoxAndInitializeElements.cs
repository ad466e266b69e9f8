/*
 * Builds the view elements for the group-language management page's tools box and its
 * all-sentence-groups perspective link, and runs the page's element setup. Each
 * Initialize...Element method creates its element only while the backing field is still null, so
 * repeated calls keep the first instance. Container methods call their children's initializers
 * before adding the children, so building the tools cell also builds the box and both of its
 * links. Each link gets a click trigger, is stored in ViewData under its Id, and is passed to
 * GetServiceActionConfiguration with a service action key. InitializeElements builds the main
 * form, applies model-driven settings and then calls OnAfterInitializeElements, while the
 * placeholder methods return grid-title text for the model's current perspective.
 */
namespace Fenlalio.Translator.Mvc.Core.Controllers.Generated
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Web;
    using System.Web.Mvc;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
	using Fenlalio.Translator.Mvc.Core.Controllers;
    using Fenlalio.Translator.Mvc.Core.Models;
	
    public abstract partial class GroupLanguageManagementControllerGenerated : TranslatorManagementControllerBase<GroupLanguageManagementModel>
    {
        #region Elements Initializations

            /// <summary>
            /// Creates the link to the AllSentenceGroups folder once, so the trigger arguments
            /// below keep the model values read on the first call.
            /// </summary>
            public virtual void InitializeAllSentenceGroupsPerspectiveBoxLinkElement()
{
	if (_lnkAllSentenceGroupsPerspectiveBoxLink == null)
	{
		var valueAllSentenceGroupsPerspectiveHntToolTip = new StringValueWrapper("All Sentence Groups");
		_lnkAllSentenceGroupsPerspectiveBoxLink = new MVCViewLink("Translator.Core.GroupLanguageManagement.lnkAllSentenceGroupsPerspectiveBoxLink")
		{
			Controller = this,
			Id = "lnkAllSentenceGroupsPerspectiveBoxLink",
			HelpText = valueAllSentenceGroupsPerspectiveHntToolTip,
			Title = valueAllSentenceGroupsPerspectiveHntToolTip,
			Text = valueAllSentenceGroupsPerspectiveHntToolTip,
			OpenInNewWindow = new DelegateValueWrapper<bool>(() => false),
		};
		// When the link text is a format wrapper, its format values are written into a
		// data-sentencevalues attribute as JSON, with one entry per value.
		if (this._lnkAllSentenceGroupsPerspectiveBoxLink.Text is StringFormatValueWrapper)
		{
	        var sentenceValues = new List<object>();

            var formatObj = this._lnkAllSentenceGroupsPerspectiveBoxLink.Text as StringFormatValueWrapper;

            foreach (var item in formatObj.Values)
			{
                // Each entry has an empty sentence code, and a value with no content becomes an
                // empty string. For example, two values where the second is unset give "abc" and
                // "".
                sentenceValues.Add(new { SentenceCode = String.Empty, Value = item.HasValue ? item.Value : String.Empty });
			}

            _lnkAllSentenceGroupsPerspectiveBoxLink.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
		}

        // Clicking posts to the Folder action over Ajax and blocks the form while it runs.
        // Perspective and initAction are turned into fixed strings now, while languageId, scopeId
        // and languageCode pass the model's value objects as they are.
        _lnkAllSentenceGroupsPerspectiveBoxLink.OnClick.Add(new MVCViewElementCallActionTrigger()
        {
			AreaName = AREA_NAME,
			ControllerName = "GroupLanguageManagement",
			ActionName = "Folder",
			UseAjax = true,
			BlockForm = true,
			Method = HttpVerbs.Post,
			Arguments = new MVCViewArgumentCollection(new MVCViewArgument() { Name = "perspective", Value = new StringValueWrapper(this.Model.CurrentPerspective.ToString()) },
				new MVCViewArgument() { Name = "initAction", Value = new StringValueWrapper(this.Model.InitAction.ToString()) },
				new MVCViewArgument() { Name = "languageId", Value = this.Model.LanguageId },
				new MVCViewArgument() { Name = "scopeId", Value = this.Model.ScopeId },
				new MVCViewArgument() { Name = "languageCode", Value = this.Model.LanguageCode },
				new MVCViewArgument() { Name = "folderName", Value = new StringValueWrapper("AllSentenceGroups") })
        });
        // Exposes the link to the view under the same key as its Id.
        ViewData["lnkAllSentenceGroupsPerspectiveBoxLink"] = (MVCViewLink)_lnkAllSentenceGroupsPerspectiveBoxLink;
        
        // Ties the link to the service action key for the AllSentenceGroups folder.
        this.GetServiceActionConfiguration(new List<string>()
	    { "GroupLanguageManagement.Folder.AllSentenceGroups" }, _lnkAllSentenceGroupsPerspectiveBoxLink
        );
	}
}
#region BoxTools

/// <summary>
/// Creates the 2% separator cell in the boxes row. Its parent is read from the boxes-row field at
/// this moment, so the parent is null if that row has not been built yet.
/// </summary>
public virtual void InitializeMainTableRowBottomCell1FormBoxesSeparatorCell2Element()
{
	if (_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell2 == null)
	{
        _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell2 = new MVCViewTableCell(null)
		{
			Controller = this,
			Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdSeparatorCell2",
			Width = new Unit("2%"),
			ParentElement = _tblMainTableTrRowBottomTdCell1TblFormTrBoxes,
		};
    }
    
}

/// <summary>
/// Creates the 32% cell that holds the tools box. The cell is assigned to its field before the box
/// is built, so the box's ParentElement picks up this cell rather than null.
/// </summary>
public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxToolsCellElement()
{
	if (_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell == null)
	{
        _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell = new MVCViewTableCell(null)
		{
			Controller = this,
			Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxToolsCell",
			Width = new Unit("32%"),
			ParentElement = _tblMainTableTrRowBottomTdCell1TblFormTrBoxes,
		};
    
    
        // The children collection must exist before the Add below.
        _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
        
        
        // Builds the box first so the field added on the next line is already set. If the box
        // already exists, the existing instance is added.
        this.InitializeMainTableRowBottomCell1FormBoxesBoxToolsCellBoxToolsElement();
        _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell.ChildElements.Add(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools);
        
    }
    
}

/// <summary>
/// Builds the link box widget with an empty help text. The empty title set here is replaced with
/// "Tools" once the links are created.
/// </summary>
public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxToolsCellBoxToolsElement()
{
	if (_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools == null)
	{
		var valueBoxToolsWgtHelp = new StringValueWrapper("");
        _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools = new MVCViewLinkBoxWidget("Translator.Core.GroupLanguageManagement.tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxToolsCell_boxBoxTools")
		{
			Controller = this,
			Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxToolsCell_boxBoxTools",
			ParentElement = _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell,
			HelpText = valueBoxToolsWgtHelp,
			Title = valueBoxToolsWgtHelp,
		};
    
        
        
        
        // Both links are initialized before they are added to Fields. They appear in this order:
        // export, then upload.
        this.InitializeExportDataAsExcelBoxLinkElement();
        this.InitializeUploadFileBoxLinkElement();
        // Only the title is replaced; the help text stays the empty wrapper set in the
        // initializer.
        _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools.Title = new StringValueWrapper("Tools");
        _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools.Fields.Add(_lnkExportDataAsExcelBoxLink);
        _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools.Fields.Add(_lnkUploadFileBoxLink);
    }
    
}

/// <summary>
/// Creates the export link once. Its trigger arguments come from the model at this first call.
/// </summary>
public virtual void InitializeExportDataAsExcelBoxLinkElement()
{
	if (_lnkExportDataAsExcelBoxLink == null)
	{
		var valueExportDataAsExcelHntToolTip = new StringValueWrapper("Export Data");
		_lnkExportDataAsExcelBoxLink = new MVCViewLink("Translator.Core.GroupLanguageManagement.lnkExportDataAsExcelBoxLink")
		{
			Controller = this,
			Id = "lnkExportDataAsExcelBoxLink",
			HelpText = valueExportDataAsExcelHntToolTip,
			Title = valueExportDataAsExcelHntToolTip,
			Text = valueExportDataAsExcelHntToolTip,
			OpenInNewWindow = new DelegateValueWrapper<bool>(() => false),
		};
		// Uses the same data-sentencevalues handling as the perspective link when the text is a
		// format wrapper.
		if (this._lnkExportDataAsExcelBoxLink.Text is StringFormatValueWrapper)
		{
	        var sentenceValues = new List<object>();

            var formatObj = this._lnkExportDataAsExcelBoxLink.Text as StringFormatValueWrapper;

            foreach (var item in formatObj.Values)
			{
                sentenceValues.Add(new { SentenceCode = String.Empty, Value = item.HasValue ? item.Value : String.Empty });
			}

            _lnkExportDataAsExcelBoxLink.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
		}

        // Posts to the Export action over Ajax with the model's languageId and scopeId and a fixed
        // format of "Excel".
        _lnkExportDataAsExcelBoxLink.OnClick.Add(new MVCViewElementCallActionTrigger()
        {
			AreaName = AREA_NAME,
			ControllerName = "GroupLanguageManagement",
			ActionName = "Export",
			UseAjax = true,
			BlockForm = true,
			Method = HttpVerbs.Post,
			Arguments = new MVCViewArgumentCollection(new MVCViewArgument() { Name = "languageId", Value = this.Model.LanguageId },
				new MVCViewArgument() { Name = "scopeId", Value = this.Model.ScopeId },
				new MVCViewArgument() { Name = "format", Value = new StringValueWrapper("Excel") })
        });
        // Exposes the export link to the view under its Id.
        ViewData["lnkExportDataAsExcelBoxLink"] = (MVCViewLink)_lnkExportDataAsExcelBoxLink;
        
        // Ties the link to the Export service action key of this controller.
        this.GetServiceActionConfiguration(new List<string>()
	    { "GroupLanguageManagement.Export" }, _lnkExportDataAsExcelBoxLink
        );
	}
}

/// <summary>
/// Creates the import link once. Unlike the other links, a click opens a popup instead of posting.
/// </summary>
public virtual void InitializeUploadFileBoxLinkElement()
{
	if (_lnkUploadFileBoxLink == null)
	{
		var valueImportDataHntToolTip = new StringValueWrapper("Import Data");
		_lnkUploadFileBoxLink = new MVCViewLink("Translator.Core.GroupLanguageManagement.lnkUploadFileBoxLink")
		{
			Controller = this,
			Id = "lnkUploadFileBoxLink",
			HelpText = valueImportDataHntToolTip,
			Title = valueImportDataHntToolTip,
			Text = valueImportDataHntToolTip,
			OpenInNewWindow = new DelegateValueWrapper<bool>(() => false),
		};
		// Uses the same data-sentencevalues handling as the other links.
		if (this._lnkUploadFileBoxLink.Text is StringFormatValueWrapper)
		{
	        var sentenceValues = new List<object>();

            var formatObj = this._lnkUploadFileBoxLink.Text as StringFormatValueWrapper;

            foreach (var item in formatObj.Values)
			{
                sentenceValues.Add(new { SentenceCode = String.Empty, Value = item.HasValue ? item.Value : String.Empty });
			}

            _lnkUploadFileBoxLink.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
		}

        
        // Opens the Documents area's single-file uploader in a resizable 750 by 550 popup with
        // scroll bars, asking for Temp storage. Its callback targets this controller's Import
        // action, built with the model key, and passes languageCode and languageId.
        _lnkUploadFileBoxLink.OnClick.Add(new MVCViewElementOpenPopupViewTrigger()
        {
			AreaName = "Documents",
			ControllerName = "DocumentAlternateUpload",
			ActionName = "SingleFileUploader",
			PopupWidth = 750,
			PopupHeight = 550,
			ShowScrollBars = true,
			PopupResizable = true,
			Arguments = new MVCViewArgumentCollection(new MVCViewArgument()  { Name = "storageType", Value = new StringValueWrapper("Temp") }),
			CallBackUrl = MVCHelper.CreateUrl(this.Model.ModelKey.Value, "Core", "GroupLanguageManagement", "Import"),
        	CallBackArguments = new MVCViewArgumentCollection(new MVCViewArgument() { Name = "languageCode", Value = Model.LanguageCode },
				new MVCViewArgument() { Name = "languageId", Value = Model.LanguageId })
        });
        // Exposes the import link to the view under its Id.
        ViewData["lnkUploadFileBoxLink"] = (MVCViewLink)_lnkUploadFileBoxLink;
        
        // The key names the uploader action in the other area, not an action of this controller.
        this.GetServiceActionConfiguration(new List<string>()
	    { "DocumentAlternateUpload.SingleFileUploader" }, _lnkUploadFileBoxLink
        );
	}
}
#endregion

        #endregion

        /// <summary>
        /// Order matters here: the main form must exist before the search widget and grid are
        /// adjusted, and OnAfterInitializeElements runs last so overrides see the finished element
        /// tree.
        /// </summary>
        public override void InitializeElements()
        {
            base.InitializeElements();
            this.InitializeMainFormElement();
            
            
            // The inner value is nullable. When it is null the search widget keeps its own
            // setting; otherwise it forces advanced search on or off. The widget field is used
            // without a null check, so it relies on InitializeMainFormElement having created it.
            if (this.Model.DisplayAdvancedParams.Value != null)
            {
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.ShowAdvancedSearch = this.Model.DisplayAdvancedParams.Value.Value;
            }
            
            // Applies grid state, then adds the extra folders, once the elements exist.
            SetGridState();
        
            AddExtraFolders();
            this.OnAfterInitializeElements();
        }
        
        /// <summary>
        /// Only the "GridTitle" key is recognized, and only for the two listed perspectives. For
        /// example, AllSentenceGroups with "GridTitle" returns "ALL SENTENCE GROUPS" and gives a
        /// non-null element the matching sentence code. Any other key or perspective returns null
        /// and leaves the element unchanged.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, MVCViewElement element)
        {
            IValueWrapper<string> result = null;
            switch (Model.CurrentPerspective)
            {
			case GroupLanguageManagementPerspectiveEnum.LastModifiedSentenceGroups:
				if (key == "GridTitle")
				{
					result = new StringValueWrapper("LAST MODIFIED SENTENCE GROUPS");
					if (element != null)
					{
						element.SetSentenceCode("Translator.Core.GroupLanguageManagement.LastModifiedSentenceGroups_GridTitle");
					}
				}
				break;
			case GroupLanguageManagementPerspectiveEnum.AllSentenceGroups:
				if (key == "GridTitle")
				{
					result = new StringValueWrapper("ALL SENTENCE GROUPS");
					if (element != null)
					{
						element.SetSentenceCode("Translator.Core.GroupLanguageManagement.AllSentenceGroups_GridTitle");
					}
				}
				break;
                default:
                    break;
            }
            return result;
        }

        /// <summary>
        /// Returns an empty, non-null help text for "GridTitle" in either perspective and null in
        /// all other cases, so callers can tell a known key from an unknown one.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
        {
            IValueWrapper<string> result = null;
            switch (Model.CurrentPerspective)
            {
			case GroupLanguageManagementPerspectiveEnum.LastModifiedSentenceGroups:
				if (key == "GridTitle")
				{
					result = new StringValueWrapper("");
				}
				break;
			case GroupLanguageManagementPerspectiveEnum.AllSentenceGroups:
				if (key == "GridTitle")
				{
					result = new StringValueWrapper("");
				}
				break;
                default:
                    break;
            }
            return result;
        }

        /// <summary>
        /// Follows the same rule as the help text: an empty wrapper for "GridTitle" in the two
        /// perspectives, and null otherwise.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key)
        {
            IValueWrapper<string> result = null;
            switch (Model.CurrentPerspective)
            {
			case GroupLanguageManagementPerspectiveEnum.LastModifiedSentenceGroups:
				if (key == "GridTitle")
				{
					result = new StringValueWrapper("");
				}
				break;
			case GroupLanguageManagementPerspectiveEnum.AllSentenceGroups:
				if (key == "GridTitle")
				{
					result = new StringValueWrapper("");
				}
				break;
                default:
                    break;
            }
            return result;
        }
    }
}
