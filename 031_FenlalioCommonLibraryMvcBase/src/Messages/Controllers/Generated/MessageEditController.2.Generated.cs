/*
 * Builds, on first request, the controls of the message edit view's button toolbar and a timestamp
 * dialog. The controls are Save as Draft, Send, Sign & Send, Close and a Cancel link. Each
 * Initialize method creates its element only while the backing field is still null, so later calls
 * keep the first instance. Visibility and link targets are lambdas over Model, so they read the
 * model when evaluated, not when built. Every toolbar element takes
 * _trMButtonsTdCell1TbToolBarPlaceHolder as its parent at construction, so that field should be
 * set before these methods run. The dialog method builds its child elements and publishes itself
 * through ViewData.
 */
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using System.Web.Script.Serialization;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.Services.Contracts.Messages;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Messages.Models;
using Fenlalio.CommonLibrary.MvcBase.Messages;
using Fenlalio.CommonLibrary.MvcBase.Messages.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Controllers;

namespace Fenlalio.CommonLibrary.MvcBase.Messages.Controllers.Generated
{
    #region CommonLibrary.Messages.MessageEditController

    public abstract partial class MessageEditControllerGenerated : AlneDexMVCControllerBase<MessageEditModel>
    {
        /// <summary>
        /// Builds the Save as Draft button, which is shown only while the loaded message is in the
        /// Draft state.
        /// </summary>
        public virtual void InitializeMButtonsCell1ToolBarPlaceHolderSaveDraftElement()
        {
            // The null check makes the method idempotent: a second call leaves the existing
            // button, with its one click trigger, untouched.
            if (_trMButtonsTdCell1TbToolBarPlaceHolderBtnSaveDraft == null)
            {
                // One wrapper instance serves as both tooltip and caption, so both show the same
                // text.
                var helpText = new StringValueWrapper("Save as Draft");
                _trMButtonsTdCell1TbToolBarPlaceHolderBtnSaveDraft = new MVCViewButton(@"CommonLibrary.Messages.MessageEdit.btnSaveDraft")
                {
                    Controller = this,
                    Id = @"trMButtons_tdCell1_tbToolBarPlaceHolder_btnSaveDraft",
                    CssClass = @"btn btn-secondary btn-sm",
                    IsVisible = new DelegateValueWrapper<bool?>(() => 
                    {
                        // Evaluated each time visibility is read, so a message that leaves Draft
                        // hides the button on the next render; it dereferences
                        // Model.Message.Value, which must be present at that time.
                        return Model.Message.Value.MessageState.Value == MessageStateDataContract.Draft;
                    }),
                    ParentElement = _trMButtonsTdCell1TbToolBarPlaceHolder,
                    HelpText = helpText,
                    Text = helpText,
                };
                // Runs only when Text is a StringFormatValueWrapper. Each format value becomes a
                // {key, value} pair with an empty key, and a value without HasValue becomes an
                // empty string. For example, values [x, missing] give
                // [{key:"",value:x},{key:"",value:""}].
                if (_trMButtonsTdCell1TbToolBarPlaceHolderBtnSaveDraft.Text is StringFormatValueWrapper)
                {
                    var sentenceValues = new List<object>();
                    var stringFormat = _trMButtonsTdCell1TbToolBarPlaceHolderBtnSaveDraft.Text as StringFormatValueWrapper;
                    foreach (var sentenceValue in stringFormat.Values)
                    {
                        sentenceValues.Add(new { key = string.Empty, value = sentenceValue.HasValue ? sentenceValue.Value : string.Empty });
                    }
                    // The pairs are serialized into the data-sentencevalues HTML attribute so
                    // client script can read them.
                    _trMButtonsTdCell1TbToolBarPlaceHolderBtnSaveDraft.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                // On click, posts to the SaveAsDraft action of this controller's area and
                // controller over Ajax. The form is submitted rather than bypassed, and BlockForm
                // is set while the request runs.
                _trMButtonsTdCell1TbToolBarPlaceHolderBtnSaveDraft.OnClick.Add(new MVCViewElementPostBackTrigger()
                {
                    AreaName = AreaName,
                    ControllerName = ControllerName,
                    BypassFormSubmit = false,
                    ActionName = @"SaveAsDraft",
                    UseAjax = true,
                    BlockForm = true,
                });
                
                // Passes the "MessageEdit.SaveAsDraft" key and the finished button to
                // GetServiceActionConfiguration, after the trigger has been attached.
                GetServiceActionConfiguration(new string[]{"MessageEdit.SaveAsDraft"}, _trMButtonsTdCell1TbToolBarPlaceHolderBtnSaveDraft);
            }
        }

        /// <summary>
        /// Builds the Send button, following the same pattern as Save as Draft but posting to the
        /// Send action.
        /// </summary>
        public virtual void InitializeMButtonsCell1ToolBarPlaceHolderSendElement()
        {
            if (_trMButtonsTdCell1TbToolBarPlaceHolderBtnSend == null)
            {
                var helpText = new StringValueWrapper("Send");
                _trMButtonsTdCell1TbToolBarPlaceHolderBtnSend = new MVCViewButton(@"CommonLibrary.Messages.MessageEdit.btnSend")
                {
                    Controller = this,
                    Id = @"trMButtons_tdCell1_tbToolBarPlaceHolder_btnSend",
                    CssClass = @"btn btn-secondary btn-sm",
                    IsVisible = new DelegateValueWrapper<bool?>(() => 
                    {
                        // Visibility follows the model's CanSend flag as it stands when visibility
                        // is read.
                        return Model.CanSend.Value.Value;
                    }),
                    ParentElement = _trMButtonsTdCell1TbToolBarPlaceHolder,
                    HelpText = helpText,
                    Text = helpText,
                };
                if (_trMButtonsTdCell1TbToolBarPlaceHolderBtnSend.Text is StringFormatValueWrapper)
                {
                    var sentenceValues = new List<object>();
                    var stringFormat = _trMButtonsTdCell1TbToolBarPlaceHolderBtnSend.Text as StringFormatValueWrapper;
                    foreach (var sentenceValue in stringFormat.Values)
                    {
                        sentenceValues.Add(new { key = string.Empty, value = sentenceValue.HasValue ? sentenceValue.Value : string.Empty });
                    }
                    _trMButtonsTdCell1TbToolBarPlaceHolderBtnSend.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                _trMButtonsTdCell1TbToolBarPlaceHolderBtnSend.OnClick.Add(new MVCViewElementPostBackTrigger()
                {
                    AreaName = AreaName,
                    ControllerName = ControllerName,
                    BypassFormSubmit = false,
                    ActionName = @"Send",
                    UseAjax = true,
                    BlockForm = true,
                });
                
                // Uses the "MessageEdit.Send" key, matching the action this button posts to.
                GetServiceActionConfiguration(new string[]{"MessageEdit.Send"}, _trMButtonsTdCell1TbToolBarPlaceHolderBtnSend);
            }
        }

        /// <summary>
        /// Builds the Sign &amp; Send button, shown according to the model's CanSignAndSend flag.
        /// </summary>
        public virtual void InitializeMButtonsCell1ToolBarPlaceHolderSignAndSendElement()
        {
            if (_trMButtonsTdCell1TbToolBarPlaceHolderBtnSignAndSend == null)
            {
                var helpText = new StringValueWrapper("Sign & Send");
                _trMButtonsTdCell1TbToolBarPlaceHolderBtnSignAndSend = new MVCViewButton(@"CommonLibrary.Messages.MessageEdit.btnSignAndSend")
                {
                    Controller = this,
                    Id = @"trMButtons_tdCell1_tbToolBarPlaceHolder_btnSignAndSend",
                    CssClass = @"btn btn-secondary btn-sm",
                    IsVisible = new DelegateValueWrapper<bool?>(() => 
                    {
                        return Model.CanSignAndSend.Value.Value;
                    }),
                    ParentElement = _trMButtonsTdCell1TbToolBarPlaceHolder,
                    HelpText = helpText,
                    Text = helpText,
                };
                if (_trMButtonsTdCell1TbToolBarPlaceHolderBtnSignAndSend.Text is StringFormatValueWrapper)
                {
                    var sentenceValues = new List<object>();
                    var stringFormat = _trMButtonsTdCell1TbToolBarPlaceHolderBtnSignAndSend.Text as StringFormatValueWrapper;
                    foreach (var sentenceValue in stringFormat.Values)
                    {
                        sentenceValues.Add(new { key = string.Empty, value = sentenceValue.HasValue ? sentenceValue.Value : string.Empty });
                    }
                    _trMButtonsTdCell1TbToolBarPlaceHolderBtnSignAndSend.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                // Unlike Save and Send, this click makes no postback and gets no
                // GetServiceActionConfiguration call. It only calls the client method SASJavaTest,
                // without the element passed as a first argument.
                _trMButtonsTdCell1TbToolBarPlaceHolderBtnSignAndSend.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger()
                {
                    MethodName = @"SASJavaTest",
                    InsertThisLiteralAsFirstArgument = false,
                });
            }
        }

        /// <summary>
        /// Builds the Close button for the popup or support view.
        /// </summary>
        public virtual void InitializeMButtonsCell1ToolBarPlaceHolderClosePopUpElement()
        {
            if (_trMButtonsTdCell1TbToolBarPlaceHolderBtnClosePopUp == null)
            {
                var helpText = new StringValueWrapper("Close");
                // Its resource key comes from a different element path than its Id, so both
                // strings must be kept as they are. It also sets no CssClass, unlike the other
                // buttons.
                _trMButtonsTdCell1TbToolBarPlaceHolderBtnClosePopUp = new MVCViewButton(@"CommonLibrary.Messages.MessageEdit.frmMainForm_tblMainTable_trRow1_tdCell1_tbToolBar_btnClosePopUp")
                {
                    Controller = this,
                    Id = @"trMButtons_tdCell1_tbToolBarPlaceHolder_btnClosePopUp",
                    IsVisible = new DelegateValueWrapper<bool?>(() => 
                    {
                        // Either condition is enough: the button shows when the view is displayed
                        // as a popup, or whenever IsSupportController is true.
                        return Model.DisplayViewAsPopup.Value.Value || IsSupportController;
                    }),
                    ParentElement = _trMButtonsTdCell1TbToolBarPlaceHolder,
                    HelpText = helpText,
                    Text = helpText,
                };
                if (_trMButtonsTdCell1TbToolBarPlaceHolderBtnClosePopUp.Text is StringFormatValueWrapper)
                {
                    var sentenceValues = new List<object>();
                    var stringFormat = _trMButtonsTdCell1TbToolBarPlaceHolderBtnClosePopUp.Text as StringFormatValueWrapper;
                    foreach (var sentenceValue in stringFormat.Values)
                    {
                        sentenceValues.Add(new { key = string.Empty, value = sentenceValue.HasValue ? sentenceValue.Value : string.Empty });
                    }
                    _trMButtonsTdCell1TbToolBarPlaceHolderBtnClosePopUp.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                // Closing is handled on the client by CloseModalSupportView, and no server request
                // is made.
                _trMButtonsTdCell1TbToolBarPlaceHolderBtnClosePopUp.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger()
                {
                    MethodName = @"CloseModalSupportView",
                });
            }
        }

        /// <summary>
        /// Builds the Cancel link that returns the user to the previous page.
        /// </summary>
        public virtual void InitializeMButtonsCell1ToolBarPlaceHolderBackElement()
        {
            if (_trMButtonsTdCell1TbToolBarPlaceHolderLnkBack == null)
            {
                // The link sets Text but no HelpText, so it gets no tooltip from this code.
                _trMButtonsTdCell1TbToolBarPlaceHolderLnkBack = new MVCViewLink(@"CommonLibrary.Messages.MessageEdit.nullCancel")
                {
                    Controller = this,
                    Id = @"trMButtons_tdCell1_tbToolBarPlaceHolder_lnkBack",
                    CssClass = @"LinkBack",
                    ParentElement = _trMButtonsTdCell1TbToolBarPlaceHolder,
                    Text = new StringValueWrapper("Cancel"),
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() => 
                    {
                        // Constant false, so the link always opens in the current window.
                        return false;
                    }),
                };
                if (_trMButtonsTdCell1TbToolBarPlaceHolderLnkBack.Text is StringFormatValueWrapper)
                {
                    var sentenceValues = new List<object>();
                    var stringFormat = _trMButtonsTdCell1TbToolBarPlaceHolderLnkBack.Text as StringFormatValueWrapper;
                    foreach (var sentenceValue in stringFormat.Values)
                    {
                        sentenceValues.Add(new { key = string.Empty, value = sentenceValue.HasValue ? sentenceValue.Value : string.Empty });
                    }
                    _trMButtonsTdCell1TbToolBarPlaceHolderLnkBack.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                // The redirect target comes from a lambda, so Model.PreviousContextUrl is read
                // when the trigger uses it rather than captured at construction.
                _trMButtonsTdCell1TbToolBarPlaceHolderLnkBack.OnClick.Add(new MVCViewElementRedirectToRefererTrigger()
                {
                    Controller = this,
                    Referer = () => 
                    {
                        return Model.PreviousContextUrl;
                    },
                });
            }
        }

        /// <summary>
        /// Builds the hidden "Timestamps Required!" modal dialog, 750 by 320, with a Confirm action
        /// and an error content table.
        /// </summary>
        public virtual void InitializeTimestampBalanceDialogElement()
        {
            if (_mdboxTimestampBalanceDialog == null)
            {
                // Both HelpText and Title share an empty wrapper; the visible heading comes from
                // DialogTitle instead.
                var helpText = new StringValueWrapper(string.Empty);
                // Escape does not close the dialog, and the title bar has no close button. The
                // actions-area close button reads "Cancel", and AutoOpen is false, so something
                // else must open the dialog.
                _mdboxTimestampBalanceDialog = new MVCViewModalDialog(@"CommonLibrary.Messages.MessageEdit.mdboxTimestampBalanceDialogActionsAreaCloseBtn")
                {
                    Controller = this,
                    Id = @"mdboxTimestampBalanceDialog",
                    CssClass = @"FenlalioModalDialogBox",
                    HelpText = helpText,
                    Title = helpText,
                    AppendToBody = BooleanValueWrapper.TRUE,
                    DialogTitle = new StringValueWrapper(@"Timestamps Required!"),
                    ActionsAreaCloseBtnText = new StringValueWrapper(@"Cancel"),
                    AddTitle = BooleanValueWrapper.TRUE,
                    AddTitleCloseButton = BooleanValueWrapper.FALSE,
                    AddActionsArea = BooleanValueWrapper.TRUE,
                    AddActionsAreaCloseBtn = BooleanValueWrapper.TRUE,
                    AutoOpen = BooleanValueWrapper.FALSE,
                    ScrollBar = BooleanValueWrapper.FALSE,
                    EscClose = BooleanValueWrapper.FALSE,
                    ModalClose = BooleanValueWrapper.TRUE,
                    DialogHeight = new IntValueWrapper(320),
                    DialogWidth = new IntValueWrapper(750),
                };
                // The collection is created before the Confirm initializer runs. That initializer
                // must assign _btnTimestampBalanceDialogConfirm, or a null entry is added here.
                _mdboxTimestampBalanceDialog.ActionsAreaElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeTimestampBalanceDialogConfirmElement();
                _mdboxTimestampBalanceDialog.ActionsAreaElements.Add(_btnTimestampBalanceDialogConfirm);
                // Same order for the body: create the collection, initialize the content table,
                // then add the table field.
                _mdboxTimestampBalanceDialog.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeTimestampBalanceDialogTimestampBalanceErrorDialogContentTableElement();
                _mdboxTimestampBalanceDialog.ChildElements.Add(_mdboxTimestampBalanceDialogTblTimestampBalanceErrorDialogContentTable);
                // The inline display:none keeps the markup hidden until the dialog is opened.
                _mdboxTimestampBalanceDialog.Attributes["Style"] = "display:none";
                // Stored in ViewData under its Id so the view can reach it; this happens only on
                // the first call, when the dialog is created.
                ViewData["mdboxTimestampBalanceDialog"] = _mdboxTimestampBalanceDialog;
            }
        }
    }
    #endregion
}
