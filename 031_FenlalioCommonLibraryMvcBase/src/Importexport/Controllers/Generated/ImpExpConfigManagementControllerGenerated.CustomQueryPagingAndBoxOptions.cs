/*
 * Builds, on demand, part of the view element tree for the import/export configuration management
 * screen: the result grid's "Change paging style" link and the bottom row of the main table, with
 * its cells and the options link box. Each Initialize method does its work only while its backing
 * field is null. It sets the element's Controller and ParentElement, then calls its children's
 * initializers and adds their fields to its own Cells, ChildElements or Fields collection. Each
 * parent field is assigned before the child initializers run, because the children read it as
 * their ParentElement. The paging link also gets an Ajax POST trigger whose arguments are read
 * from the model when the link is built.
 */
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using System.Web.UI.WebControls;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.MvcBase.Importexport.Models;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Helpers;
namespace Fenlalio.CommonLibrary.MvcBase.Importexport.Controllers.Generated
{
    /// <summary>
    /// Controller base class <see cref="ImpExpConfigManagementControllerGenerated"/> that drives <see cref="ImpExpConfigManagementModel"/>.
    /// </summary>
    /// <seealso cref="Fenlalio.CommonLibrary.MvcBase.Controllers.AlneDexMVCManagementControllerBase{Fenlalio.CommonLibrary.MvcBase.Importexport.Models.ImpExpConfigManagementModel}" />
    public abstract partial class ImpExpConfigManagementControllerGenerated : AlneDexMVCManagementControllerBase<ImpExpConfigManagementModel>
    {
        #region [ Public Methods ]

        /// <summary>
		/// Initializes the query result grid link change paging style element.
		/// </summary>
		public virtual void InitializeCustomQueryResultGridLinkChangePagingStyleElement()
		{
			// The null guard means only the first call builds the link. Later calls keep that
			// instance, so the model values captured as trigger arguments below are the ones
			// present at that first call.
			if (_grdCustomQueryResultGridLnkLinkChangePagingStyle == null)
			{
				// The same caption is used for the help text, the title and the link text.
				var nonNullablestring117 = "Change paging style";
				_grdCustomQueryResultGridLnkLinkChangePagingStyle = new MVCViewLink("CommonLibrary.Importexport.ImpExpConfigManagement.grdCustomQueryResultGrid_lnkLinkChangePagingStyle")
				{
					Controller = this,
					Id = "grdCustomQueryResultGrid_lnkLinkChangePagingStyle",
					IsVisible = new DelegateValueWrapper<bool?>(() =>
					{
						// Visibility goes through a delegate, so it is asked for when needed; here
						// it always returns true.
						return true;
					}),
					ParentElement = _grdCustomQueryResultGrid,
					HelpText = new StringValueWrapper(nonNullablestring117),
					Title = new StringValueWrapper(nonNullablestring117),
					Text = new StringValueWrapper(nonNullablestring117),
					
					OpenInNewWindow = new DelegateValueWrapper<bool>(() =>
					{
						// The delegate always returns false, so the link never opens a new window.
						return false;
					}),
					
				};
				
					
				// This branch runs only when Text holds a format wrapper. Each of the wrapper's
				// values is exposed to the client as a key/value pair.
				if (_grdCustomQueryResultGridLnkLinkChangePagingStyle.Text is StringFormatValueWrapper)
				{
					var sentenceValues = new List<object>();
					var stringFromatValueWrapper = _grdCustomQueryResultGridLnkLinkChangePagingStyle.Text as StringFormatValueWrapper;
					foreach (var value in stringFromatValueWrapper.Values)
					{
						// Every entry gets an empty key. A value whose HasValue is false becomes
						// an empty string, so values 5 and an unset one give two entries with
						// values 5 and "".
						sentenceValues.Add(new
						{
							key = string.Empty,
							value = value.HasValue ? value.Value : string.Empty
						});
					}
					// The list is serialized with JsonHelper into the data-sentencevalues
					// attribute, which keeps it with the link's markup.
					_grdCustomQueryResultGridLnkLinkChangePagingStyle.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
				
				// The click calls ImpExpConfigManagement/ChangePagingStyle by Ajax POST and blocks
				// the form. Model values are turned into fixed strings here with ToString, so they
				// reflect the model at build time. The search text, object name and key owner use
				// lambdas that return the fields, which are read only when the argument value asks
				// for its element. displayAdvancedParams is a literal jQuery expression, left
				// unencoded, that reports whether the advanced search row is visible. Building
				// orderParam reads Model.SearchCriteria.Value, so SearchCriteria must already hold
				// a value.
				_grdCustomQueryResultGridLnkLinkChangePagingStyle.OnClick.Add(new MVCViewElementCallActionTrigger()
				{
					AreaName = AREA_NAME,
					ControllerName = "ImpExpConfigManagement",
					ActionName = "ChangePagingStyle",
					UseAjax = true,
					BlockForm = true,
					Method=HttpVerbs.Post,
					Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {new MVCViewArgument() { Name = "perspective", Value = new StringValueWrapper(Model.CurrentPerspective.ToString()) },
						new MVCViewArgument() { Name = "initAction", Value = new StringValueWrapper(Model.InitAction.ToString()) },
						new MVCViewArgument() { Name = "allWords2Search", Value = new MVCViewFormElementArgumentValue() { Element = () => _txtAllWords2SearchAdvanced }},
						new MVCViewArgument() { Name = "pageNumber", Value = new StringValueWrapper(Model.PageNumber.ToString()) },
						new MVCViewArgument() { Name = "startIndex", Value = new StringValueWrapper(Model.StartIndex.ToString()) },
						new MVCViewArgument() { Name = "endIndex", Value = new StringValueWrapper(Model.EndIndex.ToString()) },
						new MVCViewArgument() { Name = "currentPagingStyle", Value = new StringValueWrapper(Model.CurrentPagingStyle.ToString()) },
						new MVCViewArgument() { Name = "displayAdvancedParams", Value = new MVCViewLiteralArgumentValue("$('#trAdvancedSearchParams').is(':visible')") { AvoidCommas = true }, AvoidEncode = true },
						new MVCViewArgument() { Name = "orderParam", Value = new StringValueWrapper(Model.SearchCriteria.Value.OrderParam.ToString()) },
						new MVCViewArgument() { Name = "searchExecuted", Value = new StringValueWrapper(Model.SearchExecuted.ToString()) },
						new MVCViewArgument() { Name = "objectName", Value = new MVCViewFormElementArgumentValue() { Element = () => _txtObjectName }},
						new MVCViewArgument() { Name = "keyOwner", Value = new MVCViewFormElementArgumentValue() { Element = () => _txtKeyOwner }}})
				});
				
				
				
				// Runs after the trigger is attached, so GetServiceActionConfiguration receives
				// the link complete, together with its service action name.
				GetServiceActionConfiguration(new string[] { "ImpExpConfigManagement.ChangePagingStyle" }, _grdCustomQueryResultGridLnkLinkChangePagingStyle);
				
				
			}
		}
        /// <summary>
        /// Initializes the main table row middle cell1 form form separator2 element.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator2Element()
        {
            // This row is built once, and the one cell below is its only content.
            if(_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2 == null)
            {
                // The row is assigned before its cell initializer runs, because that initializer
                // reads this field as the cell's ParentElement.
                _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2 =  new MVCViewTableRow(null)
                {
                	Controller = this,
                	Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator2",
                	
                	ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm
                	
                };
                
                // The Cells collection is created before the Add below, which would otherwise run
                // against an unset collection.
                _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2.Cells = new MVCViewTableCellCollection();
                InitializeMainTableRowMiddleCell1FormFormSeparator2Cell1Element();
                
                // This adds whatever the cell field holds after initialization. If the cell was
                // built earlier by a direct call, that same instance is reused.
                _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1);
            }
        }
        /// <summary>
        /// Initializes the main table row middle cell1 form form separator2 cell1 element.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator2Cell1Element()
        {
            if(_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1 == null)
            {
                // The cell is a leaf that only carries the FormSeparator CSS class. It has no
                // child elements.
                _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1 =  new MVCViewTableCell(null)
                {
                	Controller = this,
                	Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator2_tdCell1",
                	CssClass = "FormSeparator",
                	ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2
                };
            }
        }
        /// <summary>
        /// Initializes the main table row bottom element.
        /// </summary>
        public virtual void InitializeMainTableRowBottomElement()
        {
            // This builds the bottom row of the main table, whose single cell leads down to the
            // boxes row.
            if(_tblMainTableTrRowBottom == null)
            {
                _tblMainTableTrRowBottom =  new MVCViewTableRow(null)
                {
                	Controller = this,
                	Id = "tblMainTable_trRowBottom",
                	
                	ParentElement = _tblMainTable
                	
                };
                
                // Same order as the other rows: create the collection, initialize the cell, then
                // add it.
                _tblMainTableTrRowBottom.Cells = new MVCViewTableCellCollection();
                InitializeMainTableRowBottomCell1Element();
                
                _tblMainTableTrRowBottom.Cells.Add(_tblMainTableTrRowBottomTdCell1);
            }
        }
        /// <summary>
        /// Initializes the main table row bottom cell1 element.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1Element()
        {
            if(_tblMainTableTrRowBottomTdCell1 == null)
            {
                // The cell hangs off _tblMainTableTrRowBottom, so the row initializer must have
                // assigned that field first.
                _tblMainTableTrRowBottomTdCell1 =  new MVCViewTableCell(null)
                {
                	Controller = this,
                	Id = "tblMainTable_trRowBottom_tdCell1",
                	
                	ParentElement = _tblMainTableTrRowBottom
                	
                };
                
                // The child collection exists before the nested form table is initialized and
                // added.
                _tblMainTableTrRowBottomTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeMainTableRowBottomCell1FormElement();
                
                _tblMainTableTrRowBottomTdCell1.ChildElements.Add(_tblMainTableTrRowBottomTdCell1TblForm);
            }
        }
        /// <summary>
        /// Initializes the main table row bottom cell1 form element.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormElement()
        {
            if(_tblMainTableTrRowBottomTdCell1TblForm == null)
            {
                // A nested table marked with the LinksContainer CSS class holds the row of boxes.
                _tblMainTableTrRowBottomTdCell1TblForm =  new MVCViewTable(null)
                {
                	Controller = this,
                	Id = "tblMainTable_trRowBottom_tdCell1_tblForm",
                	CssClass = "LinksContainer",
                	ParentElement = _tblMainTableTrRowBottomTdCell1
                };
                
                // The table's only child is the boxes row, added after it is initialized.
                _tblMainTableTrRowBottomTdCell1TblForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeMainTableRowBottomCell1FormBoxesElement();
                
                _tblMainTableTrRowBottomTdCell1TblForm.ChildElements.Add(_tblMainTableTrRowBottomTdCell1TblFormTrBoxes);
            }
        }
        /// <summary>
        /// Initializes the main table row bottom cell1 form boxes element.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesElement()
        {
            if(_tblMainTableTrRowBottomTdCell1TblFormTrBoxes == null)
            {
                // The boxes row holds five cells.
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxes =  new MVCViewTableRow(null)
                {
                	Controller = this,
                	Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes",
                	
                	ParentElement = _tblMainTableTrRowBottomTdCell1TblForm
                	
                };
                
                // The cells are added in this order: options, separator, folders, separator,
                // tools. Moving a call changes the position of that cell in Cells.
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxes.Cells = new MVCViewTableCellCollection();
                InitializeMainTableRowBottomCell1FormBoxesBoxOptionsCellElement();
                
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxes.Cells.Add(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell);
                InitializeMainTableRowBottomCell1FormBoxesSeparatorCell1Element();
                
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxes.Cells.Add(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell1);
                InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellElement();
                
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxes.Cells.Add(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell);
                InitializeMainTableRowBottomCell1FormBoxesSeparatorCell2Element();
                
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxes.Cells.Add(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell2);
                InitializeMainTableRowBottomCell1FormBoxesBoxToolsCellElement();
                
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxes.Cells.Add(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell);
            }
        }
        /// <summary>
        /// Initializes the main table row bottom cell1 form boxes box options cell element.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxOptionsCellElement()
        {
            if(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell == null)
            {
                // Unit("32%") is a percentage width, so the options cell takes 32% of its
                // container.
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell =  new MVCViewTableCell(null)
                {
                	Controller = this,
                	Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxOptionsCell",
                	Width = new System.Web.UI.WebControls.Unit("32%"),
                	ParentElement = _tblMainTableTrRowBottomTdCell1TblFormTrBoxes
                };
                
                // The cell's only child is the options link box widget.
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeMainTableRowBottomCell1FormBoxesBoxOptionsCellBoxOptionsElement();
                
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell.ChildElements.Add(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions);
            }
        }
        /// <summary>
        /// Initializes the main table row bottom cell1 form boxes box options cell box options element.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxOptionsCellBoxOptionsElement()
        {
            if(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions == null)
            {
                // The widget is first created with an empty help text and title. The title is
                // replaced with "Options" after construction, and the help text stays empty.
                var nonNullablestring21 = "";
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions = new MVCViewLinkBoxWidget("CommonLibrary.Importexport.ImpExpConfigManagement.tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxOptionsCell_boxBoxOptions")
                {
                	Controller = this,
                	Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxOptionsCell_boxBoxOptions",
                	
                	ParentElement = _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell,
                	
                	HelpText = new StringValueWrapper(nonNullablestring21),
                	Title = new StringValueWrapper(nonNullablestring21)
                	
                	
                };
                
                // Both links are initialized before they are added to Fields, so Fields receives
                // the built link instances.
                InitializeCreateBoxLinkElement();
                InitializeDeleteBoxLinkElement();
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions.Title = new StringValueWrapper("Options");
                // The create link is added before the delete link, which fixes their order in
                // Fields.
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions.Fields.Add(_lnkCreateBoxLink);
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions.Fields.Add(_lnkDeleteBoxLink);
            }
        }

        #endregion [ Public Methods ]
    }
}
