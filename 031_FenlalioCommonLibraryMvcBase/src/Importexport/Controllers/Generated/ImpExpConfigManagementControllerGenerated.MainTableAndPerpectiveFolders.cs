/*
 * Builds the top of the management page's view tree, once per controller instance: a main table
 * under the main form with rows top, middle and bottom. The top row holds a folder toolbar with a
 * back link on the left and create and close buttons on the right; the middle row holds a cell
 * that carries the form table. Each Initialize method checks its backing field for null, creates
 * the element with Controller set to this and ParentElement read from the parent's field, then
 * calls each child initializer before adding that child. Parent fields must be assigned before
 * child initializers run, and the Model must be filled first, because several values are read from
 * it at construction.
 */
namespace Fenlalio.CommonLibrary.MvcBase.Importexport.Controllers.Generated {
    using System.Collections.Generic;
    using System.Web;
    using System.Web.Hosting;
    using Fenlalio.CommonLibrary;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
    using Fenlalio.CommonLibrary.MvcBase.Common.Models;
    using Fenlalio.CommonLibrary.MvcBase.Controllers;
    using Fenlalio.CommonLibrary.MvcBase.Importexport.Models;
    using Fenlalio.CommonLibrary.Services.Contracts;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;
    using Fenlalio.CommonLibrary.Services.Contracts.Common.Generated;
    using Fenlalio.Translator.Services.Contracts;

    /// <summary>
    /// Generated controller base class for UI controller ImpExpConfigManagementController, of type MANAGEMENT.
    /// </summary>
    public abstract partial class ImpExpConfigManagementControllerGenerated:AlneDexMVCManagementControllerBase<ImpExpConfigManagementModel>{
        /// <summary>
        /// Initializes the MainTable element of type MVCViewTable.
        /// </summary>
        public virtual void InitializeMainTableElement() {
            // Building only when the field is null makes repeat calls do nothing: a second call
            // leaves the existing table and all its children as they are.
            if (_tblMainTable == null) {
                // ParentElement is read from _frmMainForm at this moment, so the form field must
                // already be assigned or the table keeps a null parent.
                _tblMainTable = new MVCViewTable() {
                    Controller = this,
                    Id = "tblMainTable",
                    CssClass = "FormContainer",
                    ParentElement = this._frmMainForm,
                };

                // Each child initializer runs before its Add so the field is non-null when added;
                // the rows end up in the collection in the order top, middle, bottom.
                _tblMainTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeMainTableRowTopElement();
                _tblMainTable.ChildElements.Add(this._tblMainTableTrRowTop);
                InitializeMainTableRowMiddleElement();
                _tblMainTable.ChildElements.Add(this._tblMainTableTrRowMiddle);
                InitializeMainTableRowBottomElement();
                _tblMainTable.ChildElements.Add(this._tblMainTableTrRowBottom);
            }
        }

        /// <summary>
        /// Initializes the MainTable.RowTop element of type MVCViewTableRow.
        /// </summary>
        public virtual void InitializeMainTableRowTopElement() {
            // Same once-only guard; the parent field _tblMainTable is already set when this is
            // reached through InitializeMainTableElement.
            if (_tblMainTableTrRowTop == null) {
                _tblMainTableTrRowTop = new MVCViewTableRow() {
                    Controller = this,
                    Id = "tblMainTable_trRowTop",
                    ParentElement = this._tblMainTable,
                };

                // The top row gets exactly one cell, which holds the toolbar.
                _tblMainTableTrRowTop.Cells = new MVCViewTableCellCollection();
                InitializeMainTableRowTopCell1Element();
                _tblMainTableTrRowTop.Cells.Add(_tblMainTableTrRowTopTdCell1);
            }
        }

        /// <summary>
        /// Initializes the MainTable.RowTop.Cell1 element of type MVCViewTableCell.
        /// </summary>
        public virtual void InitializeMainTableRowTopCell1Element() {
            // Called from the row initializer after _tblMainTableTrRowTop is assigned, so
            // ParentElement below is not null on that path.
            if (_tblMainTableTrRowTopTdCell1 == null) {
                _tblMainTableTrRowTopTdCell1 = new MVCViewTableCell() {
                    Controller = this,
                    Id = "tblMainTable_trRowTop_tdCell1",
                    ParentElement = this._tblMainTableTrRowTop,
                };

                // The cell's only child is the folder toolbar.
                _tblMainTableTrRowTopTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeMainTableRowTopCell1PerpectiveFoldersElement();
                _tblMainTableTrRowTopTdCell1.ChildElements.Add(this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders);
            }
        }

        /// <summary>
        /// Initializes the MainTable.RowTop.Cell1.PerpectiveFolders element of type MVCViewToolBarWidget.
        /// </summary>
        public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersElement() {
            // Builds the toolbar, its two folders, its left and right elements and a client
            // script, then hands the finished toolbar to OnPageToolBarInitialize.
            if (_tblMainTableTrRowTopTdCell1TbPerpectiveFolders == null) {
                // Selected is a lambda, so GetPerpectiveFoldersSelectedItem runs each time the
                // widget reads it, while SelectedFolderName is taken from the model now: a folder
                // name when SelectedFolder has a value, otherwise null beside the default
                // "LastModifiedImpExpConfigs". TranslatedTextFunction ignores folderName and wraps
                // folderLabel as is, so a label such as "All Import/Export Configurations" is used
                // unchanged.
                this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders = new MVCViewToolBarWidget<PerpectiveFoldersEnum>("") {
                    Controller = this,
                    Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders",
                    ParentElement = this._tblMainTableTrRowTopTdCell1,
                    DefaultSelected = PerpectiveFoldersEnum.CreateTopButton,
                    Selected = () => GetPerpectiveFoldersSelectedItem(),
                    DefaultSelectedFolderName = "LastModifiedImpExpConfigs",
                    SelectedFolderName = base.Model.SelectedFolder.HasValue ? base.Model.SelectedFolder.Value.Name.Value : null,
                    ReleaseName = "CommonLibrary",
                    TranslatedTextFunction = (string folderName, string folderLabel) => new StringValueWrapper(folderLabel),
                };

                // This folder's Name equals DefaultSelectedFolderName above, so the two strings
                // must be kept in step.
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Folders.Add(new FolderDataContract() {
                    FolderCode = "Folder",
                    Name = "LastModifiedImpExpConfigs",
                    Label = "Last Modified Import/Export Configurations",
                    SentenceCode = "CommonLibrary.Importexport.ImpExpConfigManagement.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_fldrLastModifiedImpExpConfigs",
                });

                // Second and last folder; both folders share FolderCode "Folder" and differ by
                // Name, Label and SentenceCode.
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Folders.Add(new FolderDataContract() {
                    FolderCode = "Folder",
                    Name = "AllImpExpConfigs",
                    Label = "All Import/Export Configurations",
                    SentenceCode = "CommonLibrary.Importexport.ImpExpConfigManagement.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_fldrAllImpExpConfigs",
                });

                // The left side holds only the back link, built by its initializer before it is
                // added.
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.LeftElements = new MVCViewElementCollection();
                InitializeMainTableRowTopCell1PerpectiveFoldersBackElement();
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.LeftElements.Add(this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack);
                // The script hides the back link when browser history has length 1, meaning there
                // is no earlier page to return to; the id in the selector must match the Id given
                // to the link in its initializer.
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Instructions.Add(new MVCViewLiteralElement() {
                    Content = "<script> if(history.length == 1) $('#tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_lnkBack').hide(); </script>",
                });

                // Right elements are added in order create then close.
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.RightElements = new MVCViewElementCollection();
                InitializeMainTableRowTopCell1PerpectiveFoldersCreateTopButtonElement();
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.RightElements.Add(this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton);
                InitializeMainTableRowTopCell1PerpectiveFoldersClosePopUpElement();
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.RightElements.Add(this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp);
                // Called last, after folders, scripts and both element sides are attached, so the
                // hook receives a fully built toolbar.
                OnPageToolBarInitialize(this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders);
            }
        }

        /// <summary>
        /// Initializes the MainTable.RowTop.Cell1.PerpectiveFolders.CreateTopButton element of type MVCViewButton.
        /// </summary>
        public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersCreateTopButtonElement() {
            if (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton == null) {
                // One wrapper instance serves as help text, title and text, so all three show
                // "Create".
                var helpTextTitleTextCreateWrapperInstance = new StringValueWrapper("Create");

                this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton = new MVCViewButton("CommonLibrary.Importexport.ImpExpConfigManagement.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnCreateTopButton") {
                    Controller = this,
                    Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnCreateTopButton",
                    CssClass = "btn btn-secondary btn-sm",
                    ParentElement = this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders,
                    HelpText = helpTextTitleTextCreateWrapperInstance,
                    Title = helpTextTitleTextCreateWrapperInstance,
                    Text = helpTextTitleTextCreateWrapperInstance,
                };

                // Only a StringFormatValueWrapper text takes this branch: each of its values
                // becomes a pair with an empty key and the value, or an empty string when the
                // value is unset; values "a" and unset give [("", "a"), ("", "")], serialized into
                // the data-sentencevalues attribute.
                if (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper) {
                    List<object> lst = new List<object>();
                    StringFormatValueWrapper sfValue4 = _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                    foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> item in sfValue4.Values) {
                        lst.Add(new System.Collections.Generic.KeyValuePair<string, string>(string.Empty, item.HasValue ? item.Value : string.Empty));
                    }
                    _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(lst);
                }

                // Clicking redirects to the Create action of ImpExpConfigEdit in this area,
                // passing the current page's URL and name as prevCtxUrl and prevCtxLbl.
                _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton.OnClick.Add(new MVCViewElementRedirectToActionTrigger() {
                    Controller = this,
                    AreaName = AREA_NAME,
                    ControllerName = "ImpExpConfigEdit",
                    ActionName = "Create",
                    Arguments = new MVCViewArgumentCollection() {
            new MVCViewArgument() {
                // Both argument values are read from the model now, while the button is built, not
                // when it is clicked.
                Name = "prevCtxUrl",
                Value = base.Model.CurrentUrl,
            },
            new MVCViewArgument() {
                Name = "prevCtxLbl",
                Value = base.Model.CurrentPageName,
            },
            },
                });

                // Passes the single action key "ImpExpConfigEdit.Create", matching the redirect
                // target above, together with the button.
                GetServiceActionConfiguration(new string[] {
            "ImpExpConfigEdit.Create",
        }, this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton);
            }
        }

        /// <summary>
        /// Initializes the MainTable.RowTop.Cell1.PerpectiveFolders.ClosePopUp element of type MVCViewButton.
        /// </summary>
        public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersClosePopUpElement() {
            if (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp == null) {
                // One wrapper instance supplies help text, title and text, so all three read
                // "Close".
                var helpTextTitleTextCloseWrapperInstance = new StringValueWrapper("Close");

                // IsVisible is a delegate, so it is evaluated on each read: the button shows when
                // the model's DisplayViewAsPopup flag is true or this is a support controller;
                // with || the controller check runs only when the flag is false.
                this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp = new MVCViewButton("CommonLibrary.Importexport.ImpExpConfigManagement.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnClosePopUp") {
                    Controller = this,
                    Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnClosePopUp",
                    IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => base.Model.DisplayViewAsPopup.Value.Value || base.IsSupportController),
                    ParentElement = this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders,
                    HelpText = helpTextTitleTextCloseWrapperInstance,
                    Title = helpTextTitleTextCloseWrapperInstance,
                    Text = helpTextTitleTextCloseWrapperInstance,
                };

                // Same conversion as for the create button: each format value becomes an
                // empty-keyed pair, with unset values turned into empty strings, serialized into
                // data-sentencevalues.
                if (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper) {
                    List<object> lst = new List<object>();
                    StringFormatValueWrapper sfValue4 = _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                    foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> item in sfValue4.Values) {
                        lst.Add(new System.Collections.Generic.KeyValuePair<string, string>(string.Empty, item.HasValue ? item.Value : string.Empty));
                    }
                    _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(lst);
                }

                // The click calls the client-side CloseModalSupportView function; unlike the
                // create button, no Controller, area or arguments are set on this trigger.
                _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger() {
                    MethodName = "CloseModalSupportView",
                });
            }
        }

        /// <summary>
        /// Initializes the MainTable.RowTop.Cell1.PerpectiveFolders.Back element of type MVCViewLink.
        /// </summary>
        public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersBackElement() {
            // Builds the back link with a fixed "Back" title and help text and a click that
            // returns to the model's previous context URL.
            if (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack == null) {
                var helpTextTitleTextBackWrapperInstance = new StringValueWrapper("Back");

                // Text is a StringBuilderValueWrapper holding one "Back" value, not the shared
                // wrapper used for title and help text.
                this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack = new MVCViewLink("CommonLibrary.Importexport.ImpExpConfigManagement.nullBrowser") {
                    Controller = this,
                    Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_lnkBack",
                    CssClass = "LinkBack",
                    ParentElement = this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders,
                    HelpText = helpTextTitleTextBackWrapperInstance,
                    Title = helpTextTitleTextBackWrapperInstance,
                    Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringBuilderValueWrapper() {
                        Values = new Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>>() {
                    new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Back"),
                    },
                    },
                    OpenInNewWindow = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool>(() => {
                        // The delegate returns false on every call, so the link never opens in a
                        // new window.
                        return false;
                    }),
                };

                // Runs only when Text is a StringFormatValueWrapper; each value, or an empty
                // string when unset, becomes an empty-keyed pair serialized into
                // data-sentencevalues.
                if (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper) {
                    List<object> lst = new List<object>();
                    StringFormatValueWrapper sfValue7 = _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                    foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> item in sfValue7.Values) {
                        lst.Add(new System.Collections.Generic.KeyValuePair<string, string>(string.Empty, item.HasValue ? item.Value : string.Empty));
                    }
                    _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(lst);
                }

                // Referer is a lambda, so PreviousContextUrl is read from the model when the
                // trigger uses it, not while the link is being built.
                _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.OnClick.Add(new MVCViewElementRedirectToRefererTrigger() {
                    Controller = this,
                    Referer = () => base.Model.PreviousContextUrl,
                });
            }
        }

        /// <summary>
        /// Initializes the MainTable.RowMiddle element of type MVCViewTableRow.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleElement() {
            // Same once-only guard as the top row; ParentElement again reads _tblMainTable, which
            // must already be assigned.
            if (_tblMainTableTrRowMiddle == null) {
                _tblMainTableTrRowMiddle = new MVCViewTableRow() {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle",
                    ParentElement = this._tblMainTable,
                };

                // The middle row gets exactly one cell.
                _tblMainTableTrRowMiddle.Cells = new MVCViewTableCellCollection();
                InitializeMainTableRowMiddleCell1Element();
                _tblMainTableTrRowMiddle.Cells.Add(_tblMainTableTrRowMiddleTdCell1);
            }
        }

        /// <summary>
        /// Initializes the MainTable.RowMiddle.Cell1 element of type MVCViewTableCell.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1Element() {
            // Called from the middle row initializer after _tblMainTableTrRowMiddle is set, so the
            // cell's parent is not null on that path.
            if (_tblMainTableTrRowMiddleTdCell1 == null) {
                _tblMainTableTrRowMiddleTdCell1 = new MVCViewTableCell() {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1",
                    ParentElement = this._tblMainTableTrRowMiddle,
                };

                // The cell's only child is the form table, built by its initializer before the Add
                // so the added field is not null.
                _tblMainTableTrRowMiddleTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeMainTableRowMiddleCell1FormElement();
                _tblMainTableTrRowMiddleTdCell1.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblForm);
            }
        }
    }
}
