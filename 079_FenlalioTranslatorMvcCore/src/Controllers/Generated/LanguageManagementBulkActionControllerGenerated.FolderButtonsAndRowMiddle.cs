/*
 * Lazily builds part of a view-element tree for the bulk language action screen: the toolbar
 * buttons and back link under the perspective-folders toolbar, plus the middle table row and its
 * first cell. Each Initialize method acts only while its backing field is still null. It creates
 * the element, links it to this controller and to a parent taken from another field, stores it,
 * and then attaches click behaviour. The Deactivate and Delete buttons post the grid's
 * multi-selection, the current perspective and the init action over AJAX. The close button calls a
 * client-side script, and the Cancel link redirects to the previous context URL, with the language
 * management index as a fallback.
 */
namespace Fenlalio.Translator.Mvc.Core.Controllers.Generated
{
    using Fenlalio.Translator.Mvc.Core.Models;

    using Fenlalio.CommonLibrary.MvcBase;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using System;

    public abstract partial class LanguageManagementBulkActionControllerGenerated : Fenlalio.Translator.Mvc.TranslatorManagementControllerBase<Fenlalio.Translator.Mvc.Core.Models.LanguageManagementBulkActionModel>
    {
        /// <summary>
        /// Builds the Deactivate toolbar button on the first call only. It is shown in the
        /// Deactivate perspective, and a click posts the selected grid rows to the
        /// DeactivateLanguages action. Later calls find the field set and change nothing, so later
        /// model changes do not rebuild the trigger arguments.
        /// </summary>
        public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersTopDeactivateElement()
        {
            // The null check makes this method idempotent: a second call leaves the existing
            // button, its attributes and its single click trigger as they are, so no duplicate
            // trigger is added.
            if ((this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDeactivate == null))
            {
                // One wrapper instance is shared by HelpText, Title and Text, so all three always
                // show the same string.
                StringValueWrapper collectionTextDeactivate = new StringValueWrapper("Deactivate");
                // current is the same instance as this; assigning the field through it is the same
                // as assigning this._tbl... directly.
                Fenlalio.Translator.Mvc.Core.Controllers.Generated.LanguageManagementBulkActionControllerGenerated current = this;
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton createdElement = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton("Translator.Core.LanguageManagementBulkAction.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnTopDeactivate");
                  createdElement.Controller = this;
                  createdElement.Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnTopDeactivate";
                  createdElement.CssClass = "btn btn-secondary btn-sm";
                  // Visibility is a delegate, read each time the wrapper is evaluated rather than
                  // fixed here, so it follows later changes to CurrentPerspective. object.Equals
                  // boxes both enum values and is true only when they are equal.
                  createdElement.IsVisible = new DelegateValueWrapper<System.Nullable<bool>>(() => Equals(base.Model.CurrentPerspective, LanguageManagementBulkActionPerspectiveEnum.Deactivate));
                // The parent field is read now, so the toolbar must be initialized before this
                // method; if it is still null, the button gets a null parent.
                createdElement.ParentElement = this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders;
                createdElement.HelpText = collectionTextDeactivate;
                createdElement.Title = collectionTextDeactivate;
                createdElement.Text = collectionTextDeactivate;
                // The field is set before the remaining steps, which all go through the field
                // rather than the local variable.
                current._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDeactivate = createdElement;
                // When Text is a format wrapper, each of its values becomes an object with an
                // empty LanguageCode and its value, or an empty string when unset. For example,
                // values "a" and an unset one give
                // [{LanguageCode:"",Value:"a"},{LanguageCode:"",Value:""}], written to the
                // data-sentencevalues attribute.
                if ((this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDeactivate.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper))
                {
                    System.Collections.Generic.List<object> sentenceValues = new System.Collections.Generic.List<object>();
                    StringFormatValueWrapper stringFormatWrapper = (this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDeactivate.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
                    foreach (IValueWrapper<string> sv in stringFormatWrapper.Values)
                    {
                        sentenceValues.Add(new
                        {
                            LanguageCode = string.Empty,
                            Value = (sv.HasValue ? sv.Value : string.Empty),
                        });
                    }
                    this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDeactivate.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<System.Collections.Generic.List<object>>(sentenceValues);
                }
                  // Adds a single AJAX POST to DeactivateLanguages with BlockForm set. The three
                  // arguments below are the grid selection, the perspective and the init action.
                  this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDeactivate.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger {
                          AreaName = AREA_NAME,
                          ControllerName = "LanguageManagementBulkAction",
                          ActionName = "DeactivateLanguages",
                          UseAjax = true,
                          BlockForm = true,
                          Method = System.Web.Mvc.HttpVerbs.Post,
                          Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(
                            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[] {
                            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument {
                              // This argument carries no literal value: it points at the result
                              // grid by the id GetId returns, with multi-selection on, so every
                              // selected row is posted under this name.
                              Name = @"tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection",
                              Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewSelectionArgumentValue {
                                GridId = this.GetId("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList"),
                                MultiSelection = true,
                              }
                            },
                            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument {
                              Name = @"perspective",
                              Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(base.Model.CurrentPerspective.ToString())
                            },
                            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument {
                              Name = @"initAction",
                              Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(base.Model.InitAction.ToString())
                            }
                          })});
                // Called after the trigger is added, with the controller-qualified name of the
                // same action the trigger targets, and with the button itself.
                GetServiceActionConfiguration(new string[] {
                            "LanguageManagementBulkAction.DeactivateLanguages"}, this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDeactivate);
            }
        }
    
        /// <summary>
        /// Mirrors the Deactivate button. It differs only in its text, in being visible in the
        /// Delete perspective, and in posting to DeleteLanguages.
        /// </summary>
        public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersTopDeleteElement()
        {
            if ((this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDelete == null))
            {
                StringValueWrapper collectionTextDelete = new StringValueWrapper("Delete");
                Fenlalio.Translator.Mvc.Core.Controllers.Generated.LanguageManagementBulkActionControllerGenerated current = this;
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton createdElement = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton("Translator.Core.LanguageManagementBulkAction.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnTopDelete");
                  createdElement.Controller = this;
                  createdElement.Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnTopDelete";
                  createdElement.CssClass = "btn btn-secondary btn-sm";
                  // Re-evaluated on each read, like the Deactivate button's visibility, but
                  // compared with the Delete perspective value.
                  createdElement.IsVisible = new DelegateValueWrapper<System.Nullable<bool>>(() => Equals(base.Model.CurrentPerspective, LanguageManagementBulkActionPerspectiveEnum.Delete));
                createdElement.ParentElement = this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders;
                createdElement.HelpText = collectionTextDelete;
                createdElement.Title = collectionTextDelete;
                createdElement.Text = collectionTextDelete;
                current._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDelete = createdElement;
                if ((this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDelete.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper))
                {
                    System.Collections.Generic.List<object> sentenceValues = new System.Collections.Generic.List<object>();
                    StringFormatValueWrapper stringFormatWrapper = (this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDelete.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
                    foreach (IValueWrapper<string> sv in stringFormatWrapper.Values)
                    {
                        sentenceValues.Add(new
                        {
                            LanguageCode = string.Empty,
                            Value = (sv.HasValue ? sv.Value : string.Empty),
                        });
                    }
                    this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDelete.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<System.Collections.Generic.List<object>>(sentenceValues);
                }
                  // The same AJAX POST setup and the same three arguments as the Deactivate
                  // button, but the target action is DeleteLanguages.
                  this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDelete.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger {
                          AreaName = AREA_NAME,
                          ControllerName = "LanguageManagementBulkAction",
                          ActionName = "DeleteLanguages",
                          UseAjax = true,
                          BlockForm = true,
                          Method = System.Web.Mvc.HttpVerbs.Post,
                          Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(
                            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[] {
                            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument {
                              Name = @"tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection",
                              Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewSelectionArgumentValue {
                                GridId = this.GetId("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList"),
                                MultiSelection = true,
                              }
                            },
                            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument {
                              Name = @"perspective",
                              Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(base.Model.CurrentPerspective.ToString())
                            },
                            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument {
                              Name = @"initAction",
                              Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(base.Model.InitAction.ToString())
                            }
                          })});
                // The action key matches the DeleteLanguages target of the trigger above.
                GetServiceActionConfiguration(new string[] {
                            "LanguageManagementBulkAction.DeleteLanguages"}, this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDelete);
            }
        }
    
        /// <summary>
        /// Builds the Close button. Unlike the other two buttons, it gets no CssClass and calls no
        /// server action, so there is no GetServiceActionConfiguration call.
        /// </summary>
        public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersClosePopUpElement()
        {
            if ((this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp == null))
            {
                StringValueWrapper collectionTextClose = new StringValueWrapper("Close");
                Fenlalio.Translator.Mvc.Core.Controllers.Generated.LanguageManagementBulkActionControllerGenerated current = this;
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton createdElement = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton("Translator.Core.LanguageManagementBulkAction.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnClosePopUp");
                  createdElement.Controller = this;
                  createdElement.Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnClosePopUp";
                  // Shown when the popup flag is true or this controller is a support controller.
                  // Because || short-circuits, IsSupportController is read only when the popup
                  // flag is false.
                  createdElement.IsVisible = new DelegateValueWrapper<System.Nullable<bool>>(() => ((base.Model.DisplayViewAsPopup.Value.Value || this.IsSupportController)));
                createdElement.ParentElement = this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders;
                createdElement.HelpText = collectionTextClose;
                createdElement.Title = collectionTextClose;
                createdElement.Text = collectionTextClose;
                current._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp = createdElement;
                if ((this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper))
                {
                    System.Collections.Generic.List<object> sentenceValues = new System.Collections.Generic.List<object>();
                    StringFormatValueWrapper stringFormatWrapper = (this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
                    foreach (IValueWrapper<string> sv in stringFormatWrapper.Values)
                    {
                        sentenceValues.Add(new
                        {
                            LanguageCode = string.Empty,
                            Value = (sv.HasValue ? sv.Value : string.Empty),
                        });
                    }
                    this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<System.Collections.Generic.List<object>>(sentenceValues);
                }
                  // A click runs the client-side JavaScript method CloseModalSupportView instead
                  // of posting to the server.
                  this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementJavascriptMethodCallTrigger {
                          MethodName = "CloseModalSupportView"});
            }
        }
    
        /// <summary>
        /// Builds the Cancel link in the same toolbar. It is an MVCViewLink rather than a button,
        /// with no visibility delegate, and a click redirects away from this screen.
        /// </summary>
        public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersBackElement()
        {
            if ((this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack == null))
            {
                StringValueWrapper collectionTextCancel = new StringValueWrapper("Cancel");
                Fenlalio.Translator.Mvc.Core.Controllers.Generated.LanguageManagementBulkActionControllerGenerated current = this;
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink createdElement = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink("Translator.Core.LanguageManagementBulkAction.nullCancel");
                  createdElement.Controller = this;
                  createdElement.Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_lnkBack";
                  createdElement.CssClass = "LinkBack";
                createdElement.ParentElement = this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders;
                createdElement.HelpText = collectionTextCancel;
                createdElement.Title = collectionTextCancel;
                createdElement.Text = collectionTextCancel;
                // The delegate always yields false, so the link stays in the current window.
                createdElement.OpenInNewWindow = new DelegateValueWrapper<System.Boolean>(() => false);
                current._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack = createdElement;
                if ((this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper))
                {
                    System.Collections.Generic.List<object> sentenceValues = new System.Collections.Generic.List<object>();
                    StringFormatValueWrapper stringFormatWrapper = (this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
                    foreach (IValueWrapper<string> sv in stringFormatWrapper.Values)
                    {
                        sentenceValues.Add(new
                        {
                            LanguageCode = string.Empty,
                            Value = (sv.HasValue ? sv.Value : string.Empty),
                        });
                    }
                    this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<System.Collections.Generic.List<object>>(sentenceValues);
                }
                  // The Referer lambda reads PreviousContextUrl when the delegate runs, not now,
                  // so it sees the model's value at that time. The nested redirect to
                  // LanguageManagement Index is the trigger's fallback target.
                  this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementRedirectToRefererTrigger {
                          Controller = this,
                          Referer = () => (base.Model.PreviousContextUrl),
                          FallBackAction = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementRedirectToActionTrigger {
                            Controller = this,
                            AreaName = AREA_NAME,
                            ControllerName = "LanguageManagement",
                            ActionName = "Index"}});
                // The key names the fallback action, LanguageManagement.Index, not an action of
                // this controller.
                GetServiceActionConfiguration(new string[] {
                            "LanguageManagement.Index"}, this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack);
            }
        }
    
        /// <summary>
        /// Builds the middle row of the main table, then builds its single cell and adds it. The
        /// row's parent is read from _tblMainTable at this point.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleElement()
        {
            if ((this._tblMainTableTrRowMiddle == null))
            {
                Fenlalio.Translator.Mvc.Core.Controllers.Generated.LanguageManagementBulkActionControllerGenerated current = this;
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow createdElement = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null);
                createdElement.Controller = this;
                createdElement.Id = "tblMainTable_trRowMiddle";
                createdElement.ParentElement = this._tblMainTable;
                // The row field is set before the cell initializer runs, because that initializer
                // reads _tblMainTableTrRowMiddle as the cell's parent. Swapping these steps would
                // give the cell a null parent.
                current._tblMainTableTrRowMiddle = createdElement;
                // A fresh collection, created only on the guarded first run, so the row holds
                // exactly the cell added below.
                this._tblMainTableTrRowMiddle.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                this.InitializeMainTableRowMiddleCell1Element();
                // Adds whatever the field holds after the call. If the cell was already built, its
                // guard skips the rebuild and the existing cell is added here.
                this._tblMainTableTrRowMiddle.Cells.Add(this._tblMainTableTrRowMiddleTdCell1);
            }
        }
    
        /// <summary>
        /// Builds the first cell of the middle row, then builds the form table and adds it as the
        /// cell's only child. It follows the same order as the row: set the field, create the child
        /// collection, call the child initializer, and add the child field.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1Element()
        {
            if ((this._tblMainTableTrRowMiddleTdCell1 == null))
            {
                Fenlalio.Translator.Mvc.Core.Controllers.Generated.LanguageManagementBulkActionControllerGenerated current = this;
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell createdElement = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
                createdElement.Controller = this;
                createdElement.Id = "tblMainTable_trRowMiddle_tdCell1";
                createdElement.ParentElement = this._tblMainTableTrRowMiddle;
                // Set before the form initializer is called, matching the order used for the row
                // and its cell.
                current._tblMainTableTrRowMiddleTdCell1 = createdElement;
                this._tblMainTableTrRowMiddleTdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                this.InitializeMainTableRowMiddleCell1FormElement();
                // Adds the form field as it stands after the initializer returns; its guarded
                // construction is the same pattern as the cell's.
                this._tblMainTableTrRowMiddleTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblForm);
            }
        }
    }
}
