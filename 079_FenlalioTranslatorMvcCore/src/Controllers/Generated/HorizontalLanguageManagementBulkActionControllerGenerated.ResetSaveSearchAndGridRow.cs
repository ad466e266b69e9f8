/*
 * Builds, on first use, the view elements for the friendly-search button row and the grid row of
 * the bulk-action page: a reset-search link, a save-search link, and a table row holding one cell
 * with a paging-style link and a result grid. Each Initialize method creates its element only
 * while its backing field is null, ties it to this controller and to a parent element field, then
 * adds click triggers or child elements. The grid row method calls the cell method, which calls
 * the link and result list initializers, so each child exists before it is added to its parent's
 * collection. ParentElement takes whatever the parent field holds at call time, so the order of
 * these calls matters.
 */
namespace Fenlalio.Translator.Mvc.Core.Controllers.Generated
{
    #region Using directives

    using System.Collections.Generic;
    using Fenlalio.CommonLibrary.Extensions;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MvcBase.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using System.Web.Mvc;

    using Fenlalio.Translator.Mvc.Core.Models;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;


    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    #endregion

    /// <summary>
    /// This class is the controller's base.
    /// </summary>
    public abstract partial class HorizontalLanguageManagementBulkActionControllerGenerated : TranslatorManagementControllerBase<HorizontalLanguageManagementBulkActionModel>
    {
		#region Load and Initialize methods

		/// <summary>
		/// Creates the reset-search link in the buttons cell and wires its click to an ajax call
		/// back to this controller.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsResetSearchElement()
        {
            // The null check lets the method be called repeatedly: later calls keep the first link
            // and its triggers instead of adding duplicates.
            if (this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch == null)
            {
				// One wrapper is shared by help text, title and text, so all three show the same
				// caption.
				var temp_link_Text = new StringValueWrapper("Reset search");
				// The constructor takes a dotted key under the area name, while Id is the bare
				// element path used in the page.
				this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch = new MVCViewLink("Translator.Core.HorizontalLanguageManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkResetSearch") {
					Controller = this,
					Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkResetSearch",
                    ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons,
					HelpText = temp_link_Text,
					Title = temp_link_Text,
					Text = temp_link_Text,
					OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)
			    };

				// Only when the text is a format wrapper are its parameters exposed to the client.
				// For example, two values where the second has none yield
				// [{Path:"",Parameter:"a"},{Path:"",Parameter:""}].
				if (this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch.Text is StringFormatValueWrapper)
				{
					var temp_link_SentenceValues = new List<object>();
					var temp_link_Text_format = this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch.Text as StringFormatValueWrapper;
					foreach (IValueWrapper<string> param in temp_link_Text_format.Values)
					{
						temp_link_SentenceValues.Add(new
													{
															Path = string.Empty,
															Parameter = param.HasValue ? param.Value : string.Empty
													});
					}
					// The parameter list is stored as an HTML attribute so client script can read
					// it from the rendered link.
					this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(temp_link_SentenceValues);
				}
				

				// The click sends a GET through ajax to ResetSearchAjax and blocks the form
				// meanwhile. Perspective and initAction are turned into strings here, so they
				// carry the model values as they are when the link is built.
				this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch.OnClick
                                      .Add(new MVCViewElementCallActionTrigger
                                      {
                                        AreaName = AREA_NAME,
                                          ControllerName = "HorizontalLanguageManagementBulkAction",
                                          ActionName = "ResetSearchAjax",
                                          UseAjax = true,
                                          BlockForm = true,
                                          Method = HttpVerbs.Get,
                                          Arguments = new MVCViewArgumentCollection
													  {
                                          new MVCViewArgument(){Name = "perspective", Value = new StringValueWrapper(this.Model.CurrentPerspective.ToString())},
                                          new MVCViewArgument(){Name = "initAction", Value = new StringValueWrapper(this.Model.InitAction.ToString())}
													  },
                                      });

                    // Passes the target action key together with the link, pairing the element
                    // with the action its click calls.
                    this.GetServiceActionConfiguration(new[] {"HorizontalLanguageManagementBulkAction.ResetSearchAjax"}, this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch);
			}
        }
        /// <summary>
        /// Creates the save-search link, whose click opens the folder creation page in a modal
        /// dialog and then calls back to this controller.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsSaveSearchElement()
        {
            if (this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch == null)
            {
				// As with the reset link, one caption wrapper serves as help text, title and text.
				var temp_link_Text = new StringValueWrapper("Save your search");
			    this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch = new MVCViewLink("Translator.Core.HorizontalLanguageManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkSaveSearch") {
					Controller = this,
					Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkSaveSearch",
                    ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons,
					HelpText = temp_link_Text,
					Title = temp_link_Text,
					Text = temp_link_Text,
					OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)
			    };

				// Same parameter export as for the reset link, run only when the text is a format
				// wrapper.
				if (this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.Text is StringFormatValueWrapper)
				{
					var temp_link_SentenceValues = new List<object>();
					var temp_link_Text_format = this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.Text as StringFormatValueWrapper;
					foreach (IValueWrapper<string> param in temp_link_Text_format.Values)
					{
						temp_link_SentenceValues.Add(new
													{
															Path = string.Empty,
															Parameter = param.HasValue ? param.Value : string.Empty
													});
					}
					this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(temp_link_SentenceValues);
				}
				

				// The dialog loads FolderEdit/Create from the Common area at 500 by 175. The
				// callback URL points to SaveSearchAjax, built from the model key. Model values
				// such as paging indexes and order are fixed as strings now, while the form
				// element arguments use lambdas, so the text box and select fields are read only
				// when the lambda runs and may be assigned after this method.
				// displayAdvancedParams is a literal jQuery visibility test, left unencoded so it
				// stays an expression.
				this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.OnClick
                                      .Add(new MVCViewElementOpenPageInModalDialogBoxTrigger
                                      {
                                          ModalDialogId = "CreateModal",
                                          DialogHeight = 175,
                                          DialogWidth = 500,
                                          ScrollBar = true,
                                          EscClose = true,
                                          ModalClose = true,
                                          ShowTitle = false,
                                          IframeScrollBar = true,
                                        AreaName = "Common",
                                          ControllerName = "FolderEdit",
                                          ActionName = "Create",
                                          CallBackUrl = MVCHelper.CreateUrl(this.Model.ModelKey.Value, AREA_NAME, "HorizontalLanguageManagementBulkAction", "SaveSearchAjax", false),
                                          CallBackArguments = new MVCViewArgumentCollection
													   {
                                          new MVCViewArgument(){Name = "perspective", Value = new StringValueWrapper(this.Model.CurrentPerspective.ToString())},
                                          new MVCViewArgument(){Name = "initAction", Value = new StringValueWrapper(this.Model.InitAction.ToString())},
                                          new MVCViewArgument(){Name = "allWords2Search", Value = new MVCViewFormElementArgumentValue(){Element = () => this._txtAllWords2SearchAdvanced}},
                                          new MVCViewArgument(){Name = "pageNumber", Value = new StringValueWrapper(this.Model.PageNumber.ToString())},
                                          new MVCViewArgument(){Name = "startIndex", Value = new StringValueWrapper(this.Model.StartIndex.ToString())},
                                          new MVCViewArgument(){Name = "endIndex", Value = new StringValueWrapper(this.Model.EndIndex.ToString())},
                                          new MVCViewArgument(){Name = "currentPagingStyle", Value = new StringValueWrapper(this.Model.CurrentPagingStyle.ToString())},
                                          new MVCViewArgument(){Name = "displayAdvancedParams", Value = new MVCViewLiteralArgumentValue("$('#trAdvancedSearchParams').is(':visible')"){AvoidCommas = true}, AvoidEncode  = true},
                                          new MVCViewArgument(){Name = "orderParam", Value = new StringValueWrapper(this.Model.SearchCriteria.Value.OrderParam.ToString())},
                                          new MVCViewArgument(){Name = "searchExecuted", Value = new StringValueWrapper(this.Model.SearchExecuted.ToString())},
                                          new MVCViewArgument(){Name = "name", Value = new MVCViewFormElementArgumentValue(){Element = () => this._txtName}},
                                          new MVCViewArgument(){Name = "code", Value = new MVCViewFormElementArgumentValue(){Element = () => this._txtCode}},
                                          new MVCViewArgument(){Name = "state", Value = new MVCViewFormElementArgumentValue(){Element = () => this._selState}}
											  }
                                      });

                    // Uses the dialog's action key rather than the callback's, since the click
                    // opens FolderEdit.Create.
                    this.GetServiceActionConfiguration(new[] {"FolderEdit.Create"}, this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch);
			}
        }
        /// <summary>
        /// Creates the table row that carries the result grid inside the form table.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormGridRowElement()
        {
            if (this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRow == null)
            {
               // The row is built with a null argument; its identity comes from the Id and its
               // place from the form table as parent.
               this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRow = new MVCViewTableRow(null)
               {
                     Controller = this,
                     Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow",
                     ParentElement = this._tblMainTableTrRowMiddleTdCell1TblForm
               };
              // A fresh cell collection is assigned before any cell is added, as the row is
              // created without one.
              this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRow.Cells = new MVCViewTableCellCollection();

              // The cell initializer must run first: it fills the field that the next line adds,
              // which would otherwise still be null.
              this.InitializeMainTableRowMiddleCell1FormGridRowCell1Element();
              this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRow.Cells.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1);
            }
        }

        /// <summary>
        /// Creates the single cell of the grid row, holding the paging-style link followed by the
        /// result list.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1Element()
        {
            if (this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1 == null)
            {
				// The cell points back to the grid row field, which is already set when this is
				// reached through the row initializer.
				this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1 = new MVCViewTableCell(null)
													  {
														Controller = this,
														Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1",CssClass = "SingleTD",
														ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRow
													  };
              // Each child initializer runs just before its field is added, and adding the link
              // first puts it before the grid in the collection.
              this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
              this.InitializeMainTableRowMiddleCell1FormGridRowCell1LinkChangePagingStyleElement();
              this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle);
              // The result list is created only here, after the link, so it comes second in the
              // cell's children.
              this.InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListElement();
              this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList);
            }
        }
        #endregion
    }
    }
