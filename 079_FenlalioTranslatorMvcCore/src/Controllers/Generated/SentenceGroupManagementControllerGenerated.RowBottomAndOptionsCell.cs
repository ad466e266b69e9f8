/*
 * Builds part of a controller's view element tree, each piece only on its first call: a grid link
 * that posts a paging-style change over AJAX, a separator row inside the middle form table, and
 * the main table's bottom row down to the options cell of a links table. Each Initialize method
 * checks its backing field for null. It then creates the element with a fixed Id, this controller
 * and a ParentElement read from its container's field. Next it runs the child initializers and
 * adds the children in call order. Because a child reads its parent's field, every method assigns
 * its own field before calling any child initializer.
 */
using System.Collections.Generic;
using System.Web.Mvc;
using System.Web.UI.WebControls;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.Translator.Mvc.Core.Models;

namespace Fenlalio.Translator.Mvc.Core.Controllers.Generated
{
	public abstract partial class SentenceGroupManagementControllerGenerated : TranslatorManagementControllerBase<SentenceGroupManagementModel>
	{
		#region Methods

		#region Initialization Methods

		/// <summary>
		/// CustomQueryResultGridLinkChangePagingStyleElement
		/// </summary>
		public virtual void InitializeCustomQueryResultGridLinkChangePagingStyleElement()
		{
			// The null guard makes repeated calls harmless: the first link is kept, and its
			// OnClick trigger and service configuration are not added a second time.
			if (_grdCustomQueryResultGridLnkLinkChangePagingStyle == null)
			{
				// The resource text is HTML-encoded once, and one wrapper is shared by HelpText,
				// Title and Text, so all three show the same string.
				var lnkLinkChangePagingStyleText = new StringValueWrapper(System.Web.HttpUtility.HtmlEncode(Resources.TranslatorMvcResources.C001));
				_grdCustomQueryResultGridLnkLinkChangePagingStyle = new MVCViewLink("Translator.Core.SentenceGroupManagement.grdCustomQueryResultGrid_lnkLinkChangePagingStyle")
				{
					Controller = this,
					Id = "grdCustomQueryResultGrid_lnkLinkChangePagingStyle",
					IsVisible = new DelegateValueWrapper<bool?>(delegate() { return true; }),
					ParentElement = _grdCustomQueryResultGrid,
					HelpText = lnkLinkChangePagingStyleText,
					Title = lnkLinkChangePagingStyleText,
					Text = lnkLinkChangePagingStyleText,
					OpenInNewWindow = new DelegateValueWrapper<bool>(delegate(){ return false; })
				};

				// This branch runs only when Text is a StringFormatValueWrapper. Each format value
				// becomes an HtmlModelValue with an empty name, and the list is serialized into
				// the data-sentencevalues attribute.
				if (_grdCustomQueryResultGridLnkLinkChangePagingStyle.Text is StringFormatValueWrapper)
				{
					var sentenceValuesWrp = new List<object>();
					var sentenceValuesSentenceValues = _grdCustomQueryResultGridLnkLinkChangePagingStyle.Text as StringFormatValueWrapper;
					foreach (var item in sentenceValuesSentenceValues.Values)
					{
						// A value with no content becomes an empty string, so values "a" and an
						// empty slot give "a" and "".
						sentenceValuesWrp.Add(new HtmlModelValue<string>(string.Empty, (item.HasValue) ? item.Value : string.Empty));
					}
					_grdCustomQueryResultGridLnkLinkChangePagingStyle.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValuesWrp);
				}

				// Adds the Trigger
				_grdCustomQueryResultGridLnkLinkChangePagingStyle.OnClick.Add(new MVCViewElementCallActionTrigger
				{
					AreaName = this.AreaName,
					ControllerName = "SentenceGroupManagement",
					ActionName = "ChangePagingStyle",
					UseAjax = true,
					BlockForm = true,
					Method = HttpVerbs.Post,
					Arguments = new MVCViewArgumentCollection(new[]
					{
						new MVCViewArgument
						{
							// Enum values are sent as their integer text, so a perspective whose
							// underlying value is 2 is sent as "2". Model-based arguments are
							// formatted now, when the link is built, not at click time. The
							// displayAdvancedParams argument is different: it is a literal script
							// expression, left unencoded, that checks in the browser whether the
							// advanced search row is visible.
							Name = "perspective",
							Value = new StringValueWrapper(((int)Model.CurrentPerspective).ToString())
						},
						new MVCViewArgument
						{
							Name = "initAction",
							Value = new StringValueWrapper(((int)Model.InitAction).ToString())
						},
						new MVCViewArgument
						{
							Name = "allWords2Search",
							Value = new MVCViewFormElementArgumentValue
							{
								Element = delegate()
								{
									// The delegate reads the field only when the argument is
									// resolved, so the advanced search textbox may be initialized
									// after this link without leaving a null here.
									return _txtAllWords2SearchAdvanced;
								}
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
							Value = new StringValueWrapper(((int)Model.CurrentPagingStyle).ToString())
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
							Value = new StringValueWrapper(((int)Model.SearchCriteria.Value.OrderParam.Value).ToString())
						},
						new MVCViewArgument
						{
							Name = "searchExecuted",
							Value = new StringValueWrapper(Model.SearchExecuted.ToString())
						},
						new MVCViewArgument
						{
							Name = "code",
							Value = new MVCViewFormElementArgumentValue
							{
								Element = delegate()
								{
									// This uses the same deferred lookup as the search text, so
									// the code textbox's form value is sent instead of a value
									// captured when the link was built.
									return _txtCode;
								}
							}
						},
						new MVCViewArgument
						{
							Name = "groupType",
							Value = new MVCViewFormElementArgumentValue
							{
								Element = delegate()
								{
									// This is the group type select, resolved through a delegate
									// like the textboxes above, so its form value is sent rather
									// than a value fixed at build time.
									return _selGroupType;
								}
							}
						}
					})
				});

				// Gets the Service Actions configuration
				GetServiceActionConfiguration(new[]
				{
					"SentenceGroupManagement.ChangePagingStyle"
				}, _grdCustomQueryResultGridLnkLinkChangePagingStyle);
			}
		}

		/// <summary>
		/// MainTableRowMiddleCell1FormFormSeparator2Element
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator2Element()
		{
			// The guard keeps the separator row and its single cell from being rebuilt or added
			// twice when initialization runs again.
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2 == null)
			{
				_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2 = new MVCViewTableRow(null)
				{
					Controller = this,
					Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator2",
					ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm
				};
		
				// The Cells collection must exist before the Add below. The cell initializer reads
				// this row's field for its ParentElement, which is why the row is assigned first.
				_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2.Cells = new MVCViewTableCellCollection();
				InitializeMainTableRowMiddleCell1FormFormSeparator2Cell1Element();
				_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1);
			}
		}

		/// <summary>
		/// MainTableRowMiddleCell1FormFormSeparator2Cell1Element
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator2Cell1Element()
		{
			// The cell has no children; its only content is the FormSeparator CSS class, which
			// gives the row its look.
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1 == null)
			{
				_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1 = new MVCViewTableCell(null)
				{
					Controller = this,
					Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator2_tdCell1",
					CssClass = "FormSeparator",
					ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2
				};
			}
		}

		/// <summary>
		/// MainTableRowBottomElement
		/// </summary>
		public virtual void InitializeMainTableRowBottomElement()
		{
			// The guard makes the bottom row and everything under it get built only once, whatever
			// the call order of other initializers.
			if (_tblMainTableTrRowBottom == null)
			{
				_tblMainTableTrRowBottom = new MVCViewTableRow(null)
				{
					Controller = this,
					Id = "tblMainTable_trRowBottom",
					ParentElement = _tblMainTable
				};
		
				// The collection is created before the cell initializer runs so the cell can be
				// added to it right after.
				_tblMainTableTrRowBottom.Cells = new MVCViewTableCellCollection();
				InitializeMainTableRowBottomCell1Element();
				_tblMainTableTrRowBottom.Cells.Add(_tblMainTableTrRowBottomTdCell1);
			}
		}

		/// <summary>
		/// MainTableRowBottomCell1Element
		/// </summary>
		public virtual void InitializeMainTableRowBottomCell1Element()
		{
			if (_tblMainTableTrRowBottomTdCell1 == null)
			{
				_tblMainTableTrRowBottomTdCell1 = new MVCViewTableCell(null)
				{
					Controller = this,
					Id = "tblMainTable_trRowBottom_tdCell1",
					ParentElement = _tblMainTableTrRowBottom
				};
		
				// The cell uses ChildElements rather than Cells because its content is a nested
				// table, not more table cells.
				_tblMainTableTrRowBottomTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeMainTableRowBottomCell1FormElement();
				_tblMainTableTrRowBottomTdCell1.ChildElements.Add(_tblMainTableTrRowBottomTdCell1TblForm);
			}
		}

		/// <summary>
		/// MainTableRowBottomCell1FormElement
		/// </summary>
		public virtual void InitializeMainTableRowBottomCell1FormElement()
		{
			if (_tblMainTableTrRowBottomTdCell1TblForm == null)
			{
				// The nested table carries the LinksContainer class. Its single row goes into
				// ChildElements, since MVCViewTable is given no Cells here.
				_tblMainTableTrRowBottomTdCell1TblForm = new MVCViewTable(null)
				{
					Controller = this,
					Id = "tblMainTable_trRowBottom_tdCell1_tblForm",
					CssClass = "LinksContainer",
					ParentElement = _tblMainTableTrRowBottomTdCell1
				};
		
				_tblMainTableTrRowBottomTdCell1TblForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeMainTableRowBottomCell1FormBoxesElement();
				_tblMainTableTrRowBottomTdCell1TblForm.ChildElements.Add(_tblMainTableTrRowBottomTdCell1TblFormTrBoxes);
			}
		}

		/// <summary>
		/// MainTableRowBottomCell1FormBoxesElement
		/// </summary>
		public virtual void InitializeMainTableRowBottomCell1FormBoxesElement()
		{
			if (_tblMainTableTrRowBottomTdCell1TblFormTrBoxes == null)
			{
				_tblMainTableTrRowBottomTdCell1TblFormTrBoxes = new MVCViewTableRow(null)
				{
					Controller = this,
					Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes",
					ParentElement = _tblMainTableTrRowBottomTdCell1TblForm
				};
		
				// Five cells are added left to right: options, separator, folders, separator,
				// tools. Changing the order of these call and Add pairs changes the column order
				// in the rendered row.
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
		/// MainTableRowBottomCell1FormBoxesBoxOptionsCellElement
		/// </summary>
		public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxOptionsCellElement()
		{
			// The guard keeps the options cell and its box from being created twice, even if this
			// initializer is called directly.
			if (_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell == null)
			{
				// The cell is fixed at 32% of the row width.
				_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell = new MVCViewTableCell(null)
				{
					Controller = this,
					Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxOptionsCell",
					Width = new Unit("32%"),
					ParentElement = _tblMainTableTrRowBottomTdCell1TblFormTrBoxes
				};
		
				// The collection is created first, and then the box initializer runs with this
				// cell already assigned as its parent, before the box is added.
				_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeMainTableRowBottomCell1FormBoxesBoxOptionsCellBoxOptionsElement();
				_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell.ChildElements.Add(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions);
			}
		}
		#endregion

		#endregion
	}
}
