/*
 * Builds, on demand, the breadcrumb and the top part of the main form's element tree for the
 * horizontal language bulk-action screen. Each Initialize method creates its element only while
 * its backing field is still null, so repeated calls reuse the same instance. A parent element is
 * created first, then calls its child initializers in a fixed order and appends the now-filled
 * child fields to its own collection. The chain runs form, table, top row, first cell, toolbar,
 * and then the toolbar's back link and its right-side buttons. The breadcrumb and form are put
 * into ViewData, and the toolbar's Activate button posts the grid selection to the
 * ActivateHorizontalLanguages action.
 */
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.Helpers;
using System.Web.Mvc;
using System.Collections.Generic;
using System;
using Fenlalio.Translator.Mvc.Core.Models;

namespace Fenlalio.Translator.Mvc.Core.Controllers.Generated
{
	public abstract partial class HorizontalLanguageManagementBulkActionControllerGenerated : TranslatorManagementControllerBase<HorizontalLanguageManagementBulkActionModel>
	{
        #region BreadCrumb

        /// <summary>
        /// Builds the breadcrumb once: a plain label for this screen, followed by a link that
        /// redirects to the translation management Index action.
        /// </summary>
        public override void InitializeBreadCrumbElement()
		{
		    // The null guard makes later calls no-ops, so the elements and the click trigger are
		    // not added a second time.
		    if (this._breadcrumb == null)
		    {
		        this._breadcrumb
                    = new MVCViewBreadCrumb
                    {
                        Id = "breadcrumb",
                        Controller = this,
                        _list = new List<MVCViewElement>()
                    };

		        // The label gets no click trigger, so it shows the current page as text rather
		        // than as a link.
		        MVCViewLabel firstLabel = new MVCViewLabel("Translator.Core.HorizontalLanguageManagementBulkAction.BreadCrumb")
		        {
		            Controller = this,
		            CssClass = "BreadCrumbLabel"
		        };

		        firstLabel.Text = new StringValueWrapper("Scope Management");
		        this._breadcrumb._list.Add(firstLabel);

                // This is the only breadcrumb entry that navigates anywhere; its redirect trigger
                // is attached a few lines below.
                MVCViewLink secondLink = new MVCViewLink("Translator.Core.TranslationManagement.BreadCrumb") {
                        Controller = this,
                        Text = new StringValueWrapper("Translation Management"),
                        CssClass = "BreadCrumbLink"
                 };

		        this._breadcrumb._list.Add(secondLink);
		        // Area comes from AREA_NAME, while the controller and release names are fixed
		        // strings, so renaming the target controller means editing this literal.
		        MVCViewElementRedirectToActionTrigger redirectToAction2
                    = new MVCViewElementRedirectToActionTrigger {
                     Controller = this,
                     ActionName = "Index",
                     AreaName = AREA_NAME,
                     ControllerName = "TranslationManagement",
                     ReleaseName = "Translator"
                 };

			    ((MVCViewElement)secondLink).OnClick.Add(redirectToAction2);
		        // Records the screen code of the linked screen on the breadcrumb itself, beside
		        // the elements.
		        this._breadcrumb.ScreenCodes.Add("Translator.Core.TranslationManagement");

		        // ViewData gets the breadcrumb only on the call that creates it, because this
		        // assignment sits inside the null guard.
		        this.ViewData["breadcrumbKey"] = this._breadcrumb;
		    }
		}

        /// <summary>
        /// Lazily fills the availableScreenCodes field with two codes and returns that same list on
        /// every call, so a caller that changes the list changes the cached copy.
        /// </summary>
        public override List<string> BreadCrumbAvailabledScreenCodes()
        {
            if (availableScreenCodes == null)
            {
                availableScreenCodes = new List<string>();
                availableScreenCodes.Add("Translator.Core.TranslationManagement");
                availableScreenCodes.Add("Translator.Core.HorizontalLanguageManagement");
            }

            return availableScreenCodes;
        }

        #endregion

        #region MainForm

        [OnPageLoad]
		public virtual void InitializeMainFormElement()
		{
			if (this._frmMainForm == null)
			{
				// The form field is set before the table is initialized, because the table reads
				// _frmMainForm as its parent when it is created.
				this._frmMainForm = new MVCViewForm
				{
					Controller = this,
					Id=@"frmMainForm"

                };
                this._frmMainForm.ChildElements = new MVCViewElementCollection();

                // The child must be initialized before its field is added; otherwise a null entry
                // would go into the collection.
                this.InitializeMainTableElement();
                this._frmMainForm.ChildElements.Add(this._tblMainTable);

				this.ViewData["frmMainForm"] = this._frmMainForm;

                // Pressing Enter inside the form is routed to the element whose id GetId derives
                // from btnSearchButton.
                this._frmMainForm.OnKeyPress.Add(new MVCViewElementFormEnterKeyPressedTrigger(this.GetId(@"btnSearchButton")));

            }
		}

        [OnPageLoad]
		public virtual void InitializeMainTableElement()
		{
			if (this._tblMainTable == null)
			{
				// ParentElement is read at creation time, so the form must already exist for the
				// table's parent to be set.
				this._tblMainTable = new MVCViewTable
				{
					Controller = this,
					Id = @"tblMainTable",
					CssClass = @"FormContainer",
				ParentElement = this._frmMainForm
				};
                this._tblMainTable.ChildElements = new MVCViewElementCollection();

                // Rows are added top, middle, bottom, and each is initialized just before it is
                // added.
                this.InitializeMainTableRowTopElement();
                this._tblMainTable.ChildElements.Add(this._tblMainTableTrRowTop);
                this.InitializeMainTableRowMiddleElement();
                this._tblMainTable.ChildElements.Add(this._tblMainTableTrRowMiddle);
                this.InitializeMainTableRowBottomElement();
                this._tblMainTable.ChildElements.Add(this._tblMainTableTrRowBottom);
			}
		}

		public virtual void InitializeMainTableRowTopElement()
		{
			if (this._tblMainTableTrRowTop == null)
			{
				// The top row holds a single cell, which in turn holds the perspective toolbar.
				this._tblMainTableTrRowTop = new MVCViewTableRow
				{
					Controller = this,
					Id = @"tblMainTable_trRowTop",
					ParentElement = this._tblMainTable
				};
                this._tblMainTableTrRowTop.Cells = new MVCViewTableCellCollection();

                this.InitializeMainTableRowTopCell1Element();
                this._tblMainTableTrRowTop.Cells.Add(this._tblMainTableTrRowTopTdCell1);
			}
		}

        public virtual void InitializeMainTableRowTopCell1Element()
        {
            if (this._tblMainTableTrRowTopTdCell1 == null)
            {
                // Like the other children, the cell takes the row as its parent, so the row field
                // must be assigned before this runs.
                this._tblMainTableTrRowTopTdCell1 = new MVCViewTableCell
                {
                    Controller = this,
                    Id = @"tblMainTable_trRowTop_tdCell1",
                    ParentElement = this._tblMainTableTrRowTop
                };
                this._tblMainTableTrRowTopTdCell1.ChildElements = new MVCViewElementCollection();

                this.InitializeMainTableRowTopCell1PerpectiveFoldersElement();
                this._tblMainTableTrRowTopTdCell1.ChildElements.Add(this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders);
            }
        }

        public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersElement()
        {
            if (this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders == null)
            {
                // The toolbar is keyed by PerpectiveFoldersEnum and starts on Back. The Selected
                // delegate defers to GetPerpectiveFoldersSelectedItem each time it is evaluated,
                // so it is not fixed at build time.
                MVCViewToolBarWidget<PerpectiveFoldersEnum> mvcViewToolBarWidgetPerpectiveFolders = new MVCViewToolBarWidget<PerpectiveFoldersEnum>("")
                {
                    Controller = this,
                    Id = @"tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders",
                    ParentElement = this._tblMainTableTrRowTopTdCell1,
                    DefaultSelected = PerpectiveFoldersEnum.Back,
                    Selected = () =>
                    {
                        return GetPerpectiveFoldersSelectedItem();
                    },
                    ReleaseName = "Translator",
                    TranslatedTextFunction = (folderName, folderLabel) =>
                    {
                        // The folder label is passed through as the display text and folderName is
                        // ignored, so labels are not looked up by folder name here.
                        return new StringValueWrapper(folderLabel);
                    }
                };
                // The field is assigned before the child initializers run, because the back link
                // and the buttons use it as their ParentElement.
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders = mvcViewToolBarWidgetPerpectiveFolders;
                
                ((MVCViewFolderWidget)mvcViewToolBarWidgetPerpectiveFolders).LeftElements = new MVCViewElementCollection();

                // The left side holds only the back link.
                this.InitializeMainTableRowTopCell1PerpectiveFoldersBackElement();
                ((MVCViewElementCollection)((MVCViewFolderWidget)mvcViewToolBarWidgetPerpectiveFolders).LeftElements).Add((MVCViewElement)this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack);
                // Adds a script that hides the back link when the browser history has a single
                // entry, meaning there is no page to go back to. The selector's id is hard-coded,
                // so it must stay in step with the back link's Id.
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Instructions.Add(new MVCViewLiteralElement()
                {
                    Content = "<script> if(history.length == 1) $('#tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_lnkBack').hide(); </script>"
                });

                ((MVCViewFolderWidget)mvcViewToolBarWidgetPerpectiveFolders).RightElements = new MVCViewElementCollection();

                // Right-side buttons are added in the order Activate, Deactivate, Delete,
                // ClosePopUp, which is the order they appear in the collection.
                this.InitializeMainTableRowTopCell1PerpectiveFoldersTopActivateElement();
                ((MVCViewElementCollection)((MVCViewFolderWidget)mvcViewToolBarWidgetPerpectiveFolders).RightElements).Add((MVCViewElement)this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopActivate);
                this.InitializeMainTableRowTopCell1PerpectiveFoldersTopDeactivateElement();
                ((MVCViewElementCollection)((MVCViewFolderWidget)mvcViewToolBarWidgetPerpectiveFolders).RightElements).Add((MVCViewElement)this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDeactivate);
                this.InitializeMainTableRowTopCell1PerpectiveFoldersTopDeleteElement();
                ((MVCViewElementCollection)((MVCViewFolderWidget)mvcViewToolBarWidgetPerpectiveFolders).RightElements).Add((MVCViewElement)this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDelete);
                this.InitializeMainTableRowTopCell1PerpectiveFoldersClosePopUpElement();
                ((MVCViewElementCollection)((MVCViewFolderWidget)mvcViewToolBarWidgetPerpectiveFolders).RightElements).Add((MVCViewElement)this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp);
                // This hook runs only after all left and right elements are in place, so an
                // override sees the complete toolbar.
                OnPageToolBarInitialize(mvcViewToolBarWidgetPerpectiveFolders);
            }
        }

        /// <summary>
        /// Builds the Activate button. It is shown only in the Activate perspective, and clicking
        /// it posts the grid selection to the bulk activate action.
        /// </summary>
        public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersTopActivateElement()
        {
            if (this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopActivate == null)
            {
                // One wrapper instance serves as help text, title and text, so all three show the
                // same string.
                var buttonText = new StringValueWrapper("Activate");
                this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopActivate
                    = new MVCViewButton(@"Translator.Core.HorizontalLanguageManagementBulkAction.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnTopActivate")
                    {
                        Controller = this,
                        Id = @"tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnTopActivate",
                        CssClass = @"btn btn-secondary btn-sm",
                        IsVisible = new DelegateValueWrapper<bool?>(() =>
                        {
                            // Because this is a delegate, visibility is checked against the
                            // model's perspective when it is evaluated, not when the button is
                            // built.
                            return Equals(Model.CurrentPerspective, HorizontalLanguageManagementBulkActionPerspectiveEnum.Activate);
                        }),
                        ParentElement = this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders,
                        HelpText = buttonText,
                        Title = buttonText,
                        Text = buttonText

                    };
                // For formatted text, each format value becomes a {name, translatedValue} pair,
                // with an empty string when a value is missing. The pairs are serialized into the
                // data-sentencevalues attribute.
                if (this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopActivate.Text is StringFormatValueWrapper)
                {
                    List<object> textParameters = new List<object>();
                    StringFormatValueWrapper formattedText = this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopActivate.Text as StringFormatValueWrapper;

                    foreach (IValueWrapper<string> textParameter in formattedText.Values)
                    {
                        textParameters.Add(
                            new
                            {
                                name = string.Empty,
                                translatedValue = textParameter.HasValue ? textParameter.Value : string.Empty
                            }
                         );
                    }

                    this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopActivate.Attributes[@"data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(textParameters);
                }
                // The click sends an Ajax POST and blocks the form until the call returns.
                this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopActivate.OnClick.Add(new MVCViewElementCallActionTrigger {
                    AreaName = "Core",
                    ControllerName = @"HorizontalLanguageManagementBulkAction",
                    ActionName = @"ActivateHorizontalLanguages",
                    UseAjax = true,
                    BlockForm = true,
                    Method = HttpVerbs.Post,
                    Arguments = new MVCViewArgumentCollection(new List<MVCViewArgument>{
                        new MVCViewArgument {
                            // This argument carries the result grid's selection, with
                            // multi-selection on, so several rows can be sent at once.
                            Name = "tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection",
                            Value = new MVCViewSelectionArgumentValue {
                                GridId = GetId(@"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList"),
                                MultiSelection = true
                            }
                        },
                        new MVCViewArgument {
                            Name = "perspective",
                            Value = new StringValueWrapper(Model.CurrentPerspective.ToString())
                        },
                        new MVCViewArgument {
                            Name = "initAction",
                            Value = new StringValueWrapper(Model.InitAction.ToString())
                        }
                    })
                });
                // Passes the service action key and the button to GetServiceActionConfiguration,
                // which receives the button right after its click trigger has been attached.
                GetServiceActionConfiguration(new[] { @"HorizontalLanguageManagementBulkAction.ActivateHorizontalLanguages" }, this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopActivate);
            }
        }

        #endregion
    }
}
